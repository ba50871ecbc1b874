/*
 * Main window of a tool that edits profile databases in two formats. The newer .prf format is a
 * ProfileBase of Profile records, each with a list of buttons and the channels they use. The older
 * .pro format is a list of ODBIORNIK records that keep one bit mask per grid row. Nearly every
 * operation has one overload per format, and profileDatabaseType decides whether myProfiles or
 * mojeOdbiorniki is the live collection. Loading fills a grid and three bank combo boxes. Choosing
 * a profile in a box copies its group code and channel ticks into that bank's controls and locks
 * them, while the placeholder item unlocks them, and bank 1's remote model in rc_box filters what
 * banks 2 and 3 offer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BELSAVIO
{
    public partial class belsavio_form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Text table read by fixed index throughout the form; entry 19 is the placeholder put
        /// first in every profile box, and the handlers compare the selected item with it by value
        /// to tell manual entry from a stored profile.
        /// </summary>
        private string[] tablicaSlow = new string[57];
        /// <summary>
        /// Settings object loaded in the constructor; its language is passed to the profile editor
        /// and picks the About label position, and its table supplies the stored password hash.
        /// </summary>
        private Settings mySettings = new Settings();
        /// <summary>
        /// New-format profile base, live only while profileDatabaseType is NEW; the .prf loader
        /// fills it by reference, and an export to the other format converts it.
        /// </summary>
        private ProfileBase myProfiles = new ProfileBase();
        /// <summary>
        /// Old-format record list, live only while profileDatabaseType is OLD; a .pro load replaces
        /// it only after the file was read without failure.
        /// </summary>
        private List<ODBIORNIK> mojeOdbiorniki = new List<ODBIORNIK>();
        /// <summary>
        /// Path of the open base; add, edit and remove save straight to this file, and it stays
        /// empty until a load succeeds.
        /// </summary>
        private string globalProfileBaseName = "";
        /// <summary>
        /// Starts as NEW, so until a .pro file is loaded every handler works on myProfiles.
        /// </summary>
        private ProfDbType profileDatabaseType = ProfDbType.NEW;
        /// <summary>
        /// Per-user registry key opened or created in the constructor and kept open for the form's
        /// lifetime.
        /// </summary>
        private Microsoft.Win32.RegistryKey key;
        /// <summary>
        /// Twenty-byte buffer that Load_hasloSHA_from_settings fills from the settings table during
        /// construction.
        /// </summary>
        private byte[] hasloSHA = new byte[20];
        private string haslo = "";
        /// <summary>
        /// True only when the registry value read in the constructor is the string "no"; a missing
        /// value casts to null and leaves it false.
        /// </summary>
        private bool passwordRequired;
        private bool passwordModified;
        private string main_directory;

        //klucz XOR rekordow starej bazy profili (.pro), po jednym bajcie na kazdy ze 106 bajtow rekordu
        private byte[] kluczA = new byte[106]
        {
            0x80, 0xDD, 0x3F, 0x92, 0x51, 0xFA, 0xC8, 0xD6, 0x86, 0xC3, 0xEE, 0x06, 0x57, 0x40, 0x4B, 0x3E,
            0xC6, 0x9A, 0x02, 0x62, 0xDF, 0x6C, 0x0F, 0x6B, 0xAE, 0xAD, 0x25, 0x8D, 0x9E, 0xF3, 0x98, 0xDF,
            0xE8, 0xFE, 0xA6, 0x83, 0x77, 0x2E, 0xEA, 0x75, 0xB9, 0x6F, 0xB3, 0xF7, 0xDF, 0xFF, 0x40, 0x99,
            0x21, 0xE2, 0x47, 0xEF, 0x95, 0x28, 0xDC, 0xD3, 0xB6, 0xE3, 0x14, 0x21, 0xF5, 0xBB, 0xA9, 0x67,
            0xE0, 0x3B, 0x68, 0xD2, 0xBB, 0xF6, 0x3E, 0x01, 0x84, 0xA0, 0x6E, 0x3A, 0xA5, 0x63, 0x6C, 0xBD,
            0xAB, 0x8C, 0x45, 0xB0, 0xCD, 0x4E, 0x0E, 0x55, 0xFF, 0x90, 0x27, 0x61, 0x3D, 0x2C, 0xEF, 0x7C,
            0x9B, 0x6D, 0x59, 0x61, 0xFD, 0xE5, 0xA9, 0x3D, 0xF1, 0x23
        };

        /// <summary>
        /// Settings that cannot be read leave Polish and an empty password hash. The banks 2 and 3
        /// start switched off.
        /// </summary>
        public belsavio_form()
        {
            // Designer controls must exist before any of the code below touches the boxes, grids
            // and check boxes.
            InitializeComponent();

            // Folder under the user's roaming application data, built before CheckForDirectories
            // runs so that call can see it.
            main_directory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BELSAVIO";
            CheckForDirectories();

            // CreateSubKey opens the key if it already exists, so this works on first and later
            // starts alike.
            key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\BELSAVIO");
            passwordRequired = (string)key.GetValue("otwarty") == "no";

            // Settings are loaded before the password hash and the language are taken from them,
            // so the two calls below see the stored values.
            Load_settings(ref mySettings);
            Load_hasloSHA_from_settings(mySettings.table);
            Set_application_language(mySettings.language);

            // Choosing index 0 puts each bank on the placeholder entry; whenever the index
            // changes, the matching SelectedIndexChanged handler runs and unlocks that bank's
            // parameters for manual entry.
            profile_box1.SelectedIndex = 0;
            profile_box2.SelectedIndex = 0;
            profile_box3.SelectedIndex = 0;
            // Runs after the boxes have been set so each activation service reads the current
            // check state and selection, and locks or unlocks banks 2 and 3 to match.
            Bank2_activation_service();
            Bank3_activation_service();

            // The first log line depends on whether Find_programmer returns an object: non-null
            // writes entry 16, null writes entry 0.
            log_box.AppendText(Find_programmer() != null ? tablicaSlow[16] : tablicaSlow[0]);
        }

        /// <summary>
        /// Rebuilds the profile grid and the three bank boxes from a new-format base. Every box is
        /// cleared down to the placeholder, which drops its selection, so callers that want the old
        /// choices back must save the box texts first and call Return_all_profiles afterwards.
        /// </summary>
        private void Update_profiles_component(ProfileBase baseToLoad)
        {
            // Read before the boxes are cleared, because clearing box 1 loses its selection; an
            // index above 0 means a real profile was chosen in bank 1.
            bool bank1_active = false;

            if (profile_box1.SelectedIndex > 0)
                bank1_active = true;

            profile_box1.Items.Clear();
            profile_box1.Items.Add(tablicaSlow[19]);
            profile_box2.Items.Clear();
            profile_box2.Items.Add(tablicaSlow[19]);
            profile_box3.Items.Clear();
            profile_box3.Items.Add(tablicaSlow[19]);

            profile_grid.Rows.Clear();

            // One grid row per profile, in list order, so row i and list index i refer to the same
            // profile.
            for (int i = 0; i < baseToLoad.profiles.Count; i++)
            {
                profile_grid.Rows.Add();

                // Even rows are shaded to stripe the grid; with three profiles, rows 0 and 2 get
                // WhiteSmoke and row 1 keeps the default colour.
                if (i % 2 == 0)
                {
                    profile_grid.Rows[i].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    profile_grid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Beige;
                }

                // The number column is 1-based: the first profile shows "1".
                profile_grid.Rows[i].Cells["lp"].Value = (i + 1).ToString();
                profile_grid.Rows[i].Cells["kod"].Value = baseToLoad.profiles[i].gCode;
                profile_grid.Rows[i].Cells["model"].Value = Convert_rc_type_to_string(baseToLoad.profiles[i].rcType);
                profile_grid.Rows[i].Cells["nazwa"].Value = baseToLoad.profiles[i].profileName;

                // Items use the form "name - model", the same format Find_correct_profile splits
                // on its last '-' to find the profile again.
                profile_box1.Items.Add(baseToLoad.profiles[i].profileName + " - " + Convert_rc_type_to_string(baseToLoad.profiles[i].rcType));

                // With a profile chosen in bank 1, boxes 2 and 3 list every profile unfiltered;
                // otherwise they are filled only by Filter_profiles_items below.
                if (bank1_active)
                {
                    profile_box2.Items.Add(baseToLoad.profiles[i].profileName + " - " + Convert_rc_type_to_string(baseToLoad.profiles[i].rcType));
                    profile_box3.Items.Add(baseToLoad.profiles[i].profileName + " - " + Convert_rc_type_to_string(baseToLoad.profiles[i].rcType));
                }
            }

            // Mask 3 refills both box 2 and box 3, keeping only profiles whose model matches
            // rc_box, or all profiles when rc_box has no recognised selection.
            if (!bank1_active)
                Filter_profiles_items(rc_box.SelectedIndex, baseToLoad, 3);

            // Runs after every rebuild, so the add, edit, remove and clean buttons can be used as
            // soon as any base, even an empty one, is shown.
            Enable_profile_edition();
        }

        /// <summary>
        /// Old-format counterpart of the ProfileBase overload: the model column and the box items
        /// show the modelPilota string as the file stores it.
        /// </summary>
        private void Update_profiles_component(List<ODBIORNIK> baseToLoad)
        {
            // Same capture as in the ProfileBase overload: it must happen before box 1 is cleared.
            bool bank1_active = false;

            if (profile_box1.SelectedIndex > 0)
                bank1_active = true;

            profile_box1.Items.Clear();
            profile_box1.Items.Add(tablicaSlow[19]);
            profile_box2.Items.Clear();
            profile_box2.Items.Add(tablicaSlow[19]);
            profile_box3.Items.Clear();
            profile_box3.Items.Add(tablicaSlow[19]);

            profile_grid.Rows.Clear();

            for (int i = 0; i < baseToLoad.Count; i++)
            {
                profile_grid.Rows.Add();

                if (i % 2 == 0)
                {
                    profile_grid.Rows[i].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    profile_grid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Beige;
                }

                profile_grid.Rows[i].Cells["lp"].Value = (i + 1).ToString();
                profile_grid.Rows[i].Cells["kod"].Value = baseToLoad[i].kodGrupy;
                profile_grid.Rows[i].Cells["model"].Value = baseToLoad[i].modelPilota;
                profile_grid.Rows[i].Cells["nazwa"].Value = baseToLoad[i].opisGrupy;

                // The model part is modelPilota verbatim, so Find_correct_profile for this format
                // compares it as a plain string.
                profile_box1.Items.Add(baseToLoad[i].opisGrupy + " - " + baseToLoad[i].modelPilota);

                if (bank1_active)
                {
                    profile_box2.Items.Add(baseToLoad[i].opisGrupy + " - " + baseToLoad[i].modelPilota);
                    profile_box3.Items.Add(baseToLoad[i].opisGrupy + " - " + baseToLoad[i].modelPilota);
                }
            }

            // Refills boxes 2 and 3 by the rc_box model when bank 1 is still on the placeholder.
            if (!bank1_active)
                Filter_profiles_items(rc_box.SelectedIndex, baseToLoad, 3);

            Enable_profile_edition();
        }

        /// <summary>
        /// Switches on the four base-editing buttons; nothing in the code shown here turns them off
        /// again.
        /// </summary>
        private void Enable_profile_edition()
        {
            add_profile_bt.Enabled = true;
            edit_profile_bt.Enabled = true;
            remove_profile_bt.Enabled = true;
            clean_base_BT.Enabled = true;
        }

        /// <summary>
        /// Refills box 2 and/or box 3 with old-format profiles of the remote model chosen in
        /// rc_box. Bit 1 of bankSel selects box 2 and bit 2 selects box 3, so 1 touches only box 2,
        /// 2 only box 3, and 3 both; a box that is not selected keeps its items.
        /// </summary>
        private void Filter_profiles_items(int index, List<ODBIORNIK> myOdb, int bankSel)
        {
            if ((bankSel & 1) == 1)
            {
                profile_box2.Items.Clear();
                profile_box2.Items.Add(tablicaSlow[19]);
            }

            if (((bankSel & 2) >> 1) == 1)
            {
                profile_box3.Items.Clear();
                profile_box3.Items.Add(tablicaSlow[19]);
            }

            string chosenModel = "";
            // rc_box positions 0 to 5 map to fixed model strings, and only records whose
            // modelPilota equals that string exactly are listed.
            switch(index)
            {
                case 0:
                    chosenModel = "Neo1 Galactic";
                    break;

                case 1:
                    chosenModel = "Neo2 Galactic";
                    break;

                case 2:
                    chosenModel = "Mix Galactic";
                    break;

                case 3:
                    chosenModel = "Neon Galactic";
                    break;

                case 4:
                    chosenModel = "Art Galactic";
                    break;

                case 5:
                    chosenModel = "Easykey Galactic";
                    break;

                // Any other index, such as -1 when rc_box has nothing selected, lists every record
                // in the chosen boxes and returns before the model filter below.
                default:
                    foreach(ODBIORNIK o in myOdb)
                    {
                        if ((bankSel & 1) == 1)
                            profile_box2.Items.Add(o.opisGrupy + " - " + o.modelPilota);

                        if (((bankSel & 2) >> 1) == 1)
                            profile_box3.Items.Add(o.opisGrupy + " - " + o.modelPilota);
                    }
                    return;
            }

            // Example: index 1 gives "Neo2 Galactic", and with bankSel 3 each record with that
            // model is added to both boxes after their placeholder.
            foreach(ODBIORNIK o in myOdb)
            {
                if (o.modelPilota == chosenModel)
                {
                    if ((bankSel & 1) == 1)
                        profile_box2.Items.Add(o.opisGrupy + " - " + o.modelPilota);

                    if (((bankSel & 2) >> 1) == 1)
                        profile_box3.Items.Add(o.opisGrupy + " - " + o.modelPilota);
                }
            }
        }

        /// <summary>
        /// New-format counterpart of the filter above: the same bankSel mask and the same rc_box
        /// positions, but the match is on the RcType enum, and the item text is rebuilt with
        /// Convert_rc_type_to_string.
        /// </summary>
        private void Filter_profiles_items(int index, ProfileBase myProfBase, int bankSel)
        {
            if ((bankSel & 1) == 1)
            {
                profile_box2.Items.Clear();
                profile_box2.Items.Add(tablicaSlow[19]);
            }

            if (((bankSel & 2) >> 1) == 1)
            {
                profile_box3.Items.Clear();
                profile_box3.Items.Add(tablicaSlow[19]);
            }

            // Stays unknow only on the default path, which returns before the comparison loop.
            RcType chosenModel = RcType.unknow;
            switch (index)
            {
                case 0:
                    chosenModel = RcType.neo1;
                    break;

                case 1:
                    chosenModel = RcType.neo2;
                    break;

                case 2:
                    chosenModel = RcType.mix;
                    break;

                case 3:
                    chosenModel = RcType.neon;
                    break;

                case 4:
                    chosenModel = RcType.art;
                    break;

                case 5:
                    chosenModel = RcType.easykey;
                    break;

                // With no recognised model every profile is listed, whatever its rcType.
                default:
                    foreach (Profile o in myProfBase.profiles)
                    {
                        if ((bankSel & 1) == 1)
                            profile_box2.Items.Add(o.profileName + " - " + Convert_rc_type_to_string(o.rcType));

                        if (((bankSel & 2) >> 1) == 1)
                            profile_box3.Items.Add(o.profileName + " - " + Convert_rc_type_to_string(o.rcType));
                    }
                    return;
            }

            foreach (Profile o in myProfBase.profiles)
            {
                if (o.rcType == chosenModel)
                {
                    if ((bankSel & 1) == 1)
                        profile_box2.Items.Add(o.profileName + " - " + Convert_rc_type_to_string(o.rcType));

                    if (((bankSel & 2) >> 1) == 1)
                        profile_box3.Items.Add(o.profileName + " - " + Convert_rc_type_to_string(o.rcType));
                }
            }
        }

        //Metoda wczytuje plik aktualizujac zawartosc glownego okna programu
        private bool Load_profile_database_file(string openFileName)
        {
            // Returns true only when a file of a known extension was read without failure; the
            // caller can rely on globalProfileBaseName and profileDatabaseType changing only in
            // that case.
            bool bOK = false;

            // A name without any '.' returns false at once and leaves the file name box as it was.
            if (openFileName.Contains("."))
            {
                // The extension is everything from the last '.', compared case-sensitively, so
                // ".PRF" or ".Pro" matches neither branch and the result is false.
                string extension = openFileName.Substring(openFileName.LastIndexOf('.'));

                if (extension == ".prf")
                {
                    // Load_profiles writes into myProfiles by reference, and the grid is rebuilt
                    // only when it reports success.
                    if (Load_profiles(ref myProfiles, openFileName))
                    {
                        Update_profiles_component(myProfiles);
                        globalProfileBaseName = openFileName;
                        profileDatabaseType = ProfDbType.NEW;
                        bOK = true;
                    }
                    else
                    {
                        bOK = false;
                    }
                }
                else if (extension == ".pro")
                {
                    // The file is read into a new list, so a failed load keeps the open base's
                    // profiles, globalProfileBaseName and profileDatabaseType.
                    List<ODBIORNIK> wczytane = new List<ODBIORNIK>();

                    if (Load_odbiorniki(ref wczytane, openFileName))
                    {
                        mojeOdbiorniki = wczytane;
                        Update_profiles_component(mojeOdbiorniki);
                        globalProfileBaseName = openFileName;
                        profileDatabaseType = ProfDbType.OLD;
                        bOK = true;
                    }
                    else
                    {
                        bOK = false;
                    }
                }

                // Shows the name of the base that is open now, which after a failed load is still
                // the earlier file.
                nazwaPlikuBox.Text = globalProfileBaseName;
            }

            return bOK;
        }

        /// <summary>
        /// Copies the profile chosen in bank 1 into its controls, from the collection of the open
        /// format. The placeholder unlocks the remote model, group code and grid for manual entry,
        /// while a stored profile locks them and shows the button that returns to manual entry.
        /// </summary>
        private void profile_box1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (profile_box1.SelectedIndex >= 0)
            {
                if (profileDatabaseType == ProfDbType.OLD)
                {
                    // The item text, "name - model", is passed on and split back into its two
                    // parts by Find_correct_profile.
                    Fill_components_from_profile_data(ref mojeOdbiorniki, profile_box1.Items[profile_box1.SelectedIndex].ToString(), Bank.BANK1);
                }
                else
                {
                    Fill_components_from_profile_data(ref myProfiles, profile_box1.Items[profile_box1.SelectedIndex].ToString(), Bank.BANK1);
                }

                // Filling runs before locking, so the values shown belong to the new choice when
                // the controls are greyed out.
                if (profile_box1.SelectedItem.Equals(tablicaSlow[19]))
                {
                    Unlock_gParameters(Bank.BANK1);
                }
                else
                {
                    Lock_gParameters(Bank.BANK1);
                }
            }
        }

        /// <summary>
        /// Bank 2 version of the box 1 handler; it changes only bank 2's group code and grid, and
        /// leaves rc_box alone.
        /// </summary>
        private void profile_box2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (profile_box2.SelectedIndex >= 0)
            {
                if (profileDatabaseType == ProfDbType.OLD)
                {
                    Fill_components_from_profile_data(ref mojeOdbiorniki, profile_box2.Items[profile_box2.SelectedIndex].ToString(), Bank.BANK2);
                }
                else
                {
                    Fill_components_from_profile_data(ref myProfiles, profile_box2.Items[profile_box2.SelectedIndex].ToString(), Bank.BANK2);
                }

                if (profile_box2.SelectedItem.Equals(tablicaSlow[19]))
                {
                    Unlock_gParameters(Bank.BANK2);
                }
                else
                {
                    Lock_gParameters(Bank.BANK2);
                }
            }
        }

        /// <summary>
        /// Bank 3 version of the box 1 handler, affecting only bank 3's group code and grid.
        /// </summary>
        private void profile_box3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (profile_box3.SelectedIndex >= 0)
            {
                if (profileDatabaseType == ProfDbType.OLD)
                {
                    Fill_components_from_profile_data(ref mojeOdbiorniki, profile_box3.Items[profile_box3.SelectedIndex].ToString(), Bank.BANK3);
                }
                else
                {
                    Fill_components_from_profile_data(ref myProfiles, profile_box3.Items[profile_box3.SelectedIndex].ToString(), Bank.BANK3);
                }

                if (profile_box3.SelectedItem.Equals(tablicaSlow[19]))
                {
                    Unlock_gParameters(Bank.BANK3);
                }
                else
                {
                    Lock_gParameters(Bank.BANK3);
                }
            }
        }

        /// <summary>
        /// Copies an old-format record into one bank: its group code, the remote model (bank 1
        /// only), and its row masks as ticks in that bank's grid. When the bank is 1, boxes 2 and 3
        /// are then refiltered by the new model, and their earlier choices are restored where they
        /// still exist.
        /// </summary>
        private void Fill_components_from_profile_data(ref List<ODBIORNIK> odb, string profName, Bank bank)
        {
            // A name with no matching record gives -1, and then nothing in the form changes.
            int index = Find_correct_profile(ref odb, profName);

            if (index >= 0)
            {
                switch (bank)
                {
                    case Bank.BANK1:
                        gCode1_box.Text = odb[index].kodGrupy;
                        break;

                    case Bank.BANK2:
                        gCode2_box.Text = odb[index].kodGrupy;
                        break;

                    case Bank.BANK3:
                        gCode3_box.Text = odb[index].kodGrupy;
                        break;

                    default:
                        break;
                }

                // The model is matched by comparing rc_box item text with modelPilota; only bank 1
                // moves rc_box, because rc_box belongs to bank 1 and drives the filtering of the
                // other banks.
                for (int i = 0; i < rc_box.Items.Count; i++)
                {
                    if (rc_box.Items[i].ToString() == odb[index].modelPilota)
                    {
                        if (bank == Bank.BANK1)  //to ustawia comboboxa tylko w tej sesji, na potrzeby wypelnienia siatki danych
                        {
                            rc_box.SelectedIndex = i;
                            break;
                        }
                    }
                }

                //w przypadku starej bazy profilow dane musza byc wczytywane do odpowiednich siatek, ktore mimo wszystko (przez kompatybilnosc nowej i starej bazy profilow) zawieraja 16 linii
                if (config1_grid.RowCount <= 16)
                {
                    // Each konfiguracja entry is a row mask: bit 1 ticks column 4, bit 2 column 3,
                    // bit 4 column 2 and bit 8 column 1. For example, a value of 5 ticks columns 4
                    // and 2. The grid is cleared first so ticks from the previous profile do not
                    // remain.
                    switch (bank)
                    {
                        case Bank.BANK1:
                            Clear_config_grid(Bank.BANK1);

                            for (int i = 0; i < config1_grid.RowCount; i++)
                            {
                                if ((odb[index].konfiguracja[i] & 1) != 0)
                                {
                                    config1_grid.Rows[i].Cells[4].Value = true;
                                }

                                if ((odb[index].konfiguracja[i] & 2) != 0)
                                {
                                    config1_grid.Rows[i].Cells[3].Value = true;
                                }

                                if ((odb[index].konfiguracja[i] & 4) != 0)
                                {
                                    config1_grid.Rows[i].Cells[2].Value = true;
                                }

                                if ((odb[index].konfiguracja[i] & 8) != 0)
                                {
                                    config1_grid.Rows[i].Cells[1].Value = true;
                                }
                            }
                            break;

                        case Bank.BANK2:
                            Clear_config_grid(Bank.BANK2);

                            for (int i = 0; i < config2_grid.RowCount; i++)
                            {
                                if ((odb[index].konfiguracja[i] & 1) != 0)
                                {
                                    config2_grid.Rows[i].Cells[4].Value = true;
                                }

                                if ((odb[index].konfiguracja[i] & 2) != 0)
                                {
                                    config2_grid.Rows[i].Cells[3].Value = true;
                                }

                                if ((odb[index].konfiguracja[i] & 4) != 0)
                                {
                                    config2_grid.Rows[i].Cells[2].Value = true;
                                }

                                if ((odb[index].konfiguracja[i] & 8) != 0)
                                {
                                    config2_grid.Rows[i].Cells[1].Value = true;
                                }
                            }                    
                            break;

                        case Bank.BANK3:
                            Clear_config_grid(Bank.BANK3);

                            for (int i = 0; i < config3_grid.RowCount; i++)
                            {
                                if ((odb[index].konfiguracja[i] & 1) != 0)
                                {
                                    config3_grid.Rows[i].Cells[4].Value = true;
                                }

                                if ((odb[index].konfiguracja[i] & 2) != 0)
                                {
                                    config3_grid.Rows[i].Cells[3].Value = true;
                                }

                                if ((odb[index].konfiguracja[i] & 4) != 0)
                                {
                                    config3_grid.Rows[i].Cells[2].Value = true;
                                }

                                if ((odb[index].konfiguracja[i] & 8) != 0)
                                {
                                    config3_grid.Rows[i].Cells[1].Value = true;
                                }
                            }
                            break;
                    }
                }

                // Box texts are saved before refiltering, because the filter clears both boxes;
                // Return_b2_and_b3_profile then reselects them, or falls back to the placeholder
                // when they are no longer listed.
                if (bank == Bank.BANK1)
                {
                    string preB2, preB3;
                    preB2 = profile_box2.Text;
                    preB3 = profile_box3.Text;

                    Filter_profiles_items(rc_box.SelectedIndex, odb, 3);

                    Return_b2_and_b3_profile(preB2, preB3);
                }
            }
        }

        /// <summary>
        /// Copies a new-format profile into one bank's group code and grid, moving rc_box only for
        /// bank 1. Each button ticks, in grid row btNumber - 1, the cells whose column numbers are
        /// listed in btChannels.
        /// </summary>
        private void Fill_components_from_profile_data(ref ProfileBase profBase, string profName, Bank bank)
        {
            int index = Find_correct_profile(ref profBase, profName);

            if (index >= 0)
            {
                // The grid is cleared together with the code update, so only the ticks of this
                // profile's buttons remain.
                switch (bank)
                {
                    case Bank.BANK1:
                        gCode1_box.Text = profBase.profiles[index].gCode;
                        Clear_config_grid(Bank.BANK1);
                        break;

                    case Bank.BANK2:
                        gCode2_box.Text = profBase.profiles[index].gCode;
                        Clear_config_grid(Bank.BANK2);
                        break;

                    case Bank.BANK3:
                        gCode3_box.Text = profBase.profiles[index].gCode;
                        Clear_config_grid(Bank.BANK3);
                        break;
                }

                // rc_box items are converted to RcType before comparing, so a match does not
                // depend on the exact item text.
                for (int i = 0; i < rc_box.Items.Count; i++)
                {
                    if (Convert_string_to_rc_type(rc_box.Items[i].ToString()) == profBase.profiles[index].rcType)
                    {
                        if (bank == Bank.BANK1)  //zeby nowa baza danych wyswietlala rc_type dla banku 1, pozostale banku dobierane sa na podstawie grupy ustawionej w 1.
                        {
                            rc_box.SelectedIndex = i;
                            break;
                        }
                    }
                }

                // Example: a button with btNumber 3 and channels {1, 4} ticks columns 1 and 4 of
                // row index 2; buttons whose number is beyond the row count are skipped.
                foreach (RcButton b in profBase.profiles[index].buttons)
                {
                    switch (bank)
                    {
                        case Bank.BANK1:
                            for (int i = 0; i < b.btChannels.Count; i++)
                            {
                                if ((b.btNumber - 1) < config1_grid.RowCount)
                                {
                                    config1_grid.Rows[b.btNumber - 1].Cells[b.btChannels[i]].Value = true;
                                }
                            }
                            break;

                        case Bank.BANK2:
                            for (int i = 0; i < b.btChannels.Count; i++)
                            {
                                if ((b.btNumber - 1) < config2_grid.RowCount)
                                {
                                    config2_grid.Rows[b.btNumber - 1].Cells[b.btChannels[i]].Value = true;
                                }
                            }
                            break;

                        case Bank.BANK3:
                            for (int i = 0; i < b.btChannels.Count; i++)
                            {
                                if ((b.btNumber - 1) < config3_grid.RowCount)
                                {
                                    config3_grid.Rows[b.btNumber - 1].Cells[b.btChannels[i]].Value = true;
                                }
                            }
                            break;
                    }
                }

                // Refiltering with mask 3 resets boxes 2 and 3 to the placeholder and the profiles
                // of the new model; this overload does not reselect their earlier entries.
                if (bank == Bank.BANK1)
                {
                    Filter_profiles_items(rc_box.SelectedIndex, profBase, 3);
                }
            }
        }

        /// <summary>
        /// Finds the index of an old-format record from a "name - model" string, returning -1 when
        /// none matches. The first record whose opisGrupy and modelPilota both match wins.
        /// </summary>
        private int Find_correct_profile(ref List<ODBIORNIK> odb, string pName)
        {
            int index = -1;

            String profilName = "";
            String rcMod = "";

            // The split assumes the " - " separator around the last '-'. Example: "Garage - Neo1
            // Galactic" has its last '-' at index 7, which gives the name "Garage" (characters 0
            // to 5) and the model "Neo1 Galactic" (from index 9).
            if (pName.LastIndexOf('-') > 0)
            {
                profilName = pName.Substring(0, pName.LastIndexOf('-')-1);
                rcMod = pName.Substring(pName.LastIndexOf('-') + 2);
            }

            // If the string has no '-' after its first character, both parts stay empty, so only a
            // record with an empty description and an empty model could match.
            int k = 0;
            foreach (ODBIORNIK x in odb)
            {
                if (x.opisGrupy == profilName)
                {
                    if (x.modelPilota == rcMod)
                    {
                        index = k;
                        break;
                    }
                }
                k++;
            }

            return index;
        }

        /// <summary>
        /// New-format lookup that works like the list overload, but turns the model text back into
        /// an RcType and compares it with each profile's rcType. Without a usable '-', it looks for
        /// an empty name with type unknow.
        /// </summary>
        private int Find_correct_profile(ref ProfileBase profBase, string pName)
        {
            int index = -1;

            String profilName = "";
            String rcMod = "";
            RcType rcType = RcType.unknow;

            if (pName.LastIndexOf('-') > 0)
            {
                profilName = pName.Substring(0, pName.LastIndexOf('-') - 1);
                rcMod = pName.Substring(pName.LastIndexOf('-') + 2);
                rcType = Convert_string_to_rc_type(rcMod);
            }

            int k = 0;
            foreach (Profile x in profBase.profiles)
            {
                if (x.profileName == profilName)
                {
                    if (x.rcType == rcType)
                    {
                        index = k;
                        break;
                    }
                }
                k++;
            }

            return index;
        }

        /// <summary>
        /// Greys out a bank's editable parameters while a stored profile is shown, and reveals that
        /// bank's button for returning to manual entry. Only bank 1 also disables rc_box, since the
        /// remote model is shared through bank 1.
        /// </summary>
        private void Lock_gParameters(Bank activeBank)
        {
            switch(activeBank)
            {
                case Bank.BANK1:
                    rc_box.Enabled = false;
                    gCode1_box.Enabled = false;
                    Disable_config_grid(Bank.BANK1);
                    own_profile_bt1.Visible = true;
                    break;

                case Bank.BANK2:
                    gCode2_box.Enabled = false;
                    Disable_config_grid(Bank.BANK2);
                    own_profile_bt2.Visible = true;
                    break;

                case Bank.BANK3:
                    gCode3_box.Enabled = false;
                    Disable_config_grid(Bank.BANK3);
                    own_profile_bt3.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Reverse of Lock_gParameters: it enables the bank's code box and grid (and rc_box for
        /// bank 1), and hides the return button, because the bank is already in manual entry.
        /// </summary>
        private void Unlock_gParameters(Bank activeBank)
        {
            switch (activeBank)
            {
                case Bank.BANK1:
                    rc_box.Enabled = true;
                    gCode1_box.Enabled = true;
                    Enable_config_grid(Bank.BANK1);
                    own_profile_bt1.Visible = false;
                    break;

                case Bank.BANK2:
                    gCode2_box.Enabled = true;
                    Enable_config_grid(Bank.BANK2);
                    own_profile_bt2.Visible = false;
                    break;

                case Bank.BANK3:
                    gCode3_box.Enabled = true;
                    Enable_config_grid(Bank.BANK3);
                    own_profile_bt3.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Paints every row of the bank's grid light grey, including the selection colour so a
        /// selected row does not stand out, then disables the grid.
        /// </summary>
        private void Disable_config_grid(Bank bank)
        {
            switch(bank)
            {
                case(Bank.BANK1):
                    for (int i = 0; i < config1_grid.RowCount; i++)
                    {
                        config1_grid.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                        config1_grid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.LightGray;
                    }

                    config1_grid.Enabled = false;
                    break;

                case (Bank.BANK2):
                    for (int i = 0; i < config2_grid.RowCount; i++)
                    {
                        config2_grid.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                        config2_grid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.LightGray;
                    }
                    config2_grid.Enabled = false;
                    break;

                case (Bank.BANK3):
                    for (int i = 0; i < config3_grid.RowCount; i++)
                    {
                        config3_grid.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                        config3_grid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.LightGray;
                    }
                    config3_grid.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Restores the striped look used for editing and enables the grid. Each row is first set
        /// to white, and even rows are then overwritten with a blue-grey, so row 0 is blue-grey,
        /// row 1 white, row 2 blue-grey, and so on.
        /// </summary>
        private void Enable_config_grid(Bank bank)
        {
            switch (bank)
            {
                case Bank.BANK1:
                    for (int i = 0; i < config1_grid.RowCount; i++)
                    {
                        config1_grid.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        config1_grid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.White;

                        if (i % 2 == 0)
                        {
                            config1_grid.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(192, 198, 219);
                            config1_grid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 198, 219);
                        }
                    }

                    config1_grid.Enabled = true;
                    break;

                case Bank.BANK2:
                    for (int i = 0; i < config2_grid.RowCount; i++)
                    {
                        config2_grid.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        config2_grid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.White;

                        if (i % 2 == 0)
                        {
                            config2_grid.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(192, 198, 219);
                            config2_grid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 198, 219);
                        }
                    }
                    config2_grid.Enabled = true;
                    break;

                case Bank.BANK3:
                    for (int i = 0; i < config3_grid.RowCount; i++)
                    {
                        config3_grid.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        config3_grid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.White;

                        if (i % 2 == 0)
                        {
                            config3_grid.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(192, 198, 219);
                            config3_grid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 198, 219);
                        }
                    }
                    config3_grid.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Unticks columns 1 to 4 of every row of one bank's grid. Column 0 is never written here,
        /// just as the fill methods never tick it for old-format masks.
        /// </summary>
        private void Clear_config_grid(Bank bank)
        {
            switch (bank)
            {
                case (Bank.BANK1):
                    for (int i = 0; i < config1_grid.RowCount; i++)
                    {
                        config1_grid.Rows[i].Cells[4].Value = false;
                        config1_grid.Rows[i].Cells[3].Value = false;
                        config1_grid.Rows[i].Cells[2].Value = false;
                        config1_grid.Rows[i].Cells[1].Value = false;
                    }
                    break;

                case (Bank.BANK2):
                    for (int i = 0; i < config2_grid.RowCount; i++)
                    {
                        config2_grid.Rows[i].Cells[4].Value = false;
                        config2_grid.Rows[i].Cells[3].Value = false;
                        config2_grid.Rows[i].Cells[2].Value = false;
                        config2_grid.Rows[i].Cells[1].Value = false;
                    }
                    break;

                case (Bank.BANK3):
                    for (int i = 0; i < config3_grid.RowCount; i++)
                    {
                        config3_grid.Rows[i].Cells[4].Value = false;
                        config3_grid.Rows[i].Cells[3].Value = false;
                        config3_grid.Rows[i].Cells[2].Value = false;
                        config3_grid.Rows[i].Cells[1].Value = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns bank 1 to manual entry: the placeholder is inserted first if it is missing, and
        /// selecting index 0 runs the box handler, which unlocks the parameters. Reading Items[0]
        /// requires at least one item in the box.
        /// </summary>
        private void own_profile_bt1_Click(object sender, EventArgs e)
        {
            if (!profile_box1.Items[0].Equals(tablicaSlow[19]))
            {
                profile_box1.Items.Insert(0, tablicaSlow[19]);
            }

            profile_box1.SelectedIndex = 0;
        }

        /// <summary>
        /// Bank 2 version of the manual-entry button.
        /// </summary>
        private void own_profile_bt2_Click(object sender, EventArgs e)
        {
            if (!profile_box2.Items[0].Equals(tablicaSlow[19]))
            {
                profile_box2.Items.Insert(0, tablicaSlow[19]);
            }
            profile_box2.SelectedIndex = 0;
        }

        /// <summary>
        /// Bank 3 version of the manual-entry button.
        /// </summary>
        private void own_profile_bt3_Click(object sender, EventArgs e)
        {
            if (!profile_box3.Items[0].Equals(tablicaSlow[19]))
            {
                profile_box3.Items.Insert(0, tablicaSlow[19]);
            }
            profile_box3.SelectedIndex = 0;
        }

        private void bank2_active_box_CheckedChanged(object sender, EventArgs e)
        {
            Bank2_activation_service();
        }

        private void bank3_active_box_CheckedChanged(object sender, EventArgs e)
        {
            Bank3_activation_service();
        }

        /// <summary>
        /// Syncs bank 2's controls with its check box. When active, the box is enabled and the bank
        /// is unlocked only if the placeholder is selected; with a stored profile chosen, the grid
        /// stays as it is and only the return button is shown.
        /// </summary>
        private void Bank2_activation_service()
        {
            if (bank2_active_box.CheckState == CheckState.Checked)
            {
                bank2_active_box.ForeColor = Color.Black;
                profile_box2.Enabled = true;
                if (profile_box2.SelectedIndex == 0)
                {
                    Unlock_gParameters(Bank.BANK2);
                }
                else
                {
                    own_profile_bt2.Visible = true;
                }
            }
            else
            {
                bank2_active_box.ForeColor = Color.Red;
                profile_box2.Enabled = false;
                // Lock_gParameters makes the return button visible, so it is hidden again on the
                // next line; an inactive bank offers no way back to manual entry.
                Lock_gParameters(Bank.BANK2);
                own_profile_bt2.Visible = false;
            }
        }

        /// <summary>
        /// Same activation logic as bank 2, applied to bank 3's box, grid and return button.
        /// </summary>
        private void Bank3_activation_service()
        {
            if (bank3_active_box.CheckState == CheckState.Checked)
            {
                bank3_active_box.ForeColor = Color.Black;
                profile_box3.Enabled = true;
                if (profile_box3.SelectedIndex == 0)
                {
                    Unlock_gParameters(Bank.BANK3);
                }
                else
                {
                    own_profile_bt3.Visible = true;
                }
            }
            else
            {
                bank3_active_box.ForeColor = Color.Red;
                profile_box3.Enabled = false;
                Lock_gParameters(Bank.BANK3);
                own_profile_bt3.Visible = false;
            }
        }

        /// <summary>
        /// Opens the editor in add mode (false, index -1) on the live collection passed by
        /// reference. Afterwards the view is refreshed and the base saved whatever the dialog
        /// returned.
        /// </summary>
        private void add_profile_bt_Click(object sender, EventArgs e)
        {
            Profile_editor pEdit = new Profile_editor();
            if (profileDatabaseType == ProfDbType.OLD)
            {
                pEdit.Set_params(false, mySettings.language, ref mojeOdbiorniki, -1);
            }
            else
            {
                pEdit.Set_params(false, mySettings.language, ref myProfiles, -1);
            }
            pEdit.ShowDialog();

            // Box texts are read after the dialog but before Update_profiles_component clears the
            // boxes, so Return_all_profiles can reselect the same entries.
            string p1, p2, p3;

            p1 = profile_box1.Text;
            p2 = profile_box2.Text;
            p3 = profile_box3.Text;

            if (profileDatabaseType == ProfDbType.OLD)
            {
                Update_profiles_component(mojeOdbiorniki);
                // Saves to the path of the open base; with no base loaded yet, that path is empty.
                Save_odbiorniki(ref mojeOdbiorniki, globalProfileBaseName);
            }
            else
            {
                Update_profiles_component(myProfiles);
                Save_profiles(ref myProfiles, globalProfileBaseName);
            }

            Return_all_profiles(p1, p2, p3);
        }
        
        /// <summary>
        /// Deletes the profile of the grid's current row after a Yes answer; No and Cancel do
        /// nothing. The current row is turned back into a "name - model" key and looked up again,
        /// so the list index comes from the data and not from the row number.
        /// </summary>
        private void remove_profile_bt_Click(object sender, EventArgs e)
        {
            if (profile_grid.RowCount > 0)
            {
                // The model cell holds modelPilota for old bases and the converted type text for
                // new ones, so the key has exactly the form that the matching Find_correct_profile
                // overload expects.
                string toDel = profile_grid.CurrentRow.Cells["nazwa"].Value.ToString() 
                    + " - " + profile_grid.CurrentRow.Cells["model"].Value.ToString();

                int indexToDel = -1;

                if (MessageBox.Show(tablicaSlow[31],
                    tablicaSlow[32], MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    if (profileDatabaseType == ProfDbType.OLD)
                    {
                        indexToDel = Find_correct_profile(ref mojeOdbiorniki, toDel);
                        if (indexToDel >= 0)
                        {
                            string b1, b2, b3;
                            b1 = profile_box1.Text;
                            b2 = profile_box2.Text;
                            b3 = profile_box3.Text;
                            // The record is removed before the refresh, so the grid and the boxes
                            // no longer offer it; the saved texts then reselect the remaining
                            // choices, and a box whose entry was deleted is left without a match.
                            mojeOdbiorniki.RemoveAt(indexToDel);
                            Update_profiles_component(mojeOdbiorniki);
                            Return_all_profiles(b1, b2, b3);
                            Save_odbiorniki(ref mojeOdbiorniki, globalProfileBaseName);
                        }
                    }
                    else
                    {
                        indexToDel = Find_correct_profile(ref myProfiles, toDel);
                        if (indexToDel >= 0)
                        {
                            string b1, b2, b3;
                            b1 = profile_box1.Text;
                            b2 = profile_box2.Text;
                            b3 = profile_box3.Text;
                            myProfiles.profiles.RemoveAt(indexToDel);
                            Update_profiles_component(myProfiles);
                            Return_all_profiles(b1, b2, b3);
                            Save_profiles(ref myProfiles, globalProfileBaseName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the editor in edit mode on the profile of the grid's current row, located by its
        /// "name - model" key. The view is refreshed and the base saved only when the dialog
        /// returns OK.
        /// </summary>
        private void edit_profile_bt_Click(object sender, EventArgs e)
        {
            if (profile_grid.RowCount > 0)
            {
                string toEdit = profile_grid.CurrentRow.Cells["nazwa"].Value.ToString()
                    + " - " + profile_grid.CurrentRow.Cells["model"].Value.ToString();

                int indexToEdit = -1;

                if (profileDatabaseType == ProfDbType.OLD)
                {
                    indexToEdit = Find_correct_profile(ref mojeOdbiorniki, toEdit);

                    if (indexToEdit >= 0)
                    {
                        Profile_editor pEdit = new Profile_editor();
                        pEdit.Set_params(true, mySettings.language, ref mojeOdbiorniki, indexToEdit);

                        // The editor gets the collection by reference along with the index, so
                        // only the OK check decides whether the result is shown and written to the
                        // file.
                        DialogResult result = pEdit.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            string b1, b2, b3;

                            b1 = profile_box1.Text;
                            b2 = profile_box2.Text;
                            b3 = profile_box3.Text;

                            Update_profiles_component(mojeOdbiorniki);
                            Return_all_profiles(b1, b2, b3);
                            Save_odbiorniki(ref mojeOdbiorniki, globalProfileBaseName);
                        }
                    }
                }
                else
                {
                    indexToEdit = Find_correct_profile(ref myProfiles, toEdit);

                    if (indexToEdit >= 0)
                    {
                        Profile_editor pEdit = new Profile_editor();
                        pEdit.Set_params(true, mySettings.language, ref myProfiles, indexToEdit);

                        DialogResult result = pEdit.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            string b1, b2, b3;

                            b1 = profile_box1.Text;
                            b2 = profile_box2.Text;
                            b3 = profile_box3.Text;

                            Update_profiles_component(myProfiles);
                            Return_all_profiles(b1, b2, b3);
                            Save_profiles(ref myProfiles, globalProfileBaseName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reselects in each of the three boxes the first item whose text equals the saved text. If
        /// no item matches, that box keeps whatever selection it has, which after a rebuild means
        /// none.
        /// </summary>
        private void Return_all_profiles(string b1profile, string b2profile, string b3profile)
        {
            int i = 0;
            // Setting SelectedIndex runs the box's handler, so a reselected profile is copied into
            // its bank again and that bank is locked.
            foreach (string x in profile_box1.Items)
            {
                if (x == b1profile)
                {
                    profile_box1.SelectedIndex = i;
                    break;
                }

                i++;
            }

            i = 0;
            foreach (string x in profile_box2.Items)
            {
                if (x == b2profile)
                {
                    profile_box2.SelectedIndex = i;
                    break;
                }

                i++;
            }

            i = 0;
            foreach (string x in profile_box3.Items)
            {
                if (x == b3profile)
                {
                    profile_box3.SelectedIndex = i;
                    break;
                }

                i++;
            }
        }

        /// <summary>
        /// Like Return_all_profiles but only for boxes 2 and 3, and with a fallback to the
        /// placeholder when the saved text is no longer listed.
        /// </summary>
        private void Return_b2_and_b3_profile(string b2profile, string b3profile)
        {
            int i = 0;
            foreach (string x in profile_box2.Items)
            {
                if (x == b2profile)
                {
                    profile_box2.SelectedIndex = i;
                    break;
                }

                i++;
            }

            // The counter reaches Count only if the loop ran to the end without a match. Example:
            // with 4 items and no match i is 4 and index 0 is chosen, while a match at index 3
            // breaks with i = 3.
            if (i == profile_box2.Items.Count)
                profile_box2.SelectedIndex = 0;

            i = 0;
            foreach (string x in profile_box3.Items)
            {
                if (x == b3profile)
                {
                    profile_box3.SelectedIndex = i;
                    break;
                }

                i++;
            }

            if (i == profile_box3.Items.Count)
                profile_box3.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes the live base to a file the user picks, in the format given by its extension. The
        /// open base's path and format stay the same.
        /// </summary>
        private void export_profile_bt_Click(object sender, EventArgs e)
        {
            save_profile_dialog.Filter = tablicaSlow[33];

            if (save_profile_dialog.ShowDialog() == DialogResult.OK)
            {
                // Only ".prf" selects the new format; any other extension, in any letter case, is
                // written in the old record format.
                string extension = save_profile_dialog.FileName.Substring(save_profile_dialog.FileName.LastIndexOf('.'));

                if (extension == ".prf")
                {
                    if (profileDatabaseType == ProfDbType.OLD)
                    {
                        // An old base is first converted into myProfiles, replacing its earlier
                        // contents, because only that collection can be saved as .prf.
                        Convert_odbiorniki_to_profiles(ref mojeOdbiorniki, ref myProfiles);
                    }

                    Save_profiles(ref myProfiles, save_profile_dialog.FileName);

                }
                else
                {
                    if (profileDatabaseType == ProfDbType.NEW)
                    {
                        // A new base is converted into mojeOdbiorniki, replacing that list, before
                        // the old-format save.
                        Convert_profiles_to_odbiorniki(ref myProfiles, ref mojeOdbiorniki);
                    }

                    Save_odbiorniki(ref mojeOdbiorniki, save_profile_dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Shows the About dialog with a label position chosen by the settings language; a language
        /// other than "pl", "en" or "de" keeps the default point (0, 0).
        /// </summary>
        private void info_bt_Click(object sender, EventArgs e)
        {
            About aboutWindow = new About();

            Point pos = new Point();

            if (mySettings.language == "pl")
            {
                pos = new Point(69, 197);
            }

            if (mySettings.language == "en")
            {
                pos = new Point(99, 197);
            }

            if (mySettings.language == "de")
            {
                pos = new Point(30, 197);
            }

            // Passes text entries 45 and 49, the chosen position, the language code and the
            // process's current working directory.
            aboutWindow.setLabel(tablicaSlow[45], tablicaSlow[49], pos, mySettings.language, System.Environment.CurrentDirectory);

            aboutWindow.ShowDialog();
        }
    }
}
