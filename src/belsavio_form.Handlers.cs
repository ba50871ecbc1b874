/*
 * Runs the main form's event handlers and the file helpers behind them. On load, a password dialog
 * can gate the form; the entry is checked against a stored SHA-1 hash, and the registry value
 * "otwarty" decides whether the gate is shown. Profiles live in one of two database formats,
 * chosen by profileDatabaseType. The NEW format is a BinaryFormatter-serialized ProfileBase kept
 * in myProfiles. The OLD format is a five-byte header followed by 106-byte records, each
 * XOR-masked with kluczA and carrying an XOR checksum, kept in mojeOdbiorniki. The three profile
 * boxes, the three config grids, search and duplicate removal all read whichever collection
 * profileDatabaseType selects, and tablicaSlow supplies every localized string by index.
 */
namespace BELSAVIO
{
    using BELSAVIO.Properties;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    public partial class belsavio_form : Form
    {
        /// <summary>
        /// Copies the stored hash bytes element by element into the existing hasloSHA array, so
        /// sprawdz_haslo later compares against them; hasloSHA must be at least
        /// encryptedPass.Length long or the loop throws.
        /// </summary>
        private void Load_hasloSHA_from_settings(byte[] encryptedPass)
        {
            for (int i = 0; i < encryptedPass.Length; i++)
            {
                this.hasloSHA[i] = encryptedPass[i];
            }
        }

        /// <summary>
        /// On startup, shows the password dialog only when the registry key exists and its
        /// "otwarty" value is the string "no"; a missing key or a missing value skips the gate,
        /// since a null value cast to string never equals "no".
        /// </summary>
        private void belsavio_form_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.key != null && (string)this.key.GetValue("otwarty") == "no")
                {
                    // The handlers are attached by control index, so the Password form's control
                    // order must stay fixed: index 2 is the confirm button, 1 the cancel button
                    // and 3 the text box whose text is checked.
                    Password passwordForm = new Password();
                    passwordForm.Set_labels(this.tablicaSlow[46], this.tablicaSlow[47], this.tablicaSlow[48]);
                    passwordForm.FormClosing += new FormClosingEventHandler(password_window_Closing);
                    passwordForm.Controls[2].Click += new EventHandler(check_password_Click);
                    passwordForm.Controls[1].Click += new EventHandler(cancel_password_Close_Click);
                    passwordForm.Controls[3].KeyUp += new KeyEventHandler(haslo_box_keyup);
                    // ShowDialog blocks here until password_window_Closing allows the dialog to
                    // close, which it does only for a matching password.
                    passwordForm.ShowDialog();
                }
            }
            catch (NullReferenceException)
            {
                // Any null reached while building or wiring the dialog ends in this message and
                // closes the main form instead of running it unprotected.
                MessageBox.Show(this.tablicaSlow[22], this.tablicaSlow[23], MessageBoxButtons.OK);
                this.Close();
            }
        }

        /// <summary>
        /// Every way of closing the dialog (the confirm button, Enter in the box, or the window's
        /// close box) passes through this check, so a wrong entry cancels the close and shows the
        /// error text in the dialog.
        /// </summary>
        private void password_window_Closing(object sender, FormClosingEventArgs e)
        {
            if (!this.sprawdz_haslo(((Form)sender).Controls[3].Text))
            {
                e.Cancel = true;
                ((Password)sender).komunikat(this.tablicaSlow[50], this.tablicaSlow[51]);
            }
            else
            {
                e.Cancel = false;
                // Keeps the accepted plain text in haslo, because settings_bt_Click later hands it
                // by reference to the Options dialog.
                this.haslo = ((Form)sender).Controls[3].Text;
            }
        }

        /// <summary>
        /// The confirm button only asks its parent form to close; the password check itself happens
        /// in password_window_Closing.
        /// </summary>
        private void check_password_Click(object sender, EventArgs e)
        {
            ((Form)((Button)sender).Parent).Close();
        }

        /// <summary>
        /// Closes the main form, not the dialog, so cancelling the password ends the application
        /// window.
        /// </summary>
        private void cancel_password_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets Enter in the password box act like the confirm button by closing the parent dialog,
        /// which again triggers the check.
        /// </summary>
        private void haslo_box_keyup(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((Form)((TextBox)sender).Parent).Close();
            }
        }

        /// <summary>
        /// Opens the Options dialog with the current language, the password flag and a setter
        /// delegate; the dialog reports a new password only by calling Password_setter, which
        /// raises passwordModified.
        /// </summary>
        private void settings_bt_Click(object sender, EventArgs e)
        {
            Options optionsForm = new Options();
            optionsForm.Set_parameters(this.mySettings.language, this.passwordRequired, ref this.haslo, new Options.Setter(this.Password_setter));
            optionsForm.ShowDialog();
            // The flag is cleared before acting on it, so one change is applied only once even if
            // the dialog is opened again.
            if (this.passwordModified)
            {
                this.passwordModified = false;
                // An empty password turns protection off, and the registry is set so the next
                // start skips the dialog; a null key is ignored through the empty catch.
                if (this.haslo == "")
                {
                    this.passwordRequired = false;
                    try
                    {
                        this.key.SetValue("otwarty", "yes");
                    }
                    catch (NullReferenceException)
                    {
                    }
                }
                else
                {
                    // A non-empty password is hashed into hasloSHA and mySettings.table, and the
                    // registry value is set so the next start asks for it.
                    this.zapisz_haslo(this.haslo);
                    try
                    {
                        this.key.SetValue("otwarty", "no");
                    }
                    catch (NullReferenceException)
                    {
                    }
                    // The message differs between changing an existing password and turning
                    // protection on; passwordRequired is set true only after this choice, so the
                    // choice sees the old state.
                    if (this.passwordRequired)
                    {
                        MessageBox.Show(this.tablicaSlow[24], this.tablicaSlow[28]);
                    }
                    else
                    {
                        MessageBox.Show(this.tablicaSlow[42], this.tablicaSlow[28], MessageBoxButtons.OK);
                    }
                    this.passwordRequired = true;
                }
            }
        }

        /// <summary>
        /// Callback given to Options; the new password is only stored here and is applied by
        /// settings_bt_Click after the dialog closes.
        /// </summary>
        private void Password_setter(string psw)
        {
            this.haslo = psw;
            this.passwordModified = true;
        }

        /// <summary>
        /// Each language button stores a two-letter code in the settings, which are saved on close,
        /// and reapplies the interface texts at once.
        /// </summary>
        private void pl_bt_Click(object sender, EventArgs e)
        {
            this.mySettings.language = "pl";
            this.Set_application_language(this.mySettings.language);
        }

        private void eng_bt_Click(object sender, EventArgs e)
        {
            this.mySettings.language = "en";
            this.Set_application_language(this.mySettings.language);
        }

        private void ger_bt_Click(object sender, EventArgs e)
        {
            this.mySettings.language = "de";
            this.Set_application_language(this.mySettings.language);
        }

        private void import_profile_bt_Click(object sender, EventArgs e)
        {
            this.open_profile_dialog.Filter = this.tablicaSlow[33];
            // The error text is shown only when the user confirmed a file and
            // Load_profile_database_file returned false; cancelling the dialog shows nothing.
            if (this.open_profile_dialog.ShowDialog() == DialogResult.OK && !this.Load_profile_database_file(this.open_profile_dialog.FileName))
            {
                MessageBox.Show(this.tablicaSlow[35], this.tablicaSlow[2]);
            }
        }

        private void exit_bt_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Settings, including the language and the password hash copied by zapisz_haslo, are
        /// written each time the main form closes.
        /// </summary>
        private void belsavio_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Save_settings(this.mySettings);
        }

        /// <summary>
        /// The grids get as many rows as the remote has buttons, numbered from 1; a grid that
        /// already has that many keeps its ticks. While bank 1 holds the own profile, boxes 2 and 3
        /// list the profiles of the chosen model.
        /// </summary>
        private void rc_box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three grids are resized to the chosen remote's button count; with index 2 that
            // is 12 rows, and with any other index 4.
            int buttonsCount = Get_buttons_count_for_remote(this.rc_box.SelectedIndex);
            DataGridView[] grids = new DataGridView[] { this.config1_grid, this.config2_grid, this.config3_grid };
            for (int g = 0; g < grids.Length; g++)
            {
                Set_grid_rows(grids[g], buttonsCount);
                // The grid index is cast to Bank, so grids 0, 1 and 2 map to the first three Bank
                // values; each grid's current Enabled state is passed through the matching Enable
                // or Disable call again after its rows change.
                if (grids[g].Enabled)
                {
                    this.Enable_config_grid((Bank)g);
                }
                else
                {
                    this.Disable_config_grid((Bank)g);
                }
            }
            // Index 0 is the placeholder item, so this runs when bank 1 has no real profile
            // chosen.
            if (this.profile_box1.SelectedIndex <= 0)
            {
                if (this.profileDatabaseType == ProfDbType.OLD)
                {
                    this.Filter_profiles_items(this.rc_box.SelectedIndex, this.mojeOdbiorniki, 3);
                }
                else
                {
                    this.Filter_profiles_items(this.rc_box.SelectedIndex, this.myProfiles, 3);
                }
            }
        }

        /// <summary>
        /// Gives the grid rowsCount rows numbered from 1 in column 0. A grid that already has that
        /// many rows is left as it is, so its ticks stay.
        /// </summary>
        internal static void Set_grid_rows(DataGridView grid, int rowsCount)
        {
            if (grid.RowCount != rowsCount)
            {
                // Rows.Add with an integer appends that many blank rows, so clearing first gives
                // exactly rowsCount rows.
                grid.Rows.Clear();
                grid.Rows.Add(rowsCount);
                for (int i = 0; i < rowsCount; i++)
                {
                    // Column 0 shows 1-based button numbers; for rowsCount 4 the labels are "1" to
                    // "4".
                    grid.Rows[i].Cells[0].Value = (i + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Creates an empty profile database at the chosen path and resets the editing interface to
        /// it.
        /// </summary>
        private void new_profile_bt_Click(object sender, EventArgs e)
        {
            this.save_profile_dialog.Filter = this.tablicaSlow[33];
            if (this.save_profile_dialog.ShowDialog() == DialogResult.OK)
            {
                this.globalProfileBaseName = this.save_profile_dialog.FileName;
                // The format is taken from the text after the last dot: ".prf" gives the NEW
                // serialized format, and every other extension gives the OLD record format.
                string extension = this.save_profile_dialog.FileName.Substring(this.save_profile_dialog.FileName.LastIndexOf('.'));
                // Both collections are replaced with empty ones, so nothing from a previously
                // opened database stays in either format.
                this.myProfiles = new ProfileBase();
                this.mojeOdbiorniki = new List<ODBIORNIK>();
                if (extension == ".prf")
                {
                    this.profileDatabaseType = ProfDbType.NEW;
                    // The empty base is written at once, so the file exists on disk before any
                    // profile is added.
                    this.Save_profiles(ref this.myProfiles, this.save_profile_dialog.FileName);
                }
                else
                {
                    this.profileDatabaseType = ProfDbType.OLD;
                    this.Save_odbiorniki(ref this.mojeOdbiorniki, this.save_profile_dialog.FileName);
                }
                this.profile_grid.Rows.Clear();
                // Each profile box keeps tablicaSlow[19] as its placeholder at index 0; the search
                // and load code skips index 0 as a profile.
                this.profile_box1.Items.Clear();
                this.profile_box1.Items.Add(this.tablicaSlow[19]);
                this.profile_box1.SelectedIndex = 0;
                this.profile_box2.Items.Clear();
                this.profile_box2.Items.Add(this.tablicaSlow[19]);
                this.profile_box2.SelectedIndex = 0;
                this.profile_box3.Items.Clear();
                this.profile_box3.Items.Add(this.tablicaSlow[19]);
                this.profile_box3.SelectedIndex = 0;
                this.nazwaPlikuBox.Text = this.globalProfileBaseName;
                this.Enable_profile_edition();
            }
        }

        /// <summary>
        /// Returns true when main_directory exists or was just created, and false, after showing
        /// the Polish error message, when creation threw.
        /// </summary>
        private bool CheckForDirectories()
        {
            bool result = true;
            DirectoryInfo dir = new DirectoryInfo(this.main_directory);
            if (!dir.Exists)
            {
                try
                {
                    dir.Create();
                }
                catch (Exception)
                {
                    MessageBox.Show("Nie udało się utworzyć folderu \"BELSAVIO\"", "", MessageBoxButtons.OK);
                    result = false;
                }
            }
            return result;
        }

        private void Save_settings(Settings settingsToSave)
        {
            BinaryFormatter binFormater = new BinaryFormatter();
            // FileMode.Create replaces any earlier settings.dat; FileShare.None keeps other
            // openers out while it is written.
            using (FileStream tmpFileStream = new FileStream(this.main_directory + "\\settings.dat", FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            {
                binFormater.Serialize(tmpFileStream, settingsToSave);
                tmpFileStream.Close();
            }
        }

        /// <summary>
        /// Returns false on any exception, such as a missing file or unreadable data;
        /// loadedSettings is replaced only after Deserialize and the cast both succeed, so on
        /// failure the caller's object is kept.
        /// </summary>
        private bool Load_settings(ref Settings loadedSettings)
        {
            BinaryFormatter binFormater = new BinaryFormatter();
            bool result;
            try
            {
                using (Stream openFileStream = File.OpenRead(this.main_directory + "\\settings.dat"))
                {
                    loadedSettings = (Settings)binFormater.Deserialize(openFileStream);
                    openFileStream.Close();
                }
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Maps the remote box index to the number of buttons: index 2 gives 12, and every other
        /// value, including -1 for no selection, gives 4.
        /// </summary>
        internal static int Get_buttons_count_for_remote(int remote_index)
        {
            int result;
            switch (remote_index)
            {
                case 0:
                    result = 4;
                    break;
                case 1:
                    result = 4;
                    break;
                case 2:
                    result = 12;
                    break;
                case 3:
                    result = 4;
                    break;
                case 4:
                    result = 4;
                    break;
                default:
                    result = 4;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Reads an OLD-format file: a five-byte header and then records of 106 bytes each. Each
        /// record is unmasked and checksum-checked by Decode_record and then parsed into a new
        /// ODBIORNIK.
        /// </summary>
        private bool Load_odbiorniki(ref List<ODBIORNIK> loadedOdbiornik, string fileName)
        {
            bool result = true;
            long fileRecords = 0;
            int localCheckSum = 0;
            byte[] tmpBuffer = new byte[106];
            FileStream dbFileStream;
            BinaryReader br;
            try
            {
                // An open failure returns false before anything is added to the list.
                dbFileStream = File.Open(fileName, FileMode.Open);
                br = new BinaryReader(dbFileStream, Encoding.Default);
            }
            catch (Exception)
            {
                return false;
            }
            // The length must be 5 plus a whole number of 106-byte records; for example, 217 bytes
            // (5 + 2 × 106) passes and 216 fails.
            if (dbFileStream.Length < 5 || (dbFileStream.Length - 5) % 106 != 0)
            {
                br.Close();
                return false;
            }
            for (int i = 0; i < 5; i++)
            {
                // The header is checked only by the sum of its bytes; the five bytes
                // Save_odbiorniki writes add up to 16 + 32 + 48 + 64 + 40 = 200, so files it
                // creates pass.
                localCheckSum += br.ReadByte();
            }
            if (localCheckSum != 200)
            {
                br.Close();
                return false;
            }
            // Because the header is shorter than a record, Length / 106 equals the record count;
            // for example, 217 / 106 = 2.
            fileRecords = dbFileStream.Length / 106;
            long recordCounter = 0;
            while (recordCounter < fileRecords)
            {
                tmpBuffer = br.ReadBytes(106);
                // A bad checksum stops the load and returns false, but records already added to
                // loadedOdbiornik stay in the caller's list.
                if (!this.Decode_record(ref tmpBuffer))
                {
                    br.Close();
                    return false;
                }
                this.Add_odbiornik_to_list(ref loadedOdbiornik, ref tmpBuffer);
                recordCounter += 1L;
            }
            br.Close();
            dbFileStream.Close();
            return result;
        }

        /// <summary>
        /// Reads a NEW-format database with BinaryFormatter, using ProfileBaseBinder as the type
        /// binder. Any exception returns false, and loadedProfiles is replaced only on success.
        /// </summary>
        private bool Load_profiles(ref ProfileBase loadedProfiles, string fileName)
        {
            bool result = false;
            BinaryFormatter binFormater = new BinaryFormatter();
            binFormater.Binder = new ProfileBaseBinder();
            try
            {
                using (Stream openFileStream = File.OpenRead(fileName))
                {
                    loadedProfiles = (ProfileBase)binFormater.Deserialize(openFileStream);
                    openFileStream.Close();
                }
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// XORs all 106 bytes with kluczA in place, which undoes the same masking done by
        /// Save_odbiorniki, and then checks that byte 105 equals the XOR of bytes 0 to 104.
        /// </summary>
        private bool Decode_record(ref byte[] dataBuffer)
        {
            byte checkSum = 0;
            for (int i = 0; i < 106; i++)
            {
                dataBuffer[i] ^= this.kluczA[i];
            }
            // The checksum starts from byte 0 and folds in bytes 1 to 104; for example, bytes 0x12
            // and 0x30 with every later byte zero need byte 105 to be 0x22.
            checkSum = dataBuffer[0];
            for (int j = 1; j < 105; j++)
            {
                checkSum ^= dataBuffer[j];
            }
            return checkSum == dataBuffer[105];
        }

        /// <summary>
        /// Record layout: bytes 0–19 hold the remote model, 20–23 the group code, 24–87 the group
        /// description, 88 the index, 89–104 sixteen configuration bytes, and 105 the checksum.
        /// </summary>
        private void Add_odbiornik_to_list(ref List<ODBIORNIK> odbiornikList, ref byte[] dataBuffer)
        {
            ODBIORNIK tmpOdb = new ODBIORNIK();
            // Text fields end at the first zero byte or at their fixed width, whichever comes
            // first.
            tmpOdb.modelPilota = this.Get_chars_from_buffer(0, 20, dataBuffer);
            tmpOdb.kodGrupy = this.Get_chars_from_buffer(20, 4, dataBuffer);
            // The description bytes are counted up to the first zero and then decoded with code
            // page 1250, unlike the model and code fields, which map bytes straight to characters.
            int charsCount = this.Get_chars_count(24, 64, dataBuffer);
            byte[] tab = new byte[charsCount];
            for (int k = 0; k < charsCount; k++)
            {
                tab[k] = dataBuffer[k + 24];
            }
            try
            {
                // If decoding throws, the exception is swallowed and opisGrupy keeps the value it
                // got when the ODBIORNIK was created.
                tmpOdb.opisGrupy = Encoding.GetEncoding(1250).GetString(tab);
            }
            catch (Exception)
            {
            }
            tmpOdb.indeks = dataBuffer[88];
            // Configuration byte j is copied to konfiguracja[j - 89], so button 1's byte sits at
            // record offset 89.
            for (int j = 89; j < 105; j++)
            {
                tmpOdb.konfiguracja[j - 89] = dataBuffer[j];
            }
            odbiornikList.Add(tmpOdb);
        }

        /// <summary>
        /// Returns up to count characters from start, stopping early at a zero byte; each byte
        /// becomes the character with the same numeric value.
        /// </summary>
        private string Get_chars_from_buffer(int start, int count, byte[] buffer)
        {
            string outString = "";
            int stop = start + count;
            for (int i = start; i < stop; i++)
            {
                if (buffer[i] == 0)
                {
                    break;
                }
                outString += ((char)buffer[i]).ToString();
            }
            return outString;
        }

        /// <summary>
        /// Counts bytes from start up to the first zero byte, or up to count bytes if no zero
        /// appears.
        /// </summary>
        private int Get_chars_count(int start, int count, byte[] buffer)
        {
            int charCounter = 0;
            int stop = start + count;
            for (int i = start; i < stop; i++)
            {
                if (buffer[i] == 0)
                {
                    break;
                }
                charCounter++;
            }
            return charCounter;
        }

        /// <summary>
        /// Writes the OLD format. The header goes first, then each ODBIORNIK is packed into the
        /// 106-byte layout read by Add_odbiornik_to_list, has its XOR checksum set, and is masked
        /// with kluczA. Errors are reported by a message rather than thrown.
        /// </summary>
        private void Save_odbiorniki(ref List<ODBIORNIK> savedOdbiorniki, string fileName)
        {
            FileStream wodStream = null;
            try
            {
                wodStream = File.Create(fileName);
                BinaryWriter bw = new BinaryWriter(wodStream, Encoding.Default);
                byte[] AsciiModelPilota = new byte[20];
                byte[] AsciiKodGrupy = new byte[4];
                byte[] AsciiOpisGrupy = new byte[65];
                byte checkSum = 0;
                byte[] BinaryOut = new byte[106];
                char[] modPil = new char[20];
                char[] kodGr = new char[4];
                char[] opisGr = new char[65];
                byte[] headerBuffer = new byte[] { 16, 32, 48, 64, 40 };
                // These are the five bytes whose sum Load_odbiorniki checks.
                bw.Write(headerBuffer);
                for (int j = 0; j < savedOdbiorniki.Count; j++)
                {
                    modPil = savedOdbiorniki[j].modelPilota.ToCharArray();
                    kodGr = savedOdbiorniki[j].kodGrupy.ToCharArray();
                    opisGr = savedOdbiorniki[j].opisGrupy.ToCharArray();
                    // Each model character is cast to byte, keeping only its low 8 bits; this
                    // matches the reader's byte-to-character mapping for values up to 255.
                    for (int k = 0; k < modPil.Length; k++)
                    {
                        AsciiModelPilota[k] = (byte)modPil[k];
                    }
                    for (int l = 0; l < 4; l++)
                    {
                        AsciiKodGrupy[l] = (byte)kodGr[l];
                    }
                    // The description uses code page 1250, the same code page the reader decodes
                    // it with.
                    AsciiOpisGrupy = Encoding.GetEncoding(1250).GetBytes(savedOdbiorniki[j].opisGrupy);
                    for (int i = 0; i < 20; i++)
                    {
                        BinaryOut[i] = AsciiModelPilota[i];
                    }
                    for (int i = 20; i < 24; i++)
                    {
                        BinaryOut[i] = AsciiKodGrupy[i - 20];
                    }
                    // The description is cut to 64 bytes (offsets 24 to 87), and the rest of the
                    // field is filled with zeros so the reader finds its end.
                    int stopOpisChar = AsciiOpisGrupy.Length + 24;
                    if (stopOpisChar > 88)
                    {
                        stopOpisChar = 88;
                    }
                    for (int i = 24; i < stopOpisChar; i++)
                    {
                        BinaryOut[i] = AsciiOpisGrupy[i - 24];
                    }
                    for (int i = stopOpisChar; i < 88; i++)
                    {
                        BinaryOut[i] = 0;
                    }
                    // The configuration is written before the index byte; both go to fixed
                    // offsets, so this order does not change the record.
                    for (int i = 89; i < 105; i++)
                    {
                        BinaryOut[i] = savedOdbiorniki[j].konfiguracja[i - 89];
                    }
                    BinaryOut[88] = (byte)savedOdbiorniki[j].indeks;
                    // The checksum covers bytes 0 to 104 before masking, which is the value
                    // Decode_record checks after unmasking.
                    checkSum = BinaryOut[0];
                    for (int i = 1; i < 105; i++)
                    {
                        checkSum ^= BinaryOut[i];
                    }
                    BinaryOut[105] = checkSum;
                    // The record is masked only after the checksum is stored, so the masked
                    // checksum byte unmasks back to the right value.
                    for (int c = 0; c < 106; c++)
                    {
                        BinaryOut[c] ^= this.kluczA[c];
                    }
                    bw.Write(BinaryOut);
                    // The model buffer is reused across records, so it is zeroed after each write;
                    // this makes a shorter name leave zeros rather than the previous record's
                    // characters.
                    for (int i = 0; i < 20; i++)
                    {
                        AsciiModelPilota[i] = 0;
                    }
                    for (int i = 0; i < AsciiOpisGrupy.Length; i++)
                    {
                        AsciiOpisGrupy[i] = 0;
                    }
                }
                bw.Close();
                wodStream.Close();
            }
            catch (Exception)
            {
                // On failure the stream is closed, so the file handle is not left open; the partly
                // written file stays on disk.
                if (wodStream != null)
                    wodStream.Close();
                MessageBox.Show(this.tablicaSlow[34], this.tablicaSlow[29]);
            }
        }

        /// <summary>
        /// Writes a NEW-format database by serializing the whole ProfileBase, replacing any
        /// existing file.
        /// </summary>
        private void Save_profiles(ref ProfileBase savedProfile, string fileName)
        {
            BinaryFormatter binFormater = new BinaryFormatter();
            using (FileStream saveProfilFileStream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            {
                binFormater.Serialize(saveProfilFileStream, savedProfile);
                saveProfilFileStream.Close();
            }
        }

        /// <summary>
        /// These names must match the modelPilota text in OLD records exactly, since
        /// Convert_string_to_rc_type maps them back.
        /// </summary>
        private string Convert_rc_type_to_string(RcType rc)
        {
            switch (rc)
            {
                case RcType.neo1:
                    return "Neo1 Galactic";
                case RcType.neo2:
                    return "Neo2 Galactic";
                case RcType.mix:
                    return "Mix Galactic";
                case RcType.neon:
                    return "Neon Galactic";
                case RcType.art:
                    return "Art Galactic";
                case RcType.easykey:
                    return "Easykey Galactic";
                default:
                    return "unknow";
            }
        }

        /// <summary>
        /// The inverse of Convert_rc_type_to_string; any other text, including "unknow", gives
        /// RcType.unknow, so the two methods round-trip.
        /// </summary>
        private RcType Convert_string_to_rc_type(string rc)
        {
            switch (rc)
            {
                case "Neo1 Galactic":
                    return RcType.neo1;
                case "Neo2 Galactic":
                    return RcType.neo2;
                case "Mix Galactic":
                    return RcType.mix;
                case "Neon Galactic":
                    return RcType.neon;
                case "Art Galactic":
                    return RcType.art;
                case "Easykey Galactic":
                    return RcType.easykey;
                default:
                    return RcType.unknow;
            }
        }

        /// <summary>
        /// The authentication code rule of the help tooltips: four characters of 0-9 and A-F, with
        /// FFFF excluded.
        /// </summary>
        internal static bool Sprawdz_kod(string kod)
        {
            if (kod == null || kod.Length != 4 || kod == "FFFF")
            {
                return false;
            }
            // Only uppercase hex digits pass; for example, "00A1" is accepted and "0a1f" is
            // rejected.
            foreach (char c in kod)
            {
                if ("0123456789ABCDEF".IndexOf(c) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rebuilds prof.profiles from OLD records; the index byte is not carried over.
        /// </summary>
        private void Convert_odbiorniki_to_profiles(ref List<ODBIORNIK> odb, ref ProfileBase prof)
        {
            prof.profiles.Clear();
            foreach (ODBIORNIK odbiornikElement in odb)
            {
                Profile tmpProfile = new Profile();
                tmpProfile.profileName = odbiornikElement.opisGrupy;
                tmpProfile.gCode = odbiornikElement.kodGrupy;
                tmpProfile.rcType = this.Convert_string_to_rc_type(odbiornikElement.modelPilota);
                tmpProfile.buttons = new List<RcButton>();
                RcButton tmpButton = new RcButton();
                for (int i = 0; i < 16; i++)
                {
                    // A zero configuration byte means the button is left out; button numbers are
                    // 1-based, so the byte at index 0 is button 1.
                    if (odbiornikElement.konfiguracja[i] != 0)
                    {
                        tmpButton = new RcButton();
                        tmpButton.btNumber = i + 1;
                        // The bits map to channels in reverse order: bit value 1 gives channel 4,
                        // 2 gives 3, 4 gives 2 and 8 gives 1. For example, byte 9 (8 + 1) gives a
                        // button with channels 4 and 1, and bits above 8 are ignored.
                        if ((odbiornikElement.konfiguracja[i] & 1) != 0)
                        {
                            tmpButton.btChannels.Add(4);
                        }
                        if ((odbiornikElement.konfiguracja[i] & 2) != 0)
                        {
                            tmpButton.btChannels.Add(3);
                        }
                        if ((odbiornikElement.konfiguracja[i] & 4) != 0)
                        {
                            tmpButton.btChannels.Add(2);
                        }
                        if ((odbiornikElement.konfiguracja[i] & 8) != 0)
                        {
                            tmpButton.btChannels.Add(1);
                        }
                        tmpProfile.buttons.Add(tmpButton);
                    }
                }
                prof.profiles.Add(tmpProfile);
            }
        }

        /// <summary>
        /// Inverse of Convert_odbiorniki_to_profiles; indeks is left as a new ODBIORNIK has it.
        /// </summary>
        private void Convert_profiles_to_odbiorniki(ref ProfileBase prof, ref List<ODBIORNIK> odb)
        {
            odb.Clear();
            foreach (Profile profileElement in prof.profiles)
            {
                ODBIORNIK tmpODB = new ODBIORNIK();
                tmpODB.opisGrupy = profileElement.profileName;
                tmpODB.kodGrupy = profileElement.gCode;
                tmpODB.modelPilota = this.Convert_rc_type_to_string(profileElement.rcType);
                // btNumber serves as a 1-based index into konfiguracja, and channels are ORed in,
                // so channels 1 and 4 give 8 | 1 = 9.
                foreach (RcButton button in profileElement.buttons)
                {
                    if (button.btChannels.Contains(1))
                    {
                        tmpODB.konfiguracja[button.btNumber - 1] |= 8;
                    }
                    if (button.btChannels.Contains(2))
                    {
                        tmpODB.konfiguracja[button.btNumber - 1] |= 4;
                    }
                    if (button.btChannels.Contains(3))
                    {
                        tmpODB.konfiguracja[button.btNumber - 1] |= 2;
                    }
                    if (button.btChannels.Contains(4))
                    {
                        tmpODB.konfiguracja[button.btNumber - 1] |= 1;
                    }
                }
                odb.Add(tmpODB);
            }
        }

        /// <summary>
        /// Hashes the code page 1250 bytes of the entry with SHA-1 and compares all 20 bytes with
        /// hasloSHA; any differing byte makes the result false.
        /// </summary>
        private bool sprawdz_haslo(string doSprawdzenia)
        {
            SHA1 sha1 = new SHA1CryptoServiceProvider();
            byte[] bajtyHasla = Encoding.GetEncoding(1250).GetBytes(doSprawdzenia);
            bool flag = false;
            byte[] hasloDo_sprawdzenia = sha1.ComputeHash(bajtyHasla);
            for (int i = 0; i < 20; i++)
            {
                if (this.hasloSHA[i] != hasloDo_sprawdzenia[i])
                {
                    flag = true;
                }
            }
            return !flag;
        }

        /// <summary>
        /// Stores the SHA-1 hash of the new password both in hasloSHA, for checks in this session,
        /// and in mySettings.table, which Save_settings writes on close.
        /// </summary>
        private void zapisz_haslo(string noweHaslo)
        {
            SHA1 sha1 = new SHA1CryptoServiceProvider();
            byte[] bajtyHasla = Encoding.GetEncoding(1250).GetBytes(noweHaslo);
            // When encoding yields no bytes, a message is shown and the stored hash stays as it
            // was.
            if (bajtyHasla.Length != 0)
            {
                byte[] hasloKodowane = sha1.ComputeHash(bajtyHasla);
                for (int i = 0; i < 20; i++)
                {
                    this.hasloSHA[i] = hasloKodowane[i];
                    this.mySettings.table[i] = this.hasloSHA[i];
                }
            }
            else
            {
                MessageBox.Show(this.tablicaSlow[25], this.tablicaSlow[29]);
            }
        }

        /// <summary>
        /// Space anywhere the form receives the key moves focus to the form and starts programming
        /// the remote.
        /// </summary>
        private void belsavio_form_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                this.Focus();
                this.Program_the_remote();
            }
        }

        private void main_tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first tab shows logo2, and every other tab shows logo1.
            if (this.main_tabControl.SelectedIndex == 0)
            {
                this.logobox.Image = Resources.logo2;
            }
            else
            {
                this.logobox.Image = Resources.logo1;
            }
        }

        /// <summary>
        /// Searches bank 1's profile list with the text of the first search box.
        /// </summary>
        private void searchProfile_Button_Click(object sender, EventArgs e)
        {
            string searchWord = this.searchProfile_Box1.Text;
            this.Search_profile(searchWord, 0);
        }

        /// <summary>
        /// Rebuilds one bank's box from the database and then keeps only the entries that contain
        /// the search word, ignoring case. bankNo 0, 1 and 2 select profile_box1, 2 and 3.
        /// </summary>
        private void Search_profile(string searchWord, int bankNo)
        {
            // An empty word just restores the full, unfiltered list.
            if (searchWord == "")
            {
                this.Load_profiles_from_base_file(bankNo);
            }
            else
            {
                // The box is reloaded first, so each search filters the whole list rather than the
                // result of an earlier search.
                this.Load_profiles_from_base_file(bankNo);
                List<string> tmpStrList = new List<string>();
                if (bankNo == 0)
                {
                    // Index 0 is the placeholder and is skipped; it is put back at the top after
                    // filtering.
                    for (int i = 1; i < this.profile_box1.Items.Count; i++)
                    {
                        string tmpS = this.profile_box1.Items[i].ToString();
                        if (tmpS.ToLower().Contains(searchWord.ToLower()))
                        {
                            tmpStrList.Add(tmpS);
                        }
                    }
                    this.profile_box1.Items.Clear();
                    this.profile_box1.Items.Add(this.tablicaSlow[19]);
                    this.profile_box1.Items.AddRange(tmpStrList.ToArray());
                    if (tmpStrList.Count > 0)
                    {
                        // The first match is selected when there is one; otherwise the placeholder
                        // stays alone and unselected.
                        this.profile_box1.SelectedIndex = 1;
                    }
                }
                if (bankNo == 1)
                {
                    for (int i = 1; i < this.profile_box2.Items.Count; i++)
                    {
                        string tmpS = this.profile_box2.Items[i].ToString();
                        if (tmpS.ToLower().Contains(searchWord.ToLower()))
                        {
                            tmpStrList.Add(tmpS);
                        }
                    }
                    this.profile_box2.Items.Clear();
                    this.profile_box2.Items.Add(this.tablicaSlow[19]);
                    this.profile_box2.Items.AddRange(tmpStrList.ToArray());
                    if (tmpStrList.Count > 0)
                    {
                        this.profile_box2.SelectedIndex = 1;
                    }
                }
                if (bankNo == 2)
                {
                    for (int i = 1; i < this.profile_box3.Items.Count; i++)
                    {
                        string tmpS = this.profile_box3.Items[i].ToString();
                        if (tmpS.ToLower().Contains(searchWord.ToLower()))
                        {
                            tmpStrList.Add(tmpS);
                        }
                    }
                    this.profile_box3.Items.Clear();
                    this.profile_box3.Items.Add(this.tablicaSlow[19]);
                    this.profile_box3.Items.AddRange(tmpStrList.ToArray());
                    if (tmpStrList.Count > 0)
                    {
                        this.profile_box3.SelectedIndex = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Fills one bank's box from whichever collection profileDatabaseType selects, with the
        /// placeholder first. Entries read "name - model".
        /// </summary>
        private void Load_profiles_from_base_file(int bankNo)
        {
            if (this.profileDatabaseType == ProfDbType.NEW)
            {
                switch (bankNo)
                {
                    case 0:
                        this.profile_box1.Items.Clear();
                        this.profile_box1.Items.Add(this.tablicaSlow[19]);
                        for (int j = 0; j < this.myProfiles.profiles.Count; j++)
                        {
                            this.profile_box1.Items.Add(this.myProfiles.profiles[j].profileName + " - " + this.Convert_rc_type_to_string(this.myProfiles.profiles[j].rcType));
                        }
                        if (this.profile_box1.Items.Count > 0)
                        {
                            this.profile_box1.SelectedIndex = 0;
                        }
                        break;
                    case 1:
                        this.profile_box2.Items.Clear();
                        this.profile_box2.Items.Add(this.tablicaSlow[19]);
                        // Banks 2 and 3 list every profile when bank 1 has a real profile
                        // selected, and otherwise only those that Filter_profiles_items returns
                        // for the chosen remote.
                        if (this.profile_box1.SelectedIndex > 0)
                        {
                            for (int i = 0; i < this.myProfiles.profiles.Count; i++)
                            {
                                this.profile_box2.Items.Add(this.myProfiles.profiles[i].profileName + " - " + this.Convert_rc_type_to_string(this.myProfiles.profiles[i].rcType));
                            }
                        }
                        else
                        {
                            this.Filter_profiles_items(this.rc_box.SelectedIndex, this.myProfiles, 1);
                        }
                        if (this.profile_box2.Items.Count > 0)
                        {
                            this.profile_box2.SelectedIndex = 0;
                        }
                        break;
                    case 2:
                        this.profile_box3.Items.Clear();
                        this.profile_box3.Items.Add(this.tablicaSlow[19]);
                        if (this.profile_box1.SelectedIndex > 0)
                        {
                            for (int i = 0; i < this.myProfiles.profiles.Count; i++)
                            {
                                this.profile_box3.Items.Add(this.myProfiles.profiles[i].profileName + " - " + this.Convert_rc_type_to_string(this.myProfiles.profiles[i].rcType));
                            }
                        }
                        else
                        {
                            this.Filter_profiles_items(this.rc_box.SelectedIndex, this.myProfiles, 2);
                        }
                        if (this.profile_box3.Items.Count > 0)
                        {
                            this.profile_box3.SelectedIndex = 0;
                        }
                        break;
                }
            }
            else
            {
                // The OLD branch shows the stored model text directly instead of converting an
                // RcType.
                if (this.profileDatabaseType == ProfDbType.OLD)
                {
                    switch (bankNo)
                    {
                        case 0:
                            this.profile_box1.Items.Clear();
                            this.profile_box1.Items.Add(this.tablicaSlow[19]);
                            for (int j = 0; j < this.mojeOdbiorniki.Count; j++)
                            {
                                this.profile_box1.Items.Add(this.mojeOdbiorniki[j].opisGrupy + " - " + this.mojeOdbiorniki[j].modelPilota);
                            }
                            if (this.profile_box1.Items.Count > 0)
                            {
                                this.profile_box1.SelectedIndex = 0;
                            }
                            break;
                        case 1:
                            this.profile_box2.Items.Clear();
                            this.profile_box2.Items.Add(this.tablicaSlow[19]);
                            if (this.profile_box1.SelectedIndex > 0)
                            {
                                for (int i = 0; i < this.mojeOdbiorniki.Count; i++)
                                {
                                    this.profile_box2.Items.Add(this.mojeOdbiorniki[i].opisGrupy + " - " + this.mojeOdbiorniki[i].modelPilota);
                                }
                            }
                            else
                            {
                                this.Filter_profiles_items(this.rc_box.SelectedIndex, this.mojeOdbiorniki, 1);
                            }
                            if (this.profile_box2.Items.Count > 0)
                            {
                                this.profile_box2.SelectedIndex = 0;
                            }
                            break;
                        case 2:
                            this.profile_box3.Items.Clear();
                            this.profile_box3.Items.Add(this.tablicaSlow[19]);
                            if (this.profile_box1.SelectedIndex > 0)
                            {
                                for (int i = 0; i < this.mojeOdbiorniki.Count; i++)
                                {
                                    this.profile_box3.Items.Add(this.mojeOdbiorniki[i].opisGrupy + " - " + this.mojeOdbiorniki[i].modelPilota);
                                }
                            }
                            else
                            {
                                this.Filter_profiles_items(this.rc_box.SelectedIndex, this.mojeOdbiorniki, 2);
                            }
                            if (this.profile_box3.Items.Count > 0)
                            {
                                this.profile_box3.SelectedIndex = 0;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the first search box runs the same search as its button; the boxes for banks 2
        /// and 3 repeat this below.
        /// </summary>
        private void searchProfile_Box_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string searchWord = this.searchProfile_Box1.Text;
                this.Search_profile(searchWord, 0);
            }
        }

        private void searchProfile_Button2_Click(object sender, EventArgs e)
        {
            string searchWord = this.searchProfile_Box2.Text;
            this.Search_profile(searchWord, 1);
        }

        private void searchProfile_Box2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string searchWord = this.searchProfile_Box2.Text;
                this.Search_profile(searchWord, 1);
            }
        }

        private void searchProfile_Button3_Click(object sender, EventArgs e)
        {
            string searchWord = this.searchProfile_Box3.Text;
            this.Search_profile(searchWord, 2);
        }

        private void searchProfile_Box3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string searchWord = this.searchProfile_Box3.Text;
                this.Search_profile(searchWord, 2);
            }
        }

        /// <summary>
        /// Removes duplicates whose "name - model" text is identical. The first occurrence is kept,
        /// order is preserved, and the result is shown, saved over globalProfileBaseName and made
        /// the live collection.
        /// </summary>
        private void clean_base_BT_Click(object sender, EventArgs e)
        {
            if (this.profileDatabaseType == ProfDbType.NEW)
            {
                ProfileBase cleanBase = new ProfileBase();
                Dictionary<string, Profile> cleanDictionary = new Dictionary<string, Profile>();
                foreach (Profile profileElement in this.myProfiles.profiles)
                {
                    string kluczStr = profileElement.profileName + " - " + this.Convert_rc_type_to_string(profileElement.rcType);
                    // The dictionary key is the same text shown in the profile boxes, so entries
                    // that look the same there are merged even if their buttons or codes differ.
                    if (!cleanDictionary.ContainsKey(kluczStr))
                    {
                        cleanDictionary.Add(kluczStr, profileElement);
                        cleanBase.profiles.Add(profileElement);
                    }
                }
                MessageBox.Show("Po wyczyszczeniu mamy " + cleanDictionary.Count.ToString() + "profile");
                // The component is updated and the file saved before myProfiles is replaced, so
                // those calls receive cleanBase as an argument.
                this.Update_profiles_component(cleanBase);
                this.Save_profiles(ref cleanBase, this.globalProfileBaseName);
                this.myProfiles = cleanBase;
            }
            else
            {
                List<ODBIORNIK> cleanBase2 = new List<ODBIORNIK>();
                Dictionary<string, ODBIORNIK> cleanDictionary2 = new Dictionary<string, ODBIORNIK>();
                foreach (ODBIORNIK odElement in this.mojeOdbiorniki)
                {
                    string kluczStr2 = odElement.opisGrupy + " - " + odElement.modelPilota;
                    if (!cleanDictionary2.ContainsKey(kluczStr2))
                    {
                        cleanDictionary2.Add(kluczStr2, odElement);
                        cleanBase2.Add(odElement);
                    }
                }
                MessageBox.Show("Po wyczyszczeniu mamy " + cleanDictionary2.Count.ToString() + "profile");
                this.Update_profiles_component(cleanBase2);
                this.Save_odbiorniki(ref cleanBase2, this.globalProfileBaseName);
                // The OLD list is refilled in place rather than replaced, so any other reference
                // to mojeOdbiorniki sees the cleaned contents.
                this.mojeOdbiorniki.Clear();
                foreach (ODBIORNIK odElement in cleanBase2)
                {
                    this.mojeOdbiorniki.Add(odElement);
                }
            }
        }

        /// <summary>
        /// Disposes the designer-created components container along with the form when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
