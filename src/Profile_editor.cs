/*
 * Edits one profile in one of two stores: an ODBIORNIK list or a ProfileBase, chosen by which
 * Set_params overload is called. The other field stays null, and zatwierdz_bt_Click tests
 * odbiorniki against null to pick its branch. Set_params first calls Set_texts, which stores edit
 * and index and sets the captions. In edit mode it then loads the entry into the boxes and the
 * channel grid. On confirm the code and the model are checked and the grid is read into buttons.
 * The entry is then changed in place or appended.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BELSAVIO
{
    /// <summary>
    /// Adds a profile to, or edits one of, the base the main window hands over. Only a confirmed
    /// profile with a good code and a chosen model is written, into that same list or base.
    /// </summary>
    public partial class Profile_editor : Form
    {
        private bool edit;
        private int index;
        private List<ODBIORNIK> odbiorniki;
        private ProfileBase profBase;

        // the meanings of tablicaSlow 37, 39, 36, 40, 38, then the name and code labels, cancel,
        // the code rule (5), its title (6) and the unknown model (41)
        private string[] napisy;

        public Profile_editor()
        {
            InitializeComponent();
        }

        public void Set_params(bool edit, string lang, ref List<ODBIORNIK> odb, int index)
        {
            Set_texts(edit, lang, index);
            this.odbiorniki = odb;

            if (edit)
            {
                nazwa_box.Text = odb[index].opisGrupy;
                kod_box.Text = odb[index].kodGrupy;
                // Setting SelectedIndex raises rc_box_SelectedIndexChanged, which rebuilds the
                // grid rows, so this must come before the loop that fills them. A model name not
                // in the list gives -1, which leaves no model selected.
                rc_box.SelectedIndex = rc_box.Items.IndexOf(odb[index].modelPilota);
                // Row i is button i + 1, so konfiguracja must have at least RowCount entries.
                for (int i = 0; i < config_grid.RowCount; i++)
                {
                    // For example, a byte of 10 is 8 + 2, so channels 1 and 3 are ticked and
                    // channels 2 and 4 are cleared.
                    config_grid.Rows[i].Cells[1].Value = (odb[index].konfiguracja[i] & 8) != 0;
                    config_grid.Rows[i].Cells[2].Value = (odb[index].konfiguracja[i] & 4) != 0;
                    config_grid.Rows[i].Cells[3].Value = (odb[index].konfiguracja[i] & 2) != 0;
                    config_grid.Rows[i].Cells[4].Value = (odb[index].konfiguracja[i] & 1) != 0;
                }
            }
        }

        public void Set_params(bool edit, string lang, ref ProfileBase profBase, int index)
        {
            Set_texts(edit, lang, index);
            this.profBase = profBase;

            if (edit)
            {
                Profile p = profBase.profiles[index];
                nazwa_box.Text = p.profileName;
                kod_box.Text = p.gCode;
                // The RcType values other than unknow are used directly as rc_box indices, so
                // their order must match the six model names.
                rc_box.SelectedIndex = p.rcType == RcType.unknow ? -1 : (int)p.rcType;
                foreach (RcButton b in p.buttons)
                {
                    foreach (int c in b.btChannels)
                    {
                        // btNumber is 1-based, and each channel number is used directly as a grid
                        // column, since column 0 is the read-only text column. Buttons numbered
                        // past the current rows are skipped.
                        if (b.btNumber <= config_grid.RowCount)
                            config_grid.Rows[b.btNumber - 1].Cells[c].Value = true;
                    }
                }
            }
        }

        private void Set_texts(bool edit, string lang, int index)
        {
            this.edit = edit;
            this.index = index;

            if (lang == "en")
            {
                napisy = new string[] { "Profile creation", "Profile editing", "Add", "Save", "Choose remote",
                    "Profile name", "Authentication code", "Cancel",
                    "Illegal value entered in the „authentication code” field \r\n            Allowed 0-9 digits and A-F letters, except FFFF",
                    "Input data error", "Operation can not be done. Remote model unrecognized." };
            }
            else if (lang == "de")
            {
                napisy = new string[] { "Profilbildung", "das Profil bearbeiten", "Hinzufügen", "Abspeichern", "Senderauswahl",
                    "Profilbezeichnung", "Bestätigungscode", "Abbrechen",
                    "          Als “Bestätigungscode” wurde verbotene Kombination von FFFF eingeschrieben.\r\n Zulässig sind Ziffern von 0 bis 9 und Buchstaben A-F mit der Ausnahme von Kombination FFFF.",
                    "Eingangsdateifehler", "Man kann den Vorgang nicht vollenden. Das Sendermodell nicht erkannt." };
            }
            else
            {
                napisy = new string[] { "Tworzenie profilu", "Edytowanie profilu", "Dodaj", "Zapisz", "Wybierz pilota",
                    "Nazwa profilu", "Kod uwierzytelniający", "Anuluj",
                    "W pole: \"Kod uwierzytelniający\" wpisano niedozwoloną wartość. \r\n            Dozwolone wartości to cyfry 0 - 9 oraz litery A - F.\r\n                      Niedozowlona jest wartość FFFF",
                    "Błąd danych wejściowych", "Nie można wykonać operacji. Nie rozpoznano modelu pilota." };
            }

            this.Text = edit ? napisy[1] : napisy[0];
            zatwierdz_bt.Text = edit ? napisy[3] : napisy[2];
            pilot_lb.Text = napisy[4];
            nazwa_lb.Text = napisy[5];
            kod_lb.Text = napisy[6];
            anuluj_bt.Text = napisy[7];
        }

        private void rc_box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rows are rebuilt on every change of model, including the one that Set_params
            // makes.
            belsavio_form.Set_grid_rows(config_grid, belsavio_form.Get_buttons_count_for_remote(rc_box.SelectedIndex));
        }

        /// <summary>
        /// Old format: one konfiguracja byte per button, channel 1 = 8, 2 = 4, 3 = 2, 4 = 1. New
        /// format: one RcButton per button that has a channel.
        /// </summary>
        private void zatwierdz_bt_Click(object sender, EventArgs e)
        {
            // The code is checked before the model, so a bad code is reported first. Either
            // failure returns with the list or base unchanged and the dialog still open.
            if (!belsavio_form.Sprawdz_kod(kod_box.Text))
            {
                MessageBox.Show(napisy[8], napisy[9]);
                return;
            }

            if (rc_box.SelectedIndex < 0)
            {
                MessageBox.Show(napisy[10], napisy[9]);
                return;
            }

            // Buttons with no ticked channel are dropped, so they add no bits below and no
            // RcButton to a new-format profile.
            List<RcButton> buttons = belsavio_form.Get_buttons_from_grid(config_grid).FindAll(b => b.btChannels.Count > 0);

            if (odbiorniki != null)
            {
                ODBIORNIK o = edit ? odbiorniki[index] : new ODBIORNIK();
                o.opisGrupy = nazwa_box.Text;
                o.kodGrupy = kod_box.Text;
                // The old format stores the model by its display name, which Set_params later
                // looks up with IndexOf.
                o.modelPilota = rc_box.Text;
                // A fresh array replaces the old one, so channels that are no longer ticked are
                // cleared. 16 >> c maps grid column c to its bit: column 1 gives 8 and column 4
                // gives 1. btNumber must not exceed 16.
                o.konfiguracja = new byte[16];
                foreach (RcButton b in buttons)
                {
                    foreach (int c in b.btChannels)
                        o.konfiguracja[b.btNumber - 1] |= (byte)(16 >> c);
                }
                // In edit mode o is the list's own entry and is changed in place, so only a new
                // entry is appended.
                if (!edit)
                    odbiorniki.Add(o);
            }
            else
            {
                Profile p = edit ? profBase.profiles[index] : new Profile();
                p.profileName = nazwa_box.Text;
                p.gCode = kod_box.Text;
                // This reverses the load in Set_params. The index is known to be 0 or more here
                // and is cast straight to RcType.
                p.rcType = (RcType)rc_box.SelectedIndex;
                p.buttons = buttons;
                if (!edit)
                    profBase.profiles.Add(p);
            }

            // DialogResult is set only after the store is updated, so a caller that sees OK finds
            // the change already made.
            this.DialogResult = DialogResult.OK;
        }
    }
}
