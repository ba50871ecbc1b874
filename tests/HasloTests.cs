/*
 * Tests of the start password across real restarts, plus the About window. Start builds the window
 * inside Okno.Answer, because the password prompt opens while the window is being created. Options
 * fills the three password boxes in the options window (current, new, repeat) and accepts.
 * Password and Enter answer the prompt by control index, either by clicking its button or by
 * sending Return to its text box. Each window closes so it saves the state the next window reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace BELSAVIO.Tests
{
    /// <summary>
    /// The start password across real restarts: each new window reads the settings file and the
    /// registry the window before wrote when it closed.
    /// </summary>
    public class HasloTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes each test instance, so this runs after every test here, even a failed
        /// one.
        /// </summary>
        public void Dispose()
        {
            // the other tests start without a password
            Registry.CurrentUser.CreateSubKey("Software\\BELSAVIO").SetValue("otwarty", "yes");
        }

        static Action<Form> Options(string stare, string nowe, string powtorz)
        {
            return f =>
            {
                TextBox[] boxes = Okno.All<TextBox>(f).ToArray();
                boxes[0].Text = stare;
                boxes[1].Text = nowe;
                boxes[2].Text = powtorz;
                Okno.Accept(f);
            };
        }

        static Action<Form> Password(string haslo)
        {
            return f =>
            {
                // Control 3 is the prompt's text box and control 2 its confirm button, by their
                // order in the prompt.
                f.Controls[3].Text = haslo;
                ((Button)f.Controls[2]).PerformClick();
            };
        }

        static Action<Form> Enter(string haslo)
        {
            return f =>
            {
                f.Controls[3].Text = haslo;
                // OnKeyUp is protected, so reflection raises the key event as a real Enter would.
                f.Controls[3].GetType().GetMethod("OnKeyUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(f.Controls[3], new object[] { new KeyEventArgs(Keys.Return) });
            };
        }

        static Okno Start(out List<string> seen, params Action<Form>[] answers)
        {
            Okno o = null;
            // The window is created inside the action, so prompts shown during start are answered.
            seen = Okno.Answer(() => o = new Okno(), answers);
            return o;
        }

        [Fact]
        public void A_password_set_in_options_is_asked_at_the_next_start_until_removed()
        {
            List<string> seen;
            using (Okno o = Start(out seen))
            {
                Assert.Empty(seen);
                // With no password yet, the current box is left empty; a confirmation box follows
                // the options window.
                seen = Okno.Answer(() => o.Click("settings_bt"), Options("", "tajne", "tajne"), Okno.Press(DialogResult.OK));
                Assert.Equal(2, seen.Count);
                Assert.StartsWith(o.Get<string[]>("tablicaSlow")[28], seen[1]);
                o.Form.Close();
            }

            // a wrong password is refused with 50/51 and asked again; Enter in the box acts as OK
            using (Okno o = Start(out seen, Password("zle"), Okno.Press(DialogResult.OK), Enter("tajne")))
            {
                string[] slowa = o.Get<string[]>("tablicaSlow");
                // The prompt text holds words 46 and 47, and a refused password brings the box
                // with word 51.
                Assert.StartsWith(slowa[46] + "|" + slowa[47], seen[0]);
                Assert.StartsWith(slowa[51], seen[1]);
                Assert.True(o.Form.Visible);

                // changing it: a wrong current password, then a differing repetition are refused
                seen = Okno.Answer(() => o.Click("settings_bt"), Options("zle", "nowe", "nowe"), Okno.Press(DialogResult.OK),
                    Options("tajne", "nowe", "inne"), Okno.Press(DialogResult.OK), Options("", "nowe", "nowe"), Okno.Press(DialogResult.OK),
                    Okno.Press(DialogResult.Cancel));
                Assert.Equal(new[] { "Opcje", "Operacja nieudana", "Opcje", "Operacja nieudana", "Opcje", "Podaj bieżące hasło", "Opcje" },
                    seen.Select(s => s.Split('|')[0]));
                // After three refused changes the old password is still the valid one.
                Assert.True((bool)o.Call("sprawdz_haslo", "tajne"));

                seen = Okno.Answer(() => o.Click("settings_bt"), Options("tajne", "nowe", "nowe"), Okno.Press(DialogResult.OK));
                Assert.StartsWith(slowa[28], seen[1]);
                o.Form.Close();
            }

            // The old password is refused, and after that box is closed the new one is accepted,
            // so three windows open.
            using (Okno o = Start(out seen, Password("tajne"), Okno.Press(DialogResult.OK), Password("nowe")))
            {
                Assert.Equal(3, seen.Count);
                // Empty new and repeat boxes remove the password, with no confirmation box after
                // the options window.
                seen = Okno.Answer(() => o.Click("settings_bt"), Options("nowe", "", ""));
                Assert.Single(seen);
                o.Form.Close();
            }

            // The Password answer goes unused, because no prompt opens.
            using (Okno o = Start(out seen, Password("nowe")))
            {
                Assert.Empty(seen);
            }
        }

        [Fact]
        public void About_shows_the_description_in_the_chosen_language()
        {
            using (Okno o = new Okno())
            {
                o.Click("eng_bt");
                List<string> seen = Okno.Answer(() => o.Click("info_bt"), Okno.Accept);
                // Empty parts and the OK button text are dropped, leaving only the title and the
                // description.
                Assert.Equal("About|GPROG programmer software|", string.Join("|", seen.Single().Split('|').Where(s => s != "" && s != "OK")) + "|");
                o.Click("pl_bt");
            }
        }
    }
}
