/*
 * A password dialog whose Set_parameters must run before it is shown, since it stores the required
 * flag, the current password and the callback and fills napisy, which ok_bt_Click later reads. On
 * OK the handler checks, in order, for an empty old password, a wrong old password and a differing
 * repetition. The first check that fails shows its message and leaves the dialog open. When all
 * pass, the new text goes to the setter and the dialog closes with OK.
 */
using System.Windows.Forms;

namespace BELSAVIO
{
    /// <summary>
    /// Sets, changes or removes the start password. The new password goes to the setter only
    /// after OK with good input; an empty new password removes it.
    /// </summary>
    public partial class Options : Form
    {
        public delegate void Setter(string psw);

        private Setter setter;
        private bool passwordRequired;
        private string haslo;

        // title, the three labels, cancel, then the messages: wrong password, current password
        // missing and its title, repetition differs, operation failed
        private string[] napisy;

        public Options()
        {
            InitializeComponent();
        }

        public void Set_parameters(string lang, bool passwordRequired, ref string haslo, Setter setter)
        {
            this.passwordRequired = passwordRequired;
            this.haslo = haslo;
            this.setter = setter;

            // Any other lang value, null included, falls through to the Polish texts.
            if (lang == "en")
            {
                napisy = new string[] { "Options", "Old password", "New password", "Repeat password", "Cancel",
                    "Incorrect password!", "Enter current password in to \"Old password\" field", "Enter current password",
                    "New password and repeated password are different.", "Operation failed" };
            }
            else if (lang == "de")
            {
                napisy = new string[] { "Optionen", "Alte Passwort", "Neues Passwort", "Passwort wiederholen", "Abbrechen",
                    "Passwort falsch", "Bitte ins Feld \"Alte Passwort\"  aktuelles Passwort eintragen", "Aktuelles Passwort eingeben",
                    "Das neue und das wiederholte Passwort gehen auseinander.", "Vorgang ist nicht gelungen" };
            }
            else
            {
                napisy = new string[] { "Opcje", "Stare hasło", "Nowe hasło", "Powtórz hasło", "Anuluj",
                    "Podano nieprawidłowe hasło!", "W pole \"Stare hasło\" wpisz bieżące hasło", "Podaj bieżące hasło",
                    "Nowe hasło i powtórzone hasło różnią się.", "Operacja nieudana" };
            }

            this.Text = napisy[0];
            stare_haslo_lb.Text = napisy[1];
            nowe_haslo_lb.Text = napisy[2];
            powtorz_haslo_lb.Text = napisy[3];
            anuluj_bt.Text = napisy[4];
            // With no password required the old password box is disabled, and ok_bt_Click skips
            // both old password checks, so only the repetition is compared.
            stare_haslo_box.Enabled = passwordRequired;
        }

        private void ok_bt_Click(object sender, System.EventArgs e)
        {
            // The order matters: an empty old password gets the missing-password message, not the
            // wrong-password one. Cancel never reaches this handler, because its own DialogResult
            // closes the dialog.
            if (passwordRequired && stare_haslo_box.Text == "")
            {
                MessageBox.Show(napisy[6], napisy[7]);
            }
            else if (passwordRequired && stare_haslo_box.Text != haslo)
            {
                MessageBox.Show(napisy[5], napisy[9]);
            }
            else if (nowe_haslo_box.Text != powtorz_haslo_box.Text)
            {
                MessageBox.Show(napisy[8], napisy[9]);
            }
            else
            {
                // The setter runs before DialogResult is set, so it has the new password by the
                // time the modal dialog closes with OK.
                setter(nowe_haslo_box.Text);
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
