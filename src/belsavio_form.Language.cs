/*
 * Switches the form's visible text between three languages by writing literal strings into labels,
 * buttons, tab pages, grid header cells, combo-box items, tooltips and the shared message table
 * tablicaSlow. Set_application_language first empties the log box, then runs the one block whose
 * code matches the argument exactly; every block writes the same targets, so the most recent call
 * decides what each control shows. tablicaSlow is state shared across the partial class, and each
 * index holds the same message in every block, so a reader of index N gets the matching text in
 * whichever language was applied last. The method writes to controls directly, so they, the header
 * grid rows and the combo-box items must exist first, and it must run on the UI thread as usual
 * for WinForms.
 */
using System.Windows.Forms;

namespace BELSAVIO
{
    public partial class belsavio_form : Form
    {
        /// <summary>
        /// Accepts only "pl", "en" or "de", compared with C# string equality, which is ordinal and
        /// case-sensitive; "PL", "en-US", an empty string or null match no block, so every text
        /// keeps its previous value. The three tests are separate ifs rather than else-ifs, but the
        /// codes are distinct, so at most one block runs per call.
        /// </summary>
        void Set_application_language(string lang)
        {
            // Runs before the language test, so the log box is emptied even when the code is
            // unknown and nothing else changes. The method writes nothing back to it afterwards,
            // so earlier log lines in the old language do not remain beside new ones.
            log_box.Text = "";
            // Polish block. Any target this block left out would keep the text of the previously
            // applied language, so every block must assign the full set of controls and all
            // tablicaSlow indices 0 to 56.
            if (lang == "pl")
            {
                // Header labels live as values in row 0 of a separate grid rather than in column
                // headers. Rows[0] must exist, or the indexer throws ArgumentOutOfRangeException.
                // Cells are looked up by column name, so renaming a column in the designer without
                // updating these strings throws ArgumentException at run time.
                header_config1_grid.Rows[0].Cells["h1Button"].Value = "Przycisk";
                header_config1_grid.Rows[0].Cells["h1Channel1"].Value = "Kanał 1";
                header_config1_grid.Rows[0].Cells["h1Channel2"].Value = "Kanał 2";
                header_config1_grid.Rows[0].Cells["h1Channel3"].Value = "Kanał 3";
                header_config1_grid.Rows[0].Cells["h1Channel4"].Value = "Kanał 4";

                // The second and third header grids repeat the first with their own column-name
                // prefixes (h2, h3), one grid per bank. Each prefix must match the columns of its
                // own grid.
                header_config2_grid.Rows[0].Cells["h2Button"].Value = "Przycisk";
                header_config2_grid.Rows[0].Cells["h2Channel1"].Value = "Kanał 1";
                header_config2_grid.Rows[0].Cells["h2Channel2"].Value = "Kanał 2";
                header_config2_grid.Rows[0].Cells["h2Channel3"].Value = "Kanał 3";
                header_config2_grid.Rows[0].Cells["h2Channel4"].Value = "Kanał 4";

                // Same pattern for the third bank's header grid. If a fourth channel column were
                // added, all three language blocks would need a new line here and in each other
                // block.
                header_config3_grid.Rows[0].Cells["h3Button"].Value = "Przycisk";
                header_config3_grid.Rows[0].Cells["h3Channel1"].Value = "Kanał 1";
                header_config3_grid.Rows[0].Cells["h3Channel2"].Value = "Kanał 2";
                header_config3_grid.Rows[0].Cells["h3Channel3"].Value = "Kanał 3";
                header_config3_grid.Rows[0].Cells["h3Channel4"].Value = "Kanał 4";

                // Column headers for the profile list grid, again held as cells of row 0 and
                // looked up by column name.
                header_profile_grid.Rows[0].Cells["hLp"].Value = "Lp";
                header_profile_grid.Rows[0].Cells["hKod"].Value = "Kod uwierzytelniający";
                header_profile_grid.Rows[0].Cells["hModel"].Value = "Model pilota";
                header_profile_grid.Rows[0].Cells["hNazwa"].Value = "Nazwa profilu";

                // The tab page captions are padded with spaces on both sides. The padding is part
                // of the string and changes the rendered tab width; it differs between languages,
                // so changing it shifts the tab layout.
                programming_page.Text = "   Programowanie   ";
                profiles_page.Text = "Lista profili   ";
                wybor_pilota_lb.Text = "Wybór pilota";
                wybor_profilu1_lb.Text = "Wybór profilu";
                wybor_profilu2_lb.Text = "Wybór profilu";
                wybor_profilu3_lb.Text = "Wybór profilu";
                kod_uwierzytelniajacy1_lb.Text = "Kod uwierzytelniający";
                kod_uwierzytelniajacy2_lb.Text = "Kod uwierzytelniający";
                kod_uwierzytelniajacy3_lb.Text = "Kod uwierzytelniający";
                powiazania1_lb.Text = "Powiązania przycisków pilota z kanałami odbiornika";
                powiazania2_lb.Text = "Powiązania przycisków pilota z kanałami odbiornika";
                powiazania3_lb.Text = "Powiązania przycisków pilota z kanałami odbiornika";
                // Each of the three banks has its own copy of every label and button, so a text
                // change has to be repeated for all three controls in all three language blocks.
                own_profile_bt1.Text = "Przekształć w profil własny";
                own_profile_bt2.Text = "Przekształć w profil własny";
                own_profile_bt3.Text = "Przekształć w profil własny";
                // Replaces the first item of each profile combo box in place, which keeps its
                // position and the current selection index. Each box must already hold at least
                // one item, or the Items indexer throws. The same text is stored in
                // tablicaSlow[19], so the two must be kept identical in every language.
                profile_box1.Items[0] = "Własny profil";
                profile_box2.Items[0] = "Własny profil";
                profile_box3.Items[0] = "Własny profil";
                nowa_baza_lb.Text = "Nowa baza";
                import_lb.Text = "Import";
                eksport_lb.Text = "Eksport";
                baza_profili_lb.Text = "Baza profili:";
                // Only banks 2 and 3 have activation checkboxes; this code names no control for
                // activating bank 1.
                bank2_active_box.Text = "Aktywuj Bank 2";
                bank3_active_box.Text = "Aktywuj Bank 3";
                // Hint shown on the remote-selection area. The hold time of 2 seconds is stated in
                // all three languages and must match in each of them.
                podpowiedz_pilotow_lb.Text = "Naciśnij i przytrzymaj przez 2 sekundy dowolny przycisk w pilocie aby odczytać jego numer seryjny"; 
                searchProfile_Button.Text = "Szukaj"; 
                searchProfile_Button2.Text = "Szukaj"; 
                searchProfile_Button3.Text = "Szukaj"; 

                //dymki
                toolTip1.SetToolTip(help_box1, "Należy wprowadzić czteroznakowy kod uwierzytelniający. Dozwolone są cyfry 0 - 9 oraz litery A - F z wyjątkiem kombinacji FFFF"); 
                // SetToolTip replaces any tooltip already set for the control, so calling this
                // method repeatedly switches the tooltip text instead of stacking entries. The
                // text describes the four-character code rule that tablicaSlow[5] reports, so the
                // two should state the same limits.
                toolTip1.SetToolTip(help_box2, "Należy wprowadzić czteroznakowy kod uwierzytelniający. Dozwolone są cyfry 0 - 9 oraz litery A - F z wyjątkiem kombinacji FFFF");
                toolTip1.SetToolTip(help_box3, "Należy wprowadzić czteroznakowy kod uwierzytelniający. Dozwolone są cyfry 0 - 9 oraz litery A - F z wyjątkiem kombinacji FFFF");
                toolTip1.SetToolTip(rc_box, "Wybierz model pilota, którego chcesz zaprogramować");
                toolTip1.SetToolTip(program_bt, "Programowanie pilota");
                toolTip1.SetToolTip(clear_bt, "Kasowanie pilota");
                toolTip1.SetToolTip(new_profile_bt, "Tworzenie nowej bazy");
                toolTip1.SetToolTip(import_profile_bt, "Import istniejącej bazy");
                toolTip1.SetToolTip(export_profile_bt, "Eksport bazy do nowego pliku");
                toolTip1.SetToolTip(add_profile_bt, "Dodawanie profilu");
                toolTip1.SetToolTip(edit_profile_bt, "Edycja profilu");
                toolTip1.SetToolTip(remove_profile_bt, "Usuwanie profilu");
                toolTip1.SetToolTip(settings_bt, "Opcje");
                toolTip1.SetToolTip(info_bt, "O programie");
                toolTip1.SetToolTip(exit_bt, "Wyjście z programu");
                // The embedded \r\n breaks the tooltip into two lines: a heading sentence, then
                // the four channel roles. OP, CL, ST and SBS are left untranslated in every
                // language.
                toolTip1.SetToolTip(help2_box1, "W sterownikach roletowych poszczególne kanały mają następujące funkcje: \r\nKanał 1 - Otwieranie (OP), Kanał 2 - Zamykanie (CL), Kanał 3 - Stop (ST), Kanał 4 - Krok po kroku (SBS)");
                toolTip1.SetToolTip(help2_box2, "W sterownikach roletowych poszczególne kanały mają następujące funkcje: \r\nKanał 1 - Otwieranie (OP), Kanał 2 - Zamykanie (CL), Kanał 3 - Stop (ST), Kanał 4 - Krok po kroku (SBS)");
                toolTip1.SetToolTip(help2_box3, "W sterownikach roletowych poszczególne kanały mają następujące funkcje: \r\nKanał 1 - Otwieranie (OP), Kanał 2 - Zamykanie (CL), Kanał 3 - Stop (ST), Kanał 4 - Krok po kroku (SBS)");

                // The table must have at least 57 elements, because indices run from 0 to 56; a
                // shorter array throws IndexOutOfRangeException partway through the block, leaving
                // some entries translated and others not. Entries that end in \r\n are whole log
                // lines meant to be appended to multi-line text as they are.
                tablicaSlow[0] = "Status programatora:         BRAK URZĄDZENIA\r\n";
                tablicaSlow[1] = "Nie można odczytać pliku piloty.dat.\r\nSpróbuj ponownie zainstalowć program.";
                tablicaSlow[2] = "Błąd odczytu pliku";
                tablicaSlow[3] = "Nie można wczytać poprzednich ustawień.";
                tablicaSlow[4] = "Problem z odczytem danych";
                // Escaped quotes and \r\n sequences with runs of spaces lay the message out over
                // three lines; the leading spaces position the lines by hand and would shift if
                // the text changed.
                tablicaSlow[5] = "W pole: \"Kod uwierzytelniający\" wpisano niedozwoloną wartość. \r\n            Dozwolone wartości to cyfry 0 - 9 oraz litery A - F.\r\n                      Niedozowlona jest wartość FFFF";
                tablicaSlow[6] = "Błąd danych wejściowych";
                // Starts with a closing bracket and ends with a line break, so it is meant to
                // follow other text on the same log line; callers that join it to a prefix depend
                // on that bracket staying first. Index 43 has the same shape for erasing.
                tablicaSlow[7] = "] Trwa programowanie pilota - czekaj\r\n";
                tablicaSlow[8] = "Nie wybrano modelu pilota\r\n";
                // Index 9 is a heading and indices 10 to 15 are indented, line-terminated items,
                // two per bank: missing button-to-channel assignment, then missing code. Their
                // four leading spaces indent them under the heading when they are joined into one
                // message.
                tablicaSlow[9] = "Brakuje informacji:\r\n";
                tablicaSlow[10] = "    Nie wskazano żadnego powiązania przycisku z kanałem (Bank 1).\r\n";
                tablicaSlow[11] = "    Nie ustawiono kodu uwierzytelniającego (Bank 1).\r\n";
                tablicaSlow[12] = "    Nie wskazano żadnego powiązania przycisku z kanałem (Bank 2).\r\n";
                tablicaSlow[13] = "    Nie ustawiono kodu uwierzytelniającego (Bank 2).\r\n";
                tablicaSlow[14] = "    Nie wskazano żadnego powiązania przycisku z kanałem (Bank 3).\r\n";
                tablicaSlow[15] = "    Nie ustawiono kodu uwierzytelniającego (Bank 3).\r\n";
                // Index 16 is the connected-status counterpart of index 0; both keep the same
                // label and column spacing so the status line stays aligned when one replaces the
                // other.
                tablicaSlow[16] = "Status programatora:         PODŁĄCZONY\r\n";
                tablicaSlow[17] = "\r\nKASOWANIE PILOTA UDANE!\r\n\r\n";
                tablicaSlow[18] = "\r\nPROGRAMOWANIE PILOTA UDANE!\r\n\r\n";
                // Holds the same text as the first item of each profile combo box.
                tablicaSlow[19] = "Własny profil";
                tablicaSlow[20] = "\r\nPROGRAMOWANIE PILOTA NIE POWIODŁO SIĘ\r\n\r\n";
                tablicaSlow[21] = "\r\nKASOWANIE PILOTA NIE POWIODŁO SIĘ\r\n\r\n";
                tablicaSlow[22] = "Program został nieprawidłowo zainstalowany. Zainstaluj program ponownie";
                tablicaSlow[23] = "Błąd aplikacji";
                tablicaSlow[24] = "Hasło zostało zmienione.";
                tablicaSlow[25] = "Hasło nie może być puste.";
                tablicaSlow[26] = "Nowe hasło i powtórzone hasło różnią się.";
                tablicaSlow[27] = "Podano nieprawidłowe hasło!";
                tablicaSlow[28] = "Operacja udana";
                tablicaSlow[29] = "Operacja nieudana";
                tablicaSlow[30] = "Nie można wybrać profilu. Nie rozpoznano modelu pilota.";
                tablicaSlow[31] = "Czy na pewno chcesz usunąć wybrany profil? Operacji nie można cofnąć.";
                tablicaSlow[32] = "Proszę potwierdzić";
                // File-dialog filter: pairs of description and pattern separated by '|', giving
                // two entries for the .pro and .prf extensions. The number of '|' separated parts
                // must stay even, or assigning it to a dialog's Filter throws ArgumentException.
                tablicaSlow[33] = "Pliki bazy profili GSOF (*.pro) | *.pro| Pliki bazy profili GSOFv2 (*.prf) | *.prf";
                tablicaSlow[34] = "Błąd zapisu pliku.";
                tablicaSlow[35] = "Nie można odczytać pliku. Dane zostały utracone.";
                tablicaSlow[36] = "Dodaj";
                tablicaSlow[37] = "Tworzenie profilu";
                tablicaSlow[38] = "Wybierz pilota";
                tablicaSlow[39] = "Edytowanie profilu";
                tablicaSlow[40] = "Zapisz";
                tablicaSlow[41] = "Nie można wykonać operacji. Nie rozpoznano modelu pilota.";
                tablicaSlow[42] = "Hasło zostało ustawione.";
                tablicaSlow[43] = "] Trwa kasowanie pamięci pilota - czekaj\r\n";
                tablicaSlow[44] = "Nie można odczytać pliku piloty.dat.\r\nSpróbuj ponownie zainstalować program.";
                tablicaSlow[45] = "Program do obsługi programatora GPROG";
                tablicaSlow[46] = "Hasło";
                tablicaSlow[47] = "Podaj hasło";
                tablicaSlow[48] = "Anuluj";
                tablicaSlow[49] = "O programie";
                tablicaSlow[50] = "Hasło niepoprawne";
                tablicaSlow[51] = "Sprawdź hasło";
                tablicaSlow[52] = "Domyślnym hasłem jest: renlabex";
                // Carries its own heading and indented item in one string, unlike indices 9 to 15,
                // which are meant to be combined.
                tablicaSlow[53] = "Nieprawidłowe dane:\r\n    Co najmniej dwa banki zawierają ten sam kod uwierzytelniający\r\n";
                tablicaSlow[54] = "W pole \"Stare hasło\" wpisz bieżące hasło";
                tablicaSlow[55] = "Podaj bieżące hasło";
                // Ends with a colon and space and no line break, so the caller has to append the
                // serial number itself.
                tablicaSlow[56] = "Rozpoznano pilota o numerze seryjnym: ";
            }
            // English block; it assigns the same targets in the same order as the Polish block.
            if (lang == "en")
            {
                // "Button" and "Channel N" match the labels used in the English channel-role
                // tooltips below.
                header_config1_grid.Rows[0].Cells["h1Button"].Value = "Button";
                header_config1_grid.Rows[0].Cells["h1Channel1"].Value = "Channel 1";
                header_config1_grid.Rows[0].Cells["h1Channel2"].Value = "Channel 2";
                header_config1_grid.Rows[0].Cells["h1Channel3"].Value = "Channel 3";
                header_config1_grid.Rows[0].Cells["h1Channel4"].Value = "Channel 4";

                header_config2_grid.Rows[0].Cells["h2Button"].Value = "Button";
                header_config2_grid.Rows[0].Cells["h2Channel1"].Value = "Channel 1";
                header_config2_grid.Rows[0].Cells["h2Channel2"].Value = "Channel 2";
                header_config2_grid.Rows[0].Cells["h2Channel3"].Value = "Channel 3";
                header_config2_grid.Rows[0].Cells["h2Channel4"].Value = "Channel 4";

                header_config3_grid.Rows[0].Cells["h3Button"].Value = "Button";
                header_config3_grid.Rows[0].Cells["h3Channel1"].Value = "Channel 1";
                header_config3_grid.Rows[0].Cells["h3Channel2"].Value = "Channel 2";
                header_config3_grid.Rows[0].Cells["h3Channel3"].Value = "Channel 3";
                header_config3_grid.Rows[0].Cells["h3Channel4"].Value = "Channel 4";

                // The "No." header corresponds to the ordinal column hLp.
                header_profile_grid.Rows[0].Cells["hLp"].Value = "No.";
                header_profile_grid.Rows[0].Cells["hKod"].Value = "Authentication code";
                header_profile_grid.Rows[0].Cells["hModel"].Value = "Remote's model";
                header_profile_grid.Rows[0].Cells["hNazwa"].Value = "Profile name";

                // The padding differs from the Polish captions, so tab widths change when
                // switching language.
                programming_page.Text = "   Programming   ";
                profiles_page.Text = "Profiles list   ";
                wybor_pilota_lb.Text = "Remote selection";
                wybor_profilu1_lb.Text = "Profile selection";
                wybor_profilu2_lb.Text = "Profile selection";
                wybor_profilu3_lb.Text = "Profile selection";
                kod_uwierzytelniajacy1_lb.Text = "Authentication code";
                kod_uwierzytelniajacy2_lb.Text = "Authentication code";
                kod_uwierzytelniajacy3_lb.Text = "Authentication code";
                powiazania1_lb.Text = "Remote buttons assignment to receiver channels";
                powiazania2_lb.Text = "Remote buttons assignment to receiver channels";
                powiazania3_lb.Text = "Remote buttons assignment to receiver channels";
                own_profile_bt1.Text = "Transform to custom profile";
                own_profile_bt2.Text = "Transform to custom profile";
                own_profile_bt3.Text = "Transform to custom profile";
                // Must equal tablicaSlow[19] in this block, as in the others.
                profile_box1.Items[0] = "Custom profile";
                profile_box2.Items[0] = "Custom profile";
                profile_box3.Items[0] = "Custom profile";
                nowa_baza_lb.Text = "New database";
                import_lb.Text = "Import";
                eksport_lb.Text = "Export";
                baza_profili_lb.Text = "Profiles database:";
                bank2_active_box.Text = "Activate Bank 2";
                bank3_active_box.Text = "Activate Bank 3";
                // Ends with a full stop where the Polish text has none; nothing here depends on
                // the trailing character.
                podpowiedz_pilotow_lb.Text = "Press and hold for 2 seconds any button on the remote to read the serial number."; 
                searchProfile_Button.Text = "Search"; 
                searchProfile_Button2.Text = "Search"; 
                searchProfile_Button3.Text = "Search"; 

                //dymki
                toolTip1.SetToolTip(help_box1, "Enter four-character authentication code. Allowed 0-9 digits and A-F letters, except FFFF"); 
                // Same tooltip as help_box1, whose line carries no number; all three banks share
                // the text.
                toolTip1.SetToolTip(help_box2, "Enter four-character authentication code. Allowed 0-9 digits and A-F letters, except FFFF");
                toolTip1.SetToolTip(help_box3, "Enter four-character authentication code. Allowed 0-9 digits and A-F letters, except FFFF");
                toolTip1.SetToolTip(rc_box, "Choose a remote model that you want to program");
                toolTip1.SetToolTip(program_bt, "Programming the remote control");
                toolTip1.SetToolTip(clear_bt, "Deleting the remote control");
                toolTip1.SetToolTip(new_profile_bt, "Creat new database");
                toolTip1.SetToolTip(import_profile_bt, "Import existing database");
                toolTip1.SetToolTip(export_profile_bt, "Export database to new file");
                toolTip1.SetToolTip(add_profile_bt, "Adding new profile");
                toolTip1.SetToolTip(edit_profile_bt, "Editing profile");
                toolTip1.SetToolTip(remove_profile_bt, "Deleting profile");
                toolTip1.SetToolTip(settings_bt, "Options");
                toolTip1.SetToolTip(info_bt, "About");
                toolTip1.SetToolTip(exit_bt, "Exit program");
                // Channel roles are listed with lowercase "channel" here, while the grid headers
                // above use "Channel".
                toolTip1.SetToolTip(help2_box1, "In roller shutter controllers, the channels have the following functions: \r\nchannel 1 - opening (OP), channel 2 - closing (CL), channel 3 - stop (ST), channel 4 - step by step (SBS)");
                toolTip1.SetToolTip(help2_box2, "In roller shutter controllers, the channels have the following functions: \r\nchannel 1 - opening (OP), channel 2 - closing (CL), channel 3 - stop (ST), channel 4 - step by step (SBS)");
                toolTip1.SetToolTip(help2_box3, "In roller shutter controllers, the channels have the following functions: \r\nchannel 1 - opening (OP), channel 2 - closing (CL), channel 3 - stop (ST), channel 4 - step by step (SBS)");



                // Status label with runs of spaces kept at the same width as index 16 so the
                // status column lines up.
                tablicaSlow[0] = "Programmer status:         NO DEVICE\r\n";
                tablicaSlow[1] = "Unable to read piloty.dat file.\r\n Try to reinstall program.";
                tablicaSlow[2] = "File reading error";
                tablicaSlow[3] = "Could not load previous settings";
                tablicaSlow[4] = "Reading data problem";
                // Uses typographic quotation marks instead of escaped straight quotes; both are
                // literal characters in the string and need no escaping.
                tablicaSlow[5] = "Illegal value entered in the „authentication code” field \r\n            Allowed 0-9 digits and A-F letters, except FFFF";
                tablicaSlow[6] = "Input data error";
                // Starts with a closing bracket like the Polish entry, so it can be joined to the
                // same prefix.
                tablicaSlow[7] = "] Programming in progress - wait\r\n";
                tablicaSlow[8] = "Remote model not selected\r\n";
                // Heading for the indented items at indices 10 to 15.
                tablicaSlow[9] = "Lack of details:\r\n";
                tablicaSlow[10] = "    Button assignment to channel not stated (Bank 1).\r\n";
                tablicaSlow[11] = "    Authentication code not set (Bank 1).\r\n";
                tablicaSlow[12] = "    Button assignment to channel not stated (Bank 2).\r\n";
                tablicaSlow[13] = "    Authentication code not set (Bank 2).\r\n";
                tablicaSlow[14] = "    Button assignment to channel not stated (Bank 3).\r\n";
                tablicaSlow[15] = "    Authentication code not set (Bank 3).\r\n";
                tablicaSlow[16] = "Programmer status:         CONNECTED\r\n";
                tablicaSlow[17] = "\r\nDELETING SUCCESSFUL!\r\n\r\n";
                tablicaSlow[18] = "\r\nPROGRAMMING SUCCESSFUL!\r\n\r\n";
                tablicaSlow[19] = "Custom profile";
                tablicaSlow[20] = "\r\nPROGRAMMING FAILED\r\n\r\n";
                tablicaSlow[21] = "\r\nDELETING FAILED\r\n\r\n";
                tablicaSlow[22] = "The program was installed improperly. Install the program again.";
                tablicaSlow[23] = "Application error";
                tablicaSlow[24] = "Password was changed.";
                tablicaSlow[25] = "Password can not be empty.";
                tablicaSlow[26] = "New password and repeated password are different.";
                tablicaSlow[27] = "Incorrect password!";
                tablicaSlow[28] = "Operation successful";
                tablicaSlow[29] = "Operation failed";
                tablicaSlow[30] = "Profile can not be selected. Remote model unrecognized.";
                tablicaSlow[31] = "Are you sure you want to delete selected profile? Deleting can not be undone.";
                tablicaSlow[32] = "Please confirm";
                // Two-entry filter, with the parts separated by '|' and the number of parts kept
                // even.
                tablicaSlow[33] = "BELSAVIO Profile database file (*.pro)| *.pro| GSOFTv2 Profile database file (*.prf)| *.prf";
                tablicaSlow[34] = "Writing file error.";
                tablicaSlow[35] = "File can not be read. Data has been lost.";
                tablicaSlow[36] = "Add";
                tablicaSlow[37] = "Profile creation";
                tablicaSlow[38] = "Choose remote";
                tablicaSlow[39] = "Profile editing";
                tablicaSlow[40] = "Save";
                tablicaSlow[41] = "Operation can not be done. Remote model unrecognized.";
                tablicaSlow[42] = "Password set";
                tablicaSlow[43] = "] Deleting in progress - wait\r\n";
                // Single-line text, while index 1 in this block puts a line break before the
                // reinstall hint.
                tablicaSlow[44] = "Unable to read piloty.dat file. Try to reinstall program.";
                tablicaSlow[45] = "GPROG programmer software";
                tablicaSlow[46] = "Password";
                tablicaSlow[47] = "Enter password:";
                tablicaSlow[48] = "Cancel";
                tablicaSlow[49] = "About";
                tablicaSlow[50] = "Invalid password";
                tablicaSlow[51] = "Check password";
                tablicaSlow[52] = "Default password is: renlabex";
                tablicaSlow[53] = "Invalid data:\r\n    At least two banks contain the same authentication code\r\n";
                tablicaSlow[54] = "Enter current password in to \"Old password\" field"; 
                tablicaSlow[55] = "Enter current password";
                // Same trailing-space layout as the Polish entry, so a serial number can be
                // appended directly.
                tablicaSlow[56] = "Detects the remote control with serial number: ";
            }




            // German block; it assigns the same targets as the other two, so the table is fully
            // rewritten here as well.
            if (lang == "de")
            {
                header_config1_grid.Rows[0].Cells["h1Button"].Value = "Knopf";
                header_config1_grid.Rows[0].Cells["h1Channel1"].Value = "Kanal 1";
                header_config1_grid.Rows[0].Cells["h1Channel2"].Value = "Kanal 2";
                header_config1_grid.Rows[0].Cells["h1Channel3"].Value = "Kanal 3";
                header_config1_grid.Rows[0].Cells["h1Channel4"].Value = "Kanal 4";

                header_config2_grid.Rows[0].Cells["h2Button"].Value = "Knopf";
                header_config2_grid.Rows[0].Cells["h2Channel1"].Value = "Kanal 1";
                header_config2_grid.Rows[0].Cells["h2Channel2"].Value = "Kanal 2";
                header_config2_grid.Rows[0].Cells["h2Channel3"].Value = "Kanal 3";
                header_config2_grid.Rows[0].Cells["h2Channel4"].Value = "Kanal 4";

                header_config3_grid.Rows[0].Cells["h3Button"].Value = "Knopf";
                header_config3_grid.Rows[0].Cells["h3Channel1"].Value = "Kanal 1";
                header_config3_grid.Rows[0].Cells["h3Channel2"].Value = "Kanal 2";
                header_config3_grid.Rows[0].Cells["h3Channel3"].Value = "Kanal 3";
                header_config3_grid.Rows[0].Cells["h3Channel4"].Value = "Kanal 4";

                // Grid header texts for the profile list; "Position" stands in the ordinal column.
                header_profile_grid.Rows[0].Cells["hLp"].Value = "Position";
                header_profile_grid.Rows[0].Cells["hKod"].Value = "Bestätigungscode";
                header_profile_grid.Rows[0].Cells["hModel"].Value = "Sendermodell";
                header_profile_grid.Rows[0].Cells["hNazwa"].Value = "Profilbezeichnung";

                // Different padding from the other languages, which changes the rendered tab
                // width.
                programming_page.Text = " Programmierung  ";
                profiles_page.Text = "Profilliste      ";
                wybor_pilota_lb.Text = "Senderauswahl";
                wybor_profilu1_lb.Text = "Profilauswahl";
                wybor_profilu2_lb.Text = "Profilauswahl";
                wybor_profilu3_lb.Text = "Profilauswahl";
                kod_uwierzytelniajacy1_lb.Text = "Bestätigungscode";
                kod_uwierzytelniajacy2_lb.Text = "Bestätigungscode";
                kod_uwierzytelniajacy3_lb.Text = "Bestätigungscode";
                powiazania1_lb.Text = "Verknüpfungen der Sendertasten mit Empfangerkanälen";
                powiazania2_lb.Text = "Verknüpfungen der Sendertasten mit Empfangerkanälen";
                powiazania3_lb.Text = "Verknüpfungen der Sendertasten mit Empfangerkanälen";
                own_profile_bt1.Text = "Ins Eigenprofill abändern";
                own_profile_bt2.Text = "Ins Eigenprofill abändern";
                own_profile_bt3.Text = "Ins Eigenprofill abändern";
                // Must equal tablicaSlow[19] in this block.
                profile_box1.Items[0] = "Eigenprofil";
                profile_box2.Items[0] = "Eigenprofil";
                profile_box3.Items[0] = "Eigenprofil";
                nowa_baza_lb.Text = "Neue Datenbank";
                import_lb.Text = "Import";
                eksport_lb.Text = "Export";
                baza_profili_lb.Text = "Profildatenbank:";
                // The bank checkboxes use "Datenbank" here, the same word as the database label,
                // while the other languages use a separate word for bank.
                bank2_active_box.Text = "Datenbank 2 aktivieren";
                bank3_active_box.Text = "Datenbank 3 aktivieren";
                podpowiedz_pilotow_lb.Text = "Um die Seriennummer des Senders abzulesen, soll man eine beliebige Taste dieses Senders drücken und für 2 Sek. gedrückt halten.";
                searchProfile_Button.Text = "Suchen";
                searchProfile_Button2.Text = "Suchen";
                searchProfile_Button3.Text = "Suchen";

                //dymki
                toolTip1.SetToolTip(help_box1, "Man muss aus 4 Zeichen bestehenden Bestätigungscode angeben. Zulässig sind Ziffern von 0 bis 9 und Buchstaben A-F mit der Ausnahme von Kombination FFFF");
                // Tooltip shared by all three bank help boxes.
                toolTip1.SetToolTip(help_box2, "Man muss aus 4 Zeichen bestehenden Bestätigungscode angeben. Zulässig sind Ziffern von 0 bis 9 und Buchstaben A-F mit der Ausnahme von Kombination FFFF");
                toolTip1.SetToolTip(help_box3, "Man muss aus 4 Zeichen bestehenden Bestätigungscode angeben. Zulässig sind Ziffern von 0 bis 9 und Buchstaben A-F mit der Ausnahme von Kombination FFFF");
                toolTip1.SetToolTip(rc_box, "Wählen Sie das Sendermodell, das Sie programmieren möchten");
                toolTip1.SetToolTip(program_bt, "Sender programmieren");
                toolTip1.SetToolTip(clear_bt, "Den Sender löschen");
                toolTip1.SetToolTip(new_profile_bt, "Die neue Datenbank bilden");
                toolTip1.SetToolTip(import_profile_bt, "Die vorhandene Datenbank importieren");
                toolTip1.SetToolTip(export_profile_bt, "Die Datenbank ins neue Profil exportieren");
                toolTip1.SetToolTip(add_profile_bt, "neues Profil");
                toolTip1.SetToolTip(edit_profile_bt, "Das Profil bearbeiten");
                toolTip1.SetToolTip(remove_profile_bt, "Profil löschen");
                toolTip1.SetToolTip(settings_bt, "Optionen");
                toolTip1.SetToolTip(info_bt, "Über das Programm");
                toolTip1.SetToolTip(exit_bt, "Beenden");
                // Uses en dashes between channel and role for the first three channels and a
                // hyphen for the fourth; they are distinct characters in the string.
                toolTip1.SetToolTip(help2_box1, "In den Rolladensteuerungen haben die bestimmten Kanäle die folgenden Funktionen: \r\nKanal 1 – Öffnen (OP), Kanal 2 – Schließen (CL), Kanal 3 – Stopp (ST), Kanal 4 - Schritt für Schritt (SBS)");
                toolTip1.SetToolTip(help2_box2, "In den Rolladensteuerungen haben die bestimmten Kanäle die folgenden Funktionen: \r\nKanal 1 – Öffnen (OP), Kanal 2 – Schließen (CL), Kanal 3 – Stopp (ST), Kanal 4 - Schritt für Schritt (SBS)");
                toolTip1.SetToolTip(help2_box3, "In den Rolladensteuerungen haben die bestimmten Kanäle die folgenden Funktionen: \r\nKanal 1 – Öffnen (OP), Kanal 2 – Schließen (CL), Kanal 3 – Stopp (ST), Kanal 4 - Schritt für Schritt (SBS)");


                // Status line padded with spaces like the other languages, and paired with index
                // 16.
                tablicaSlow[0] = "Status des Programmwählers:         ANLAGE FEHLT\r\n";
                tablicaSlow[1] = "Die Ablesung des Datenformats piloty.dat nicht möglich.\r\n           Das Programm noch einmal installieren.";
                tablicaSlow[2] = "Die Dateiablesung falsch";
                tablicaSlow[3] = "Man kan vorige Einstellungen nicht hochladen.";
                tablicaSlow[4] = "Die Dateiablesung falsch";
                // Leading spaces and \r\n lay out a two-line message by hand; it uses typographic
                // quotes, so no escaping is needed.
                tablicaSlow[5] = "          Als “Bestätigungscode” wurde verbotene Kombination von FFFF eingeschrieben.\r\n Zulässig sind Ziffern von 0 bis 9 und Buchstaben A-F mit der Ausnahme von Kombination FFFF."; 
                tablicaSlow[6] = "Eingangsdateifehler";
                tablicaSlow[7] = "] Senderprogrammierung dauert – Bitte warten\r\n";
                tablicaSlow[8] = "Kein Sendermodell wurde ausgewählt\r\n";
                tablicaSlow[9] = "Informationen fehlen:\r\n";
                // '\xA0' is a char; adding it to a string produces a string containing a no-break
                // space, which keeps the two neighbouring words on one line when the message
                // wraps. Indices 12 and 14 use the same construct.
                tablicaSlow[10] = "    Es wurde keine Verknüpfung" + '\xA0' + "mit dem Kanal hingewiesen (Datenbank 1).\r\n";
                tablicaSlow[11] = "    Es wurde keinen Bestätigungscode angegeben (Datenbank 1).\r\n";
                tablicaSlow[12] = "    Es wurde keine Verknüpfung" + '\xA0' + "mit dem Kanal hingewiesen (Datenbank 2).\r\n";
                tablicaSlow[13] = "    Es wurde keinen Bestätigungscode angegeben (Datenbank 2).\r\n";
                tablicaSlow[14] = "    Es wurde keine Verknüpfung" + '\xA0' + "mit dem Kanal hingewiesen (Datenbank 3).\r\n";
                tablicaSlow[15] = "    Es wurde keinen Bestätigungscode angegeben (Datenbank 3).\r\n";
                tablicaSlow[16] = "Status des Programmwählers:         ANGESCHALTET\r\n";
                tablicaSlow[17] = "\r\nSENDERSPEICHER WURDE GELÖSCHT\r\n\r\n";
                tablicaSlow[18] = "\r\nSENDERPROGRAMMIERUNG IST GELUNGEN\r\n\r\n";
                tablicaSlow[19] = "Eigenprofil";
                tablicaSlow[20] = "\r\nSENDERPROGRAMMIERUNG IST NICHT GELUNGEN\r\n\r\n";
                tablicaSlow[21] = "\r\nSENDERSPEICHER WURDE NICHT GELÖSCHT\r\n\r\n";
                tablicaSlow[22] = "Programm wurde falsch installiert. Das Programm noch einmal installieren.";
                tablicaSlow[23] = "Applikationfehler";
                tablicaSlow[24] = "Passwort wurde geändert.";
                tablicaSlow[25] = "Passwortfeld kann nicht leer sein.";
                tablicaSlow[26] = "Das neue und das wiederholte Passwort gehen auseinander.";
                tablicaSlow[27] = "Passwort falsch";
                tablicaSlow[28] = "Vorgang ist gelungen";
                tablicaSlow[29] = "Vorgang ist nicht gelungen";
                tablicaSlow[30] = "Man kann das Profil nicht wählen. Das Sendermodell wurde nicht erkannt.";
                tablicaSlow[31] = "Möchten Sie das ausgewählte Profil löschen? Der Vorgang kann nicht wiederrufen werden.";
                tablicaSlow[32] = "Bitte bestätigen";
                // Two-entry filter with an even number of '|' separated parts, the same structure
                // as the other languages.
                tablicaSlow[33] = "BELSAVIO Profiledatenbank (*.pro)| *.pro| GSOFTv2 Profiledatenbank (*.prf)| *.prf";
                tablicaSlow[34] = "Dateispeicherung falsch";
                tablicaSlow[35] = "Datei kann nicht abgelesen werden. Die Daten sind verlosen.";
                tablicaSlow[36] = "Hinzufügen";
                tablicaSlow[37] = "Profilbildung";
                tablicaSlow[38] = "Senderauswahl";
                tablicaSlow[39] = "das Profil bearbeiten";
                tablicaSlow[40] = "Abspeichern";
                tablicaSlow[41] = "Man kann den Vorgang nicht vollenden. Das Sendermodell nicht erkannt.";
                tablicaSlow[42] = "Passwort wurde eingestellt.";
                tablicaSlow[43] = "] Senderspeicher wird gelöscht – Bitte warten\r\n";
                tablicaSlow[44] = "Die Ablesung des Datenformats piloty.dat nicht möglich.\r\n           Das Programm noch einmal installieren.";
                tablicaSlow[45] = "Das Programm zur Bedienung des Programmwählers GPROG";
                tablicaSlow[46] = "Passwort";
                tablicaSlow[47] = "Passwort:";
                tablicaSlow[48] = "Abbrechen";
                tablicaSlow[49] = "Über das Programm";
                tablicaSlow[50] = "Passwort falsch";
                tablicaSlow[51] = "Passwort überprüfen";
                tablicaSlow[52] = "Standard-Passwort: renlabex";
                tablicaSlow[53] = "Ungültige Daten:\r\n    Mindestens zwei Banken enthalten die gleiche Bestätigungscode\r\n";
                tablicaSlow[54] = "Bitte ins Feld \"Alte Passwort\"  aktuelles Passwort eintragen";
                tablicaSlow[55] = "Aktuelles Passwort eingeben";
                // Ends with a colon and space, so the caller appends the serial number directly.
                tablicaSlow[56] = "Erkannter Sender mit der folgenden Seriennummer: ";
            }
        }



    }
         
}
