/*
 * Runs the form's programming and clearing paths end to end and checks what reaches the
 * programmer. Each test gets a fresh Okno created while BELSAVIO_PROGRAMATOR names a temp file,
 * fills controls by name, then fires a key or a button. It compares the lines read back from that
 * file against frames built by Frame, and the form's log against entries of tablicaSlow. One test
 * calls Gcode.LoadBuffer directly through reflection to check the byte layout.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BELSAVIO.Tests
{
    /// <summary>
    /// The stand-in programmer appends every report it receives to the file named by
    /// BELSAVIO_PROGRAMATOR: the report id 00, then the 64 bytes of gBuffer.
    /// </summary>
    public class ProgramatorTests : IDisposable
    {
        /// <summary>
        /// Shared by the constructor, Sent and the final test, so every Okno made under this path
        /// writes to the same file.
        /// </summary>
        string plik = Okno.Temp("programator.txt");
        Okno o;

        public ProgramatorTests()
        {
            // Must be set before new Okno, because the last test shows the form's startup log
            // depends on whether this variable was present.
            Environment.SetEnvironmentVariable("BELSAVIO_PROGRAMATOR", plik);
            o = new Okno();
        }

        public void Dispose()
        {
            o.Dispose();
            // Cleared so an Okno built later without this fixture sees no programmer.
            Environment.SetEnvironmentVariable("BELSAVIO_PROGRAMATOR", null);
        }

        static string Frame(params string[] bytes)
        {
            // Report id first, then the given bytes, padded with "00" to 64 data bytes;
            // Frame("80", "00") gives "00 80 00" followed by 62 more "00".
            return string.Join(" ", new[] { "00" }.Concat(bytes).Concat(Enumerable.Repeat("00", 64 - bytes.Length)));
        }

        string[] Sent()
        {
            // An absent file counts as no reports, so Assert.Empty holds when nothing was sent.
            return File.Exists(plik) ? File.ReadAllLines(plik) : new string[0];
        }

        /// <summary>
        /// rowChannel is read as (row, column) pairs; Bank(1, "1A2B", 0, 1, 2, 2, 2, 4) ticks cells
        /// (0,1), (2,2) and (2,4) of config1_grid.
        /// </summary>
        void Bank(int b, string code, params int[] rowChannel)
        {
            o.Get<TextBox>("gCode" + b + "_box").Text = code;
            for (int i = 0; i < rowChannel.Length; i += 2)
                o.Get<DataGridView>("config" + b + "_grid").Rows[rowChannel[i]].Cells[rowChannel[i + 1]].Value = true;
        }

        [Fact]
        public void Programs_bank_1_with_the_space_key()
        {
            o.Get<ComboBox>("rc_box").SelectedIndex = 0;
            Bank(1, "1A2B", 0, 1, 2, 2, 2, 4);

            // Invokes the key handler by name with a null sender, as a Space key release would.
            o.Call("belsavio_form_KeyUp", null, new KeyEventArgs(Keys.Space));

            // Exactly one report; the code 1A2B shows up as bytes 1A 2B.
            Assert.Equal(new[] { Frame("80", "00", "10", "10", "01", "04", "00", "00", "1A", "2B", "01", "0A", "FF", "FF", "FF", "FF") }, Sent());
            string[] slowa = o.Get<string[]>("tablicaSlow");
            Assert.Contains(slowa[7], o.Log);
            Assert.EndsWith(slowa[18], o.Log);
        }

        [Fact]
        public void Programs_three_banks_of_a_twelve_button_remote()
        {
            o.Get<ComboBox>("rc_box").SelectedIndex = 2;
            o.Get<CheckBox>("bank2_active_box").Checked = true;
            o.Get<CheckBox>("bank3_active_box").Checked = true;
            Bank(1, "1111", 0, 1, 11, 4);
            Bank(2, "2222", 1, 2);
            Bank(3, "3333", 4, 3);

            // Banks 2 and 3 take part only because their active boxes were ticked above.
            o.Click("program_bt");

            Assert.Equal(new[] { Frame("80", "00", "1C", "1C", "01", "0C", "0C", "0C", "11", "11", "01", "00", "00", "00", "00", "80",
                "22", "22", "20", "00", "00", "00", "00", "00", "33", "33", "00", "00", "04") }, Sent());
            Assert.EndsWith(o.Get<string[]>("tablicaSlow")[18], o.Log);
        }

        [Fact]
        public void An_odd_button_count_keeps_its_last_channel_byte_before_the_next_code()
        {
            Type typ = typeof(belsavio_form).Assembly.GetType("BELSAVIO.Gcode");
            object gcode = Activator.CreateInstance(typ);
            typ.GetField("gCode1").SetValue(gcode, "1A2B");
            typ.GetField("gCode2").SetValue(gcode, "3C4D");
            typ.GetField("gCode3").SetValue(gcode, "5E6F");
            // g1buttons comes from the first profile parsed from this string; the other two codes
            // get no buttons.
            typ.GetField("g1buttons").SetValue(gcode, Okno.Baza("x/0000/0/1:4/2:4/3:4").profiles[0].buttons);

            typ.GetMethod("LoadBuffer").Invoke(gcode, null);

            byte[] gBuffer = (byte[])typ.GetField("gBuffer").GetValue(gcode);
            // Bytes 8 and 9 hold gCode1 and 10 and 11 its channel bytes, and gCode2 and gCode3
            // follow at 12 to 15 with no gap.
            Assert.Equal(new byte[] { 0x1A, 0x2B, 0x88, 0x08, 0x3C, 0x4D, 0x5E, 0x6F }, gBuffer.Skip(8).Take(8));
        }

        [Fact]
        public void Clears_the_remote()
        {
            o.Get<ComboBox>("rc_box").SelectedIndex = 1;

            o.Click("clear_bt");

            // Nine tokens plus 56 FF make 65: the id and 64 bytes.
            Assert.Equal(new[] { "00 80 00 10 10 01 00 00 00 " + string.Join(" ", Enumerable.Repeat("FF", 56)) }, Sent());
            Assert.Contains(o.Get<string[]>("tablicaSlow")[43], o.Log);
            Assert.EndsWith(o.Get<string[]>("tablicaSlow")[17], o.Log);
        }

        [Theory]
        [InlineData(-1, "1A2B", false, "", 8)]
        [InlineData(0, "", false, "", 11)]
        [InlineData(0, "1A2B", true, "2B2B", 12)]
        [InlineData(0, "1A2B", true, "1A2B", 53)]
        public void Missing_or_repeated_data_is_logged_and_nothing_is_sent(int model, string code1, bool bank2, string code2, int message)
        {
            o.Get<ComboBox>("rc_box").SelectedIndex = model;
            o.Get<CheckBox>("bank2_active_box").Checked = bank2;
            // With index -1 no bank is filled, so only the missing selection is reported.
            if (model >= 0)
            {
                Bank(1, code1, 0, 1);
                // Case 12 ticks no cell in bank 2; the others tick (1,1).
                Bank(2, code2, message == 12 ? new int[0] : new[] { 1, 1 });
            }

            o.Click("program_bt");

            string[] slowa = o.Get<string[]>("tablicaSlow");
            Assert.EndsWith(slowa[message], o.Log);
            // slowa[9] is expected in the log only for cases 11 and 12.
            Assert.Equal(message == 11 || message == 12, o.Log.Contains(slowa[9]));
            Assert.Empty(Sent());
        }

        [Theory]
        [InlineData("FFFF")]
        [InlineData("12G4")]
        [InlineData("123")]
        public void A_code_against_the_rule_is_refused(string code)
        {
            o.Get<ComboBox>("rc_box").SelectedIndex = 0;
            Bank(1, "", 0, 1);
            o.Get<TextBox>("gCode1_box").Text = code;

            // Okno.Answer runs the click while answering each dialog with OK and returns the texts
            // seen; Single requires exactly one.
            var seen = Okno.Answer(() => o.Click("program_bt"), Okno.Press(DialogResult.OK));

            Assert.StartsWith(o.Get<string[]>("tablicaSlow")[6], seen.Single());
            Assert.Empty(Sent());
        }

        [Fact]
        public void Without_a_programmer_nothing_is_sent()
        {
            string[] slowa = o.Get<string[]>("tablicaSlow");
            Assert.Equal(slowa[16], o.Log);
            Environment.SetEnvironmentVariable("BELSAVIO_PROGRAMATOR", null);
            using (Okno bez = new Okno())
            {
                Assert.Equal(slowa[0], bez.Log);
                bez.Get<ComboBox>("rc_box").SelectedIndex = 0;
                bez.Get<TextBox>("gCode1_box").Text = "1A2B";
                bez.Get<DataGridView>("config1_grid").Rows[0].Cells[1].Value = true;

                bez.Click("program_bt");
                bez.Click("clear_bt");

                // Construction, the program click and the clear click each log slowa[0] once.
                Assert.Equal(slowa[0] + slowa[0] + slowa[0], bez.Log);
            }
            // The fixture's file stays empty because bez never had the variable.
            Assert.Empty(Sent());
        }
    }
}
