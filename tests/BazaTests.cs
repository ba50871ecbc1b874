/*
 * Tests of the main window's profile base, driven through Okno, which shows a real window, reaches
 * its private fields and handlers by reflection and answers modal windows from a timer. Most tests
 * build a base from compact profile strings with Okno.Baza, write it with Okno.Save into a fresh
 * temporary folder and open it through the import button. They then check the grids, the profile
 * boxes and, by importing the file again or in a new window, what was saved. The chosen language
 * is kept between windows, so a test that switches to English switches back to Polish before it
 * ends, because other tests expect Polish texts.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BELSAVIO.Tests
{
    public class BazaTests
    {
        /// <summary>
        /// Model index 0, button 1 on channel 1 and button 3 on channels 2 and 4, since each digit
        /// after the colon is one channel.
        /// </summary>
        const string Brama = "Brama/1A2B/0/1:1/3:24";
        /// <summary>
        /// Model index 2, whose grids have 12 rows, with button 12 on channel 3, the last row.
        /// </summary>
        const string Garaz = "Garaz-A/0C0D/2/12:3";
        /// <summary>
        /// Model index 0 with button 2 on channel 4.
        /// </summary>
        const string Roleta = "Roleta/7777/0/2:4";

        [Fact]
        public void Start_opens_in_the_saved_language()
        {
            // The first window only switches to English and closes, so the choice is stored and
            // the second window shows it as a fresh start.
            using (Okno o = new Okno())
            {
                o.Click("eng_bt");
                o.Form.Close();
            }
            using (Okno o = new Okno())
            {
                Assert.Equal("Remote selection", o.Get<Label>("wybor_pilota_lb").Text);
                Assert.Equal("Custom profile", o.Items("profile_box1")[0]);
                // Switching back to Polish before closing stores Polish again for the tests that
                // follow.
                o.Click("pl_bt");
                o.Form.Close();
            }
        }

        [Fact]
        public void Language_buttons_switch_every_text()
        {
            using (Okno o = new Okno())
            {
                o.Click("ger_bt");
                Assert.Equal("Senderauswahl", o.Get<Label>("wybor_pilota_lb").Text);
                Assert.Equal("Eigenprofil", o.Items("profile_box3")[0]);
                o.Click("eng_bt");
                Assert.Equal("Programming", o.Get<TabPage>("programming_page").Text.Trim());
                // Entry 19 of the word table is the same own-profile label that heads each profile
                // box.
                Assert.Equal("Custom profile", o.Get<string[]>("tablicaSlow")[19]);
                o.Click("pl_bt");
                Assert.Equal("Wybór pilota", o.Get<Label>("wybor_pilota_lb").Text);
                // The header grid of bank 2 is relabelled too, not only labels and boxes.
                Assert.Equal("Przycisk", o.Get<DataGridView>("header_config2_grid").Rows[0].Cells["h2Button"].Value);
            }
        }

        /// <summary>
        /// The extension chosen in the save dialog decides the format: .prf gives NEW, .pro gives
        /// OLD.
        /// </summary>
        [Theory]
        [InlineData("nowa.prf", ProfDbType.NEW)]
        [InlineData("nowa.pro", ProfDbType.OLD)]
        public void New_base_is_written_and_opened_empty(string name, ProfDbType type)
        {
            string path = Okno.Temp(name);
            using (Okno o = new Okno())
            {
                // with no base open, cleaning has no file to save to
                Assert.False(o.Get<Button>("clean_base_BT").Enabled);
                o.Get<SaveFileDialog>("save_profile_dialog").FileName = path;
                // Accept presses the dialog's default button, so the dialog takes the FileName set
                // just before.
                Okno.Answer(() => o.Click("new_profile_bt"), Okno.Accept);

                Assert.True(File.Exists(path));
                Assert.Equal(path, o.Get<TextBox>("nazwaPlikuBox").Text);
                Assert.Equal(type, o.Get<ProfDbType>("profileDatabaseType"));
                Assert.True(o.Get<Button>("add_profile_bt").Enabled);
                Assert.True(o.Get<Button>("clean_base_BT").Enabled);
                // Import returns only the windows opened after its file dialog, so an empty list
                // means no message box was shown.
                Assert.Empty(o.Import(path));
                Assert.Equal(0, o.Get<DataGridView>("profile_grid").RowCount);
            }
        }

        [Theory]
        [InlineData("baza.prf")]
        [InlineData("baza.pro")]
        public void Import_lists_the_profiles_of_either_format(string name)
        {
            string path = Okno.Temp(name);
            using (Okno o = new Okno())
            {
                o.Save(Okno.Baza(Brama, Garaz), path);
                Assert.Empty(o.Import(path));

                // Rows follow the order of the profiles in the file.
                Assert.Equal(new[] { "1A2B", "0C0D" }, o.Column("profile_grid", "kod"));
                // The model column shows the name for each stored model index, here 0 and 2.
                Assert.Equal(new[] { "Neo1 Galactic", "Mix Galactic" }, o.Column("profile_grid", "model"));
                // Each profile appears as "name - model" after the own-profile entry, which is
                // always first.
                Assert.Equal(new[] { "Własny profil", "Brama - Neo1 Galactic", "Garaz-A - Mix Galactic" }, o.Items("profile_box1"));
                Assert.Equal(path, o.Get<TextBox>("nazwaPlikuBox").Text);
            }
        }

        /// <summary>
        /// Three bad files of each kind are tried against a good .prf base, and one bad .pro file
        /// against a good .pro base.
        /// </summary>
        [Theory]
        [InlineData("zla.prf", new byte[] { 1, 2, 3 })]
        [InlineData("zla.pro", new byte[] { 16, 32, 48, 64, 41 })]
        [InlineData("zla.txt", new byte[] { 1 })]
        [InlineData("zla.pro", new byte[] { 16, 32, 48, 64, 41 }, "dobra.pro")]
        public void Import_of_an_unreadable_file_is_told_and_keeps_the_open_base(string name, byte[] content, string goodName = "dobra.prf")
        {
            string good = Okno.Temp(goodName);
            string bad = Okno.Temp(name);
            File.WriteAllBytes(bad, content);
            using (Okno o = new Okno())
            {
                o.Save(Okno.Baza(Brama), good);
                o.Import(good);

                // The error box is answered with OK, and Single proves that it is the only window
                // after the file dialog.
                List<string> seen = o.Import(bad, Okno.Press(DialogResult.OK));

                // The error text opens with word 2 of the table in the current language.
                Assert.StartsWith(o.Get<string[]>("tablicaSlow")[2], seen.Single());
                Assert.Equal(good, o.Get<TextBox>("nazwaPlikuBox").Text);
                Assert.Equal(new[] { "Brama" }, o.Column("profile_grid", "nazwa"));

                // the next save writes the open base's profiles, not an empty base
                Okno.Answer(() => o.Click("clean_base_BT"), Okno.Press(DialogResult.OK));
                // Reading the good file again shows that cleaning wrote Brama back into it.
                o.Import(good);
                Assert.Equal(new[] { "Brama" }, o.Column("profile_grid", "nazwa"));
            }
        }

        [Fact]
        public void A_pro_record_with_a_broken_checksum_is_refused()
        {
            string path = Okno.Temp("baza.pro");
            using (Okno o = new Okno())
            {
                o.Save(Okno.Baza(Brama), path);
                byte[] data = File.ReadAllBytes(path);
                // Flipping the lowest bit of byte 30 corrupts the saved data; the load call must
                // return false, not throw.
                data[30] ^= 1;
                File.WriteAllBytes(path, data);

                Assert.False((bool)o.Call("Load_profile_database_file", path));
            }
        }

        [Theory]
        [InlineData("baza.prf", "eksport.pro")]
        [InlineData("baza.pro", "eksport.prf")]
        public void Export_writes_the_other_format_and_reads_back(string from, string to)
        {
            string source = Okno.Temp(from);
            string target = Okno.Temp(to);
            using (Okno o = new Okno())
            {
                o.Save(Okno.Baza(Brama, Garaz), source);
                o.Import(source);
                o.Get<SaveFileDialog>("save_profile_dialog").FileName = target;
                // Export is answered like a save dialog; the window is then disposed, so the next
                // one reads only the file.
                Okno.Answer(() => o.Click("export_profile_bt"), Okno.Accept);
            }
            using (Okno o = new Okno())
            {
                o.Import(target);
                Assert.Equal(new[] { "Brama", "Garaz-A" }, o.Column("profile_grid", "nazwa"));
                Assert.Equal(new[] { "Neo1 Galactic", "Mix Galactic" }, o.Column("profile_grid", "model"));

                // Index 1 is Brama, since index 0 is the own profile.
                o.Get<ComboBox>("profile_box1").SelectedIndex = 1;
                DataGridView grid = o.Get<DataGridView>("config1_grid");
                // Row index is button number minus one and column index is the channel, so button
                // 1 on channel 1 is row 0, cell 1.
                Assert.Equal(true, grid.Rows[0].Cells[1].Value);
                // Button 3 on channels 2 and 4 is row 2, cells 2 and 4, while cell 3 stays
                // unticked.
                Assert.Equal(true, grid.Rows[2].Cells[2].Value);
                Assert.Equal(true, grid.Rows[2].Cells[4].Value);
                Assert.NotEqual(true, grid.Rows[2].Cells[3].Value);
            }
        }

        /// <summary>
        /// Yes removes the selected profile; No keeps all three.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Yes, new[] { "Brama", "Roleta" })]
        [InlineData(DialogResult.No, new[] { "Brama", "Garaz-A", "Roleta" })]
        public void Remove_deletes_the_chosen_profile_only_when_confirmed(DialogResult answer, string[] left)
        {
            string path = Okno.Temp("baza.pro");
            using (Okno o = new Okno())
            {
                o.Save(Okno.Baza(Brama, Garaz, Roleta), path);
                o.Import(path);
                DataGridView grid = o.Get<DataGridView>("profile_grid");
                // Row 1 selects Garaz-A, the middle profile.
                grid.CurrentCell = grid.Rows[1].Cells[0];

                // One confirmation box opens, whose text starts with word 32.
                List<string> seen = Okno.Answer(() => o.Click("remove_profile_bt"), Okno.Press(answer));

                Assert.StartsWith(o.Get<string[]>("tablicaSlow")[32], seen.Single());
                Assert.Equal(left, o.Column("profile_grid", "nazwa"));
            }
            // A new window reads the file, showing that removal is saved at once and that a
            // refused removal writes nothing.
            using (Okno o = new Okno())
            {
                o.Import(path);
                Assert.Equal(left, o.Column("profile_grid", "nazwa"));
            }
        }

        [Theory]
        [InlineData("baza.prf")]
        [InlineData("baza.pro")]
        public void Clean_base_drops_duplicates_and_saves(string name)
        {
            string path = Okno.Temp(name);
            using (Okno o = new Okno())
            {
                // Brama appears twice with the same data; a third Brama with another code and
                // model is not a duplicate and stays.
                o.Save(Okno.Baza(Brama, Garaz, Brama, "Brama/1111/1/1:1"), path);
                o.Import(path);

                Okno.Answer(() => o.Click("clean_base_BT"), Okno.Press(DialogResult.OK));

                // The first copy of each profile is kept, in file order.
                Assert.Equal(new[] { "1A2B", "0C0D", "1111" }, o.Column("profile_grid", "kod"));
                o.Import(path);
                Assert.Equal(3, o.Get<DataGridView>("profile_grid").RowCount);
            }
        }

        [Fact]
        public void Search_keeps_the_matching_profiles_in_each_bank()
        {
            string path = Okno.Temp("baza.prf");
            using (Okno o = new Okno())
            {
                o.Save(Okno.Baza(Brama, Garaz, Roleta), path);
                o.Import(path);
                // Index 3 is Roleta, a model 0 profile.
                o.Get<ComboBox>("profile_box1").SelectedIndex = 3;

                // bank 1 holds a Neo1 profile: banks 2 and 3 search profiles of every model
                o.Get<TextBox>("searchProfile_Box2").Text = "a";
                // Enter in the search box runs the same search as its button; "a" is in all three
                // names.
                o.Call("searchProfile_Box2_KeyUp", null, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "Własny profil", "Brama - Neo1 Galactic", "Garaz-A - Mix Galactic", "Roleta - Neo1 Galactic" }, o.Items("profile_box2"));
                o.Get<TextBox>("searchProfile_Box3").Text = "gar";
                // "gar" leaves only Garaz-A, whose code then appears in the code box of bank 3.
                o.Click("searchProfile_Button3");
                Assert.Equal(new[] { "Własny profil", "Garaz-A - Mix Galactic" }, o.Items("profile_box3"));
                Assert.Equal("0C0D", o.Get<TextBox>("gCode3_box").Text);

                // Upper-case "BRA" still finds Brama, so matching ignores case; the bank 1 code
                // changes from Roleta's to Brama's.
                o.Get<TextBox>("searchProfile_Box1").Text = "BRA";
                o.Click("searchProfile_Button");
                Assert.Equal(new[] { "Własny profil", "Brama - Neo1 Galactic" }, o.Items("profile_box1"));
                Assert.Equal("1A2B", o.Get<TextBox>("gCode1_box").Text);

                // the own-profile entry stays first, so a language switch relabels only it
                o.Get<TextBox>("searchProfile_Box2").Text = "xyz";
                // "xyz" matches nothing, leaving only the own-profile entry.
                o.Click("searchProfile_Button2");
                o.Click("eng_bt");
                Assert.Equal(new[] { "Custom profile" }, o.Items("profile_box2"));
                Assert.Equal(new[] { "Custom profile", "Brama - Neo1 Galactic" }, o.Items("profile_box1"));
                o.Click("pl_bt");

                // an empty search brings the whole list back
                o.Get<TextBox>("searchProfile_Box1").Text = "";
                o.Call("searchProfile_Box_KeyUp", null, new KeyEventArgs(Keys.Return));
                Assert.Equal(4, o.Items("profile_box1").Count);
            }
        }

        [Theory]
        [InlineData("baza.prf")]
        [InlineData("baza.pro")]
        public void Choosing_a_profile_fills_and_locks_the_bank_until_own_profile(string name)
        {
            string path = Okno.Temp(name);
            using (Okno o = new Okno())
            {
                o.Save(Okno.Baza(Brama, Garaz, Roleta), path);
                o.Import(path);
                // Index 2 is Garaz-A, model index 2.
                o.Get<ComboBox>("profile_box1").SelectedIndex = 2;

                Assert.Equal("0C0D", o.Get<TextBox>("gCode1_box").Text);
                Assert.Equal("Mix Galactic", o.Get<ComboBox>("rc_box").Text);
                DataGridView grid = o.Get<DataGridView>("config1_grid");
                // Model index 2 gives 12 rows, and button 12 on channel 3 ticks row 11, cell 3.
                Assert.Equal(12, grid.RowCount);
                Assert.Equal(true, grid.Rows[11].Cells[3].Value);
                // While a profile from the base fills the bank, the model box and the grid stay
                // locked and the own-profile button is shown.
                Assert.False(o.Get<ComboBox>("rc_box").Enabled);
                Assert.False(grid.Enabled);
                Assert.True(o.Get<Button>("own_profile_bt1").Visible);

                // The own-profile button selects entry 0 again and unlocks the bank.
                o.Click("own_profile_bt1");
                Assert.Equal(0, o.Get<ComboBox>("profile_box1").SelectedIndex);
                Assert.True(o.Get<TextBox>("gCode1_box").Enabled);
                Assert.True(grid.Enabled);
                Assert.False(o.Get<Button>("own_profile_bt1").Visible);

                // with the own profile in bank 1, banks 2 and 3 list the chosen model only
                o.Get<ComboBox>("rc_box").SelectedIndex = 0;
                Assert.Equal(new[] { "Własny profil", "Brama - Neo1 Galactic", "Roleta - Neo1 Galactic" }, o.Items("profile_box2"));
                // Bank 2 is activated first, because its box is disabled while the bank is off.
                o.Get<CheckBox>("bank2_active_box").Checked = true;
                // Index 2 is Roleta, whose button 2 on channel 4 ticks row 1, cell 4.
                o.Get<ComboBox>("profile_box2").SelectedIndex = 2;
                Assert.Equal("7777", o.Get<TextBox>("gCode2_box").Text);
                Assert.Equal(true, o.Get<DataGridView>("config2_grid").Rows[1].Cells[4].Value);
                Assert.False(o.Get<TextBox>("gCode2_box").Enabled);
                // Only bank 2 is locked by its profile; the model box follows bank 1, which holds
                // the own profile.
                Assert.True(o.Get<ComboBox>("rc_box").Enabled);
            }
        }

        [Fact]
        public void Banks_2_and_3_open_only_while_active()
        {
            using (Okno o = new Okno())
            {
                // Banks 2 and 3 start inactive; bank 1 has no checkbox here.
                foreach (int b in new[] { 2, 3 })
                {
                    CheckBox active = o.Get<CheckBox>("bank" + b + "_active_box");
                    Assert.False(o.Get<ComboBox>("profile_box" + b).Enabled);
                    Assert.False(o.Get<TextBox>("gCode" + b + "_box").Enabled);

                    active.Checked = true;
                    Assert.True(o.Get<ComboBox>("profile_box" + b).Enabled);
                    Assert.True(o.Get<TextBox>("gCode" + b + "_box").Enabled);
                    Assert.True(o.Get<DataGridView>("config" + b + "_grid").Enabled);

                    active.Checked = false;
                    Assert.False(o.Get<TextBox>("gCode" + b + "_box").Enabled);
                    Assert.False(o.Get<DataGridView>("config" + b + "_grid").Enabled);
                }
            }
        }

        /// <summary>
        /// Model index 0 gives 4 rows and index 2 gives 12.
        /// </summary>
        [Theory]
        [InlineData(0, 4)]
        [InlineData(2, 12)]
        public void The_remote_model_sets_the_rows_of_every_grid(int model, int rows)
        {
            using (Okno o = new Okno())
            {
                o.Get<ComboBox>("rc_box").SelectedIndex = model;
                foreach (int b in new[] { 1, 2, 3 })
                {
                    DataGridView grid = o.Get<DataGridView>("config" + b + "_grid");
                    Assert.Equal(rows, grid.RowCount);
                    // The first cell of each row holds its button number as text, so the last row
                    // shows the row count.
                    Assert.Equal(rows.ToString(), grid.Rows[rows - 1].Cells[0].Value);
                }
            }
        }

        [Fact]
        public void Switching_tabs_swaps_the_logo()
        {
            using (Okno o = new Okno())
            {
                PictureBox logo = o.Get<PictureBox>("logobox");
                System.Drawing.Image first = logo.Image;
                o.Get<TabControl>("main_tabControl").SelectedIndex = 1;
                // Only a change of the image object is checked, not which picture is shown.
                Assert.NotSame(first, logo.Image);
                System.Drawing.Image second = logo.Image;
                o.Get<TabControl>("main_tabControl").SelectedIndex = 0;
                Assert.NotSame(second, logo.Image);
            }
        }
    }
}
