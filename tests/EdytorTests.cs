/*
 * Tests of the profile editor opened by the add and edit buttons, run against a base opened from a
 * temporary file. Editor fills the modal editor by control order and confirms it. Okno.Answer
 * hands the editor and any following message boxes to the answers in turn. Each test then opens
 * the file in a new window to prove what was written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BELSAVIO.Tests
{
    public class EdytorTests
    {
        /// <summary>
        /// Fills the editor (null leaves a field as it is) and confirms it.
        /// </summary>
        static Action<Form> Editor(string name, string code, int model, params int[] rowChannel)
        {
            // The first two text boxes are taken as name and code, the first combo box as model
            // and the first button as confirm.
            return f =>
            {
                TextBox[] boxes = Okno.All<TextBox>(f).ToArray();
                if (name != null)
                    boxes[0].Text = name;
                if (code != null)
                    boxes[1].Text = code;
                if (model >= 0)
                    Okno.All<ComboBox>(f).First().SelectedIndex = model;
                DataGridView grid = Okno.All<DataGridView>(f).First();
                // rowChannel holds pairs of row and cell index; for example 0, 1, 11, 3 ticks
                // button 1 on channel 1 and button 12 on channel 3.
                for (int i = 0; i < rowChannel.Length; i += 2)
                    grid.Rows[rowChannel[i]].Cells[rowChannel[i + 1]].Value = true;
                Okno.All<Button>(f).First().PerformClick();
            };
        }

        [Theory]
        [InlineData("baza.prf")]
        [InlineData("baza.pro")]
        public void Add_writes_a_new_profile_into_the_open_base(string name)
        {
            string path = Okno.Temp(name);
            using (Okno o = new Okno())
            {
                o.Save(Okno.Baza("Brama/1A2B/0/1:1"), path);
                o.Import(path);

                // The editor is the only window, and its text comes first in the string Texts
                // builds.
                List<string> seen = Okno.Answer(() => o.Click("add_profile_bt"), Editor("Garaz", "0C0D", 2, 0, 1, 11, 3));

                Assert.StartsWith("Tworzenie profilu|", seen.Single());
                Assert.Equal(new[] { "Brama", "Garaz" }, o.Column("profile_grid", "nazwa"));
            }
            using (Okno o = new Okno())
            {
                o.Import(path);
                Assert.Equal(new[] { "1A2B", "0C0D" }, o.Column("profile_grid", "kod"));
                o.Get<ComboBox>("profile_box1").SelectedIndex = 2;
                Assert.Equal("Mix Galactic", o.Get<ComboBox>("rc_box").Text);
                DataGridView grid = o.Get<DataGridView>("config1_grid");
                Assert.Equal(true, grid.Rows[0].Cells[1].Value);
                Assert.Equal(true, grid.Rows[11].Cells[3].Value);
                // Exactly the two cells ticked in the editor are set, with no others carried over.
                Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Count(c => true.Equals(c.Value)));
            }
        }

        [Theory]
        [InlineData("baza.prf")]
        [InlineData("baza.pro")]
        public void Edit_opens_with_the_profile_and_saves_the_change_in_the_users_language(string name)
        {
            string path = Okno.Temp(name);
            using (Okno o = new Okno())
            {
                // Roleta has model index 1, with button 3 on channels 2 and 4.
                o.Save(Okno.Baza("Brama/1A2B/0/1:1", "Roleta/7777/1/3:24"), path);
                o.Import(path);
                // English is chosen before editing, so the editor title is checked in English.
                o.Click("eng_bt");
                DataGridView rows = o.Get<DataGridView>("profile_grid");
                rows.CurrentCell = rows.Rows[1].Cells[0];
                string filled = null;

                List<string> seen = Okno.Answer(() => o.Click("edit_profile_bt"), f =>
                {
                    DataGridView grid = Okno.All<DataGridView>(f).First();
                    // The expected value shows two text boxes holding name and code, a grid of 4
                    // rows for model 1, and both channels of button 3 ticked.
                    filled = string.Join(",", Okno.All<TextBox>(f).Select(t => t.Text)) + "," + Okno.All<ComboBox>(f).First().Text
                        + "," + grid.RowCount + "," + grid.Rows[2].Cells[2].Value + grid.Rows[2].Cells[4].Value;
                    // Model -1 keeps the model; row 0, cell 3 adds channel 3 to button 1.
                    Editor("Roleta 2", "7778", -1, 0, 3)(f);
                });
                // Back to Polish, so later windows start in Polish.
                o.Click("pl_bt");

                Assert.StartsWith("Profile editing|", seen.Single());
                Assert.Equal("Roleta,7777,Neo2 Galactic,4,TrueTrue", filled);
                Assert.Equal(new[] { "Brama", "Roleta 2" }, o.Column("profile_grid", "nazwa"));
            }
            using (Okno o = new Okno())
            {
                o.Import(path);
                Assert.Equal(new[] { "1A2B", "7778" }, o.Column("profile_grid", "kod"));
                o.Get<ComboBox>("profile_box1").SelectedIndex = 2;
                // The added tick is saved together with the new code and name.
                Assert.Equal(true, o.Get<DataGridView>("config1_grid").Rows[0].Cells[3].Value);
            }
        }

        /// <summary>
        /// "FFFF" and the non-hex "12G4" are refused with model 0; a valid code is refused when no
        /// model is chosen.
        /// </summary>
        [Theory]
        [InlineData("FFFF", 0)]
        [InlineData("12G4", 0)]
        [InlineData("1A2B", -1)]
        public void A_bad_code_or_no_model_is_refused_and_changes_nothing(string code, int model)
        {
            string path = Okno.Temp("baza.pro");
            using (Okno o = new Okno())
            {
                o.Save(Okno.Baza("Brama/1A2B/0/1:1"), path);
                o.Import(path);

                // The answers go to the editor, then the error box, then the editor shown again,
                // which Cancel closes without adding.
                List<string> seen = Okno.Answer(() => o.Click("add_profile_bt"), Editor("Nowy", code, model), Okno.Press(DialogResult.OK),
                    Okno.Press(DialogResult.Cancel));

                Assert.StartsWith(o.Get<string[]>("tablicaSlow")[6], seen[1]);
                // Three windows show that the editor opens again after the error.
                Assert.Equal(3, seen.Count);
                Assert.Equal(new[] { "Brama" }, o.Column("profile_grid", "nazwa"));
            }
            using (Okno o = new Okno())
            {
                o.Import(path);
                Assert.Equal(1, o.Get<DataGridView>("profile_grid").RowCount);
            }
        }
    }
}
