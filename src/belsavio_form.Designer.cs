namespace BELSAVIO
{
    partial class belsavio_form
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.logobox = new System.Windows.Forms.PictureBox();
            this.pl_bt = new System.Windows.Forms.Button();
            this.eng_bt = new System.Windows.Forms.Button();
            this.ger_bt = new System.Windows.Forms.Button();
            this.settings_bt = new System.Windows.Forms.Button();
            this.info_bt = new System.Windows.Forms.Button();
            this.exit_bt = new System.Windows.Forms.Button();
            this.main_tabControl = new System.Windows.Forms.TabControl();
            this.programming_page = new System.Windows.Forms.TabPage();
            this.profiles_page = new System.Windows.Forms.TabPage();
            this.wybor_pilota_lb = new System.Windows.Forms.Label();
            this.rc_box = new System.Windows.Forms.ComboBox();
            this.bank2_active_box = new System.Windows.Forms.CheckBox();
            this.bank3_active_box = new System.Windows.Forms.CheckBox();
            this.wybor_profilu1_lb = new System.Windows.Forms.Label();
            this.profile_box1 = new System.Windows.Forms.ComboBox();
            this.searchProfile_Box1 = new System.Windows.Forms.TextBox();
            this.searchProfile_Button = new System.Windows.Forms.Button();
            this.kod_uwierzytelniajacy1_lb = new System.Windows.Forms.Label();
            this.gCode1_box = new System.Windows.Forms.TextBox();
            this.help_box1 = new System.Windows.Forms.PictureBox();
            this.powiazania1_lb = new System.Windows.Forms.Label();
            this.help2_box1 = new System.Windows.Forms.PictureBox();
            this.header_config1_grid = new System.Windows.Forms.DataGridView();
            this.config1_grid = new System.Windows.Forms.DataGridView();
            this.own_profile_bt1 = new System.Windows.Forms.Button();
            this.wybor_profilu2_lb = new System.Windows.Forms.Label();
            this.profile_box2 = new System.Windows.Forms.ComboBox();
            this.searchProfile_Box2 = new System.Windows.Forms.TextBox();
            this.searchProfile_Button2 = new System.Windows.Forms.Button();
            this.kod_uwierzytelniajacy2_lb = new System.Windows.Forms.Label();
            this.gCode2_box = new System.Windows.Forms.TextBox();
            this.help_box2 = new System.Windows.Forms.PictureBox();
            this.powiazania2_lb = new System.Windows.Forms.Label();
            this.help2_box2 = new System.Windows.Forms.PictureBox();
            this.header_config2_grid = new System.Windows.Forms.DataGridView();
            this.config2_grid = new System.Windows.Forms.DataGridView();
            this.own_profile_bt2 = new System.Windows.Forms.Button();
            this.wybor_profilu3_lb = new System.Windows.Forms.Label();
            this.profile_box3 = new System.Windows.Forms.ComboBox();
            this.searchProfile_Box3 = new System.Windows.Forms.TextBox();
            this.searchProfile_Button3 = new System.Windows.Forms.Button();
            this.kod_uwierzytelniajacy3_lb = new System.Windows.Forms.Label();
            this.gCode3_box = new System.Windows.Forms.TextBox();
            this.help_box3 = new System.Windows.Forms.PictureBox();
            this.powiazania3_lb = new System.Windows.Forms.Label();
            this.help2_box3 = new System.Windows.Forms.PictureBox();
            this.header_config3_grid = new System.Windows.Forms.DataGridView();
            this.config3_grid = new System.Windows.Forms.DataGridView();
            this.own_profile_bt3 = new System.Windows.Forms.Button();
            this.program_bt = new System.Windows.Forms.Button();
            this.clear_bt = new System.Windows.Forms.Button();
            this.podpowiedz_pilotow_lb = new System.Windows.Forms.Label();
            this.log_box = new System.Windows.Forms.TextBox();
            this.new_profile_bt = new System.Windows.Forms.Button();
            this.nowa_baza_lb = new System.Windows.Forms.Label();
            this.import_profile_bt = new System.Windows.Forms.Button();
            this.import_lb = new System.Windows.Forms.Label();
            this.export_profile_bt = new System.Windows.Forms.Button();
            this.eksport_lb = new System.Windows.Forms.Label();
            this.baza_profili_lb = new System.Windows.Forms.Label();
            this.nazwaPlikuBox = new System.Windows.Forms.TextBox();
            this.header_profile_grid = new System.Windows.Forms.DataGridView();
            this.profile_grid = new System.Windows.Forms.DataGridView();
            this.add_profile_bt = new System.Windows.Forms.Button();
            this.edit_profile_bt = new System.Windows.Forms.Button();
            this.remove_profile_bt = new System.Windows.Forms.Button();
            this.clean_base_BT = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.save_profile_dialog = new System.Windows.Forms.SaveFileDialog();
            this.open_profile_dialog = new System.Windows.Forms.OpenFileDialog();
            // logobox
            this.logobox.Location = new System.Drawing.Point(10, 5);
            this.logobox.Name = "logobox";
            this.logobox.Size = new System.Drawing.Size(200, 60);
            this.logobox.Image = Properties.Resources.logo2;
            this.Controls.Add(this.logobox);
            // pl_bt
            this.pl_bt.Location = new System.Drawing.Point(700, 25);
            this.pl_bt.Name = "pl_bt";
            this.pl_bt.Size = new System.Drawing.Size(40, 25);
            this.pl_bt.Text = "PL";
            this.Controls.Add(this.pl_bt);
            this.pl_bt.Click += new System.EventHandler(this.pl_bt_Click);
            // eng_bt
            this.eng_bt.Location = new System.Drawing.Point(745, 25);
            this.eng_bt.Name = "eng_bt";
            this.eng_bt.Size = new System.Drawing.Size(40, 25);
            this.eng_bt.Text = "EN";
            this.Controls.Add(this.eng_bt);
            this.eng_bt.Click += new System.EventHandler(this.eng_bt_Click);
            // ger_bt
            this.ger_bt.Location = new System.Drawing.Point(790, 25);
            this.ger_bt.Name = "ger_bt";
            this.ger_bt.Size = new System.Drawing.Size(40, 25);
            this.ger_bt.Text = "DE";
            this.Controls.Add(this.ger_bt);
            this.ger_bt.Click += new System.EventHandler(this.ger_bt_Click);
            // settings_bt
            this.settings_bt.Location = new System.Drawing.Point(850, 25);
            this.settings_bt.Name = "settings_bt";
            this.settings_bt.Size = new System.Drawing.Size(40, 25);
            this.settings_bt.Text = "...";
            this.Controls.Add(this.settings_bt);
            this.settings_bt.Click += new System.EventHandler(this.settings_bt_Click);
            // info_bt
            this.info_bt.Location = new System.Drawing.Point(900, 25);
            this.info_bt.Name = "info_bt";
            this.info_bt.Size = new System.Drawing.Size(40, 25);
            this.info_bt.Text = "i";
            this.Controls.Add(this.info_bt);
            this.info_bt.Click += new System.EventHandler(this.info_bt_Click);
            // exit_bt
            this.exit_bt.Location = new System.Drawing.Point(950, 25);
            this.exit_bt.Name = "exit_bt";
            this.exit_bt.Size = new System.Drawing.Size(40, 25);
            this.exit_bt.Text = "X";
            this.Controls.Add(this.exit_bt);
            this.exit_bt.Click += new System.EventHandler(this.exit_bt_Click);
            // main_tabControl
            this.main_tabControl.Location = new System.Drawing.Point(10, 70);
            this.main_tabControl.Name = "main_tabControl";
            this.main_tabControl.Size = new System.Drawing.Size(1000, 710);
            this.Controls.Add(this.main_tabControl);
            this.main_tabControl.SelectedIndexChanged += new System.EventHandler(this.main_tabControl_SelectedIndexChanged);
            // programming_page
            this.programming_page.Location = new System.Drawing.Point(4, 22);
            this.programming_page.Name = "programming_page";
            this.programming_page.Size = new System.Drawing.Size(992, 684);
            this.main_tabControl.Controls.Add(this.programming_page);
            // profiles_page
            this.profiles_page.Location = new System.Drawing.Point(4, 22);
            this.profiles_page.Name = "profiles_page";
            this.profiles_page.Size = new System.Drawing.Size(992, 684);
            this.main_tabControl.Controls.Add(this.profiles_page);
            // wybor_pilota_lb
            this.wybor_pilota_lb.Location = new System.Drawing.Point(10, 10);
            this.wybor_pilota_lb.Name = "wybor_pilota_lb";
            this.wybor_pilota_lb.Size = new System.Drawing.Size(200, 18);
            this.programming_page.Controls.Add(this.wybor_pilota_lb);
            // rc_box
            this.rc_box.Location = new System.Drawing.Point(10, 30);
            this.rc_box.Name = "rc_box";
            this.rc_box.Size = new System.Drawing.Size(200, 24);
            this.rc_box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rc_box.Items.AddRange(new object[] { "Neo1 Galactic", "Neo2 Galactic", "Mix Galactic", "Neon Galactic", "Art Galactic", "Easykey Galactic" });
            this.programming_page.Controls.Add(this.rc_box);
            this.rc_box.SelectedIndexChanged += new System.EventHandler(this.rc_box_SelectedIndexChanged);
            // bank2_active_box
            this.bank2_active_box.Location = new System.Drawing.Point(340, 30);
            this.bank2_active_box.Name = "bank2_active_box";
            this.bank2_active_box.Size = new System.Drawing.Size(300, 24);
            this.programming_page.Controls.Add(this.bank2_active_box);
            this.bank2_active_box.CheckedChanged += new System.EventHandler(this.bank2_active_box_CheckedChanged);
            // bank3_active_box
            this.bank3_active_box.Location = new System.Drawing.Point(670, 30);
            this.bank3_active_box.Name = "bank3_active_box";
            this.bank3_active_box.Size = new System.Drawing.Size(300, 24);
            this.programming_page.Controls.Add(this.bank3_active_box);
            this.bank3_active_box.CheckedChanged += new System.EventHandler(this.bank3_active_box_CheckedChanged);
            // wybor_profilu1_lb
            this.wybor_profilu1_lb.Location = new System.Drawing.Point(10, 60);
            this.wybor_profilu1_lb.Name = "wybor_profilu1_lb";
            this.wybor_profilu1_lb.Size = new System.Drawing.Size(300, 18);
            this.programming_page.Controls.Add(this.wybor_profilu1_lb);
            // profile_box1
            this.profile_box1.Location = new System.Drawing.Point(10, 80);
            this.profile_box1.Name = "profile_box1";
            this.profile_box1.Size = new System.Drawing.Size(320, 24);
            this.profile_box1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profile_box1.Items.AddRange(new object[] { "Własny profil" });
            this.programming_page.Controls.Add(this.profile_box1);
            this.profile_box1.SelectedIndexChanged += new System.EventHandler(this.profile_box1_SelectedIndexChanged);
            // searchProfile_Box1
            this.searchProfile_Box1.Location = new System.Drawing.Point(10, 110);
            this.searchProfile_Box1.Name = "searchProfile_Box1";
            this.searchProfile_Box1.Size = new System.Drawing.Size(230, 24);
            this.programming_page.Controls.Add(this.searchProfile_Box1);
            this.searchProfile_Box1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.searchProfile_Box_KeyUp);
            // searchProfile_Button
            this.searchProfile_Button.Location = new System.Drawing.Point(250, 109);
            this.searchProfile_Button.Name = "searchProfile_Button";
            this.searchProfile_Button.Size = new System.Drawing.Size(80, 26);
            this.programming_page.Controls.Add(this.searchProfile_Button);
            this.searchProfile_Button.Click += new System.EventHandler(this.searchProfile_Button_Click);
            // kod_uwierzytelniajacy1_lb
            this.kod_uwierzytelniajacy1_lb.Location = new System.Drawing.Point(10, 140);
            this.kod_uwierzytelniajacy1_lb.Name = "kod_uwierzytelniajacy1_lb";
            this.kod_uwierzytelniajacy1_lb.Size = new System.Drawing.Size(300, 18);
            this.programming_page.Controls.Add(this.kod_uwierzytelniajacy1_lb);
            // gCode1_box
            this.gCode1_box.Location = new System.Drawing.Point(10, 160);
            this.gCode1_box.Name = "gCode1_box";
            this.gCode1_box.Size = new System.Drawing.Size(60, 24);
            this.gCode1_box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.gCode1_box.MaxLength = 4;
            this.programming_page.Controls.Add(this.gCode1_box);
            // help_box1
            this.help_box1.Location = new System.Drawing.Point(80, 162);
            this.help_box1.Name = "help_box1";
            this.help_box1.Size = new System.Drawing.Size(20, 20);
            this.help_box1.BackColor = System.Drawing.Color.SteelBlue;
            this.programming_page.Controls.Add(this.help_box1);
            // powiazania1_lb
            this.powiazania1_lb.Location = new System.Drawing.Point(10, 190);
            this.powiazania1_lb.Name = "powiazania1_lb";
            this.powiazania1_lb.Size = new System.Drawing.Size(290, 32);
            this.programming_page.Controls.Add(this.powiazania1_lb);
            // help2_box1
            this.help2_box1.Location = new System.Drawing.Point(310, 192);
            this.help2_box1.Name = "help2_box1";
            this.help2_box1.Size = new System.Drawing.Size(20, 20);
            this.help2_box1.BackColor = System.Drawing.Color.SteelBlue;
            this.programming_page.Controls.Add(this.help2_box1);
            // header_config1_grid
            this.header_config1_grid.Location = new System.Drawing.Point(10, 225);
            this.header_config1_grid.Name = "header_config1_grid";
            this.header_config1_grid.Size = new System.Drawing.Size(320, 24);
            this.header_config1_grid.AllowUserToAddRows = false;
            this.header_config1_grid.ColumnHeadersVisible = false;
            this.header_config1_grid.RowHeadersVisible = false;
            this.header_config1_grid.ReadOnly = true;
            this.header_config1_grid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.header_config1_grid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.header_config1_grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.header_config1_grid.Columns.Add("h1Button", "");
            this.header_config1_grid.Columns.Add("h1Channel1", "");
            this.header_config1_grid.Columns.Add("h1Channel2", "");
            this.header_config1_grid.Columns.Add("h1Channel3", "");
            this.header_config1_grid.Columns.Add("h1Channel4", "");
            this.header_config1_grid.Columns[0].Width = 76;
            this.header_config1_grid.Columns[1].Width = 60;
            this.header_config1_grid.Columns[2].Width = 60;
            this.header_config1_grid.Columns[3].Width = 60;
            this.header_config1_grid.Columns[4].Width = 60;
            this.header_config1_grid.Rows.Add();
            this.programming_page.Controls.Add(this.header_config1_grid);
            // config1_grid
            this.config1_grid.Location = new System.Drawing.Point(10, 249);
            this.config1_grid.Name = "config1_grid";
            this.config1_grid.Size = new System.Drawing.Size(320, 290);
            this.config1_grid.AllowUserToAddRows = false;
            this.config1_grid.ColumnHeadersVisible = false;
            this.config1_grid.RowHeadersVisible = false;
            this.config1_grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.config1_grid.Columns.Add("c1Button", "");
            this.config1_grid.Columns[0].ReadOnly = true;
            this.config1_grid.Columns[0].Width = 76;
            this.config1_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config1_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config1_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config1_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config1_grid.Columns[1].Width = 60;
            this.config1_grid.Columns[2].Width = 60;
            this.config1_grid.Columns[3].Width = 60;
            this.config1_grid.Columns[4].Width = 60;
            this.programming_page.Controls.Add(this.config1_grid);
            // own_profile_bt1
            this.own_profile_bt1.Location = new System.Drawing.Point(10, 545);
            this.own_profile_bt1.Name = "own_profile_bt1";
            this.own_profile_bt1.Size = new System.Drawing.Size(320, 26);
            this.own_profile_bt1.Visible = false;
            this.programming_page.Controls.Add(this.own_profile_bt1);
            this.own_profile_bt1.Click += new System.EventHandler(this.own_profile_bt1_Click);
            // wybor_profilu2_lb
            this.wybor_profilu2_lb.Location = new System.Drawing.Point(340, 60);
            this.wybor_profilu2_lb.Name = "wybor_profilu2_lb";
            this.wybor_profilu2_lb.Size = new System.Drawing.Size(300, 18);
            this.programming_page.Controls.Add(this.wybor_profilu2_lb);
            // profile_box2
            this.profile_box2.Location = new System.Drawing.Point(340, 80);
            this.profile_box2.Name = "profile_box2";
            this.profile_box2.Size = new System.Drawing.Size(320, 24);
            this.profile_box2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profile_box2.Items.AddRange(new object[] { "Własny profil" });
            this.programming_page.Controls.Add(this.profile_box2);
            this.profile_box2.SelectedIndexChanged += new System.EventHandler(this.profile_box2_SelectedIndexChanged);
            // searchProfile_Box2
            this.searchProfile_Box2.Location = new System.Drawing.Point(340, 110);
            this.searchProfile_Box2.Name = "searchProfile_Box2";
            this.searchProfile_Box2.Size = new System.Drawing.Size(230, 24);
            this.programming_page.Controls.Add(this.searchProfile_Box2);
            this.searchProfile_Box2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.searchProfile_Box2_KeyUp);
            // searchProfile_Button2
            this.searchProfile_Button2.Location = new System.Drawing.Point(580, 109);
            this.searchProfile_Button2.Name = "searchProfile_Button2";
            this.searchProfile_Button2.Size = new System.Drawing.Size(80, 26);
            this.programming_page.Controls.Add(this.searchProfile_Button2);
            this.searchProfile_Button2.Click += new System.EventHandler(this.searchProfile_Button2_Click);
            // kod_uwierzytelniajacy2_lb
            this.kod_uwierzytelniajacy2_lb.Location = new System.Drawing.Point(340, 140);
            this.kod_uwierzytelniajacy2_lb.Name = "kod_uwierzytelniajacy2_lb";
            this.kod_uwierzytelniajacy2_lb.Size = new System.Drawing.Size(300, 18);
            this.programming_page.Controls.Add(this.kod_uwierzytelniajacy2_lb);
            // gCode2_box
            this.gCode2_box.Location = new System.Drawing.Point(340, 160);
            this.gCode2_box.Name = "gCode2_box";
            this.gCode2_box.Size = new System.Drawing.Size(60, 24);
            this.gCode2_box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.gCode2_box.MaxLength = 4;
            this.programming_page.Controls.Add(this.gCode2_box);
            // help_box2
            this.help_box2.Location = new System.Drawing.Point(410, 162);
            this.help_box2.Name = "help_box2";
            this.help_box2.Size = new System.Drawing.Size(20, 20);
            this.help_box2.BackColor = System.Drawing.Color.SteelBlue;
            this.programming_page.Controls.Add(this.help_box2);
            // powiazania2_lb
            this.powiazania2_lb.Location = new System.Drawing.Point(340, 190);
            this.powiazania2_lb.Name = "powiazania2_lb";
            this.powiazania2_lb.Size = new System.Drawing.Size(290, 32);
            this.programming_page.Controls.Add(this.powiazania2_lb);
            // help2_box2
            this.help2_box2.Location = new System.Drawing.Point(640, 192);
            this.help2_box2.Name = "help2_box2";
            this.help2_box2.Size = new System.Drawing.Size(20, 20);
            this.help2_box2.BackColor = System.Drawing.Color.SteelBlue;
            this.programming_page.Controls.Add(this.help2_box2);
            // header_config2_grid
            this.header_config2_grid.Location = new System.Drawing.Point(340, 225);
            this.header_config2_grid.Name = "header_config2_grid";
            this.header_config2_grid.Size = new System.Drawing.Size(320, 24);
            this.header_config2_grid.AllowUserToAddRows = false;
            this.header_config2_grid.ColumnHeadersVisible = false;
            this.header_config2_grid.RowHeadersVisible = false;
            this.header_config2_grid.ReadOnly = true;
            this.header_config2_grid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.header_config2_grid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.header_config2_grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.header_config2_grid.Columns.Add("h2Button", "");
            this.header_config2_grid.Columns.Add("h2Channel1", "");
            this.header_config2_grid.Columns.Add("h2Channel2", "");
            this.header_config2_grid.Columns.Add("h2Channel3", "");
            this.header_config2_grid.Columns.Add("h2Channel4", "");
            this.header_config2_grid.Columns[0].Width = 76;
            this.header_config2_grid.Columns[1].Width = 60;
            this.header_config2_grid.Columns[2].Width = 60;
            this.header_config2_grid.Columns[3].Width = 60;
            this.header_config2_grid.Columns[4].Width = 60;
            this.header_config2_grid.Rows.Add();
            this.programming_page.Controls.Add(this.header_config2_grid);
            // config2_grid
            this.config2_grid.Location = new System.Drawing.Point(340, 249);
            this.config2_grid.Name = "config2_grid";
            this.config2_grid.Size = new System.Drawing.Size(320, 290);
            this.config2_grid.AllowUserToAddRows = false;
            this.config2_grid.ColumnHeadersVisible = false;
            this.config2_grid.RowHeadersVisible = false;
            this.config2_grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.config2_grid.Columns.Add("c2Button", "");
            this.config2_grid.Columns[0].ReadOnly = true;
            this.config2_grid.Columns[0].Width = 76;
            this.config2_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config2_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config2_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config2_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config2_grid.Columns[1].Width = 60;
            this.config2_grid.Columns[2].Width = 60;
            this.config2_grid.Columns[3].Width = 60;
            this.config2_grid.Columns[4].Width = 60;
            this.programming_page.Controls.Add(this.config2_grid);
            // own_profile_bt2
            this.own_profile_bt2.Location = new System.Drawing.Point(340, 545);
            this.own_profile_bt2.Name = "own_profile_bt2";
            this.own_profile_bt2.Size = new System.Drawing.Size(320, 26);
            this.own_profile_bt2.Visible = false;
            this.programming_page.Controls.Add(this.own_profile_bt2);
            this.own_profile_bt2.Click += new System.EventHandler(this.own_profile_bt2_Click);
            // wybor_profilu3_lb
            this.wybor_profilu3_lb.Location = new System.Drawing.Point(670, 60);
            this.wybor_profilu3_lb.Name = "wybor_profilu3_lb";
            this.wybor_profilu3_lb.Size = new System.Drawing.Size(300, 18);
            this.programming_page.Controls.Add(this.wybor_profilu3_lb);
            // profile_box3
            this.profile_box3.Location = new System.Drawing.Point(670, 80);
            this.profile_box3.Name = "profile_box3";
            this.profile_box3.Size = new System.Drawing.Size(320, 24);
            this.profile_box3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profile_box3.Items.AddRange(new object[] { "Własny profil" });
            this.programming_page.Controls.Add(this.profile_box3);
            this.profile_box3.SelectedIndexChanged += new System.EventHandler(this.profile_box3_SelectedIndexChanged);
            // searchProfile_Box3
            this.searchProfile_Box3.Location = new System.Drawing.Point(670, 110);
            this.searchProfile_Box3.Name = "searchProfile_Box3";
            this.searchProfile_Box3.Size = new System.Drawing.Size(230, 24);
            this.programming_page.Controls.Add(this.searchProfile_Box3);
            this.searchProfile_Box3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.searchProfile_Box3_KeyUp);
            // searchProfile_Button3
            this.searchProfile_Button3.Location = new System.Drawing.Point(910, 109);
            this.searchProfile_Button3.Name = "searchProfile_Button3";
            this.searchProfile_Button3.Size = new System.Drawing.Size(80, 26);
            this.programming_page.Controls.Add(this.searchProfile_Button3);
            this.searchProfile_Button3.Click += new System.EventHandler(this.searchProfile_Button3_Click);
            // kod_uwierzytelniajacy3_lb
            this.kod_uwierzytelniajacy3_lb.Location = new System.Drawing.Point(670, 140);
            this.kod_uwierzytelniajacy3_lb.Name = "kod_uwierzytelniajacy3_lb";
            this.kod_uwierzytelniajacy3_lb.Size = new System.Drawing.Size(300, 18);
            this.programming_page.Controls.Add(this.kod_uwierzytelniajacy3_lb);
            // gCode3_box
            this.gCode3_box.Location = new System.Drawing.Point(670, 160);
            this.gCode3_box.Name = "gCode3_box";
            this.gCode3_box.Size = new System.Drawing.Size(60, 24);
            this.gCode3_box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.gCode3_box.MaxLength = 4;
            this.programming_page.Controls.Add(this.gCode3_box);
            // help_box3
            this.help_box3.Location = new System.Drawing.Point(740, 162);
            this.help_box3.Name = "help_box3";
            this.help_box3.Size = new System.Drawing.Size(20, 20);
            this.help_box3.BackColor = System.Drawing.Color.SteelBlue;
            this.programming_page.Controls.Add(this.help_box3);
            // powiazania3_lb
            this.powiazania3_lb.Location = new System.Drawing.Point(670, 190);
            this.powiazania3_lb.Name = "powiazania3_lb";
            this.powiazania3_lb.Size = new System.Drawing.Size(290, 32);
            this.programming_page.Controls.Add(this.powiazania3_lb);
            // help2_box3
            this.help2_box3.Location = new System.Drawing.Point(970, 192);
            this.help2_box3.Name = "help2_box3";
            this.help2_box3.Size = new System.Drawing.Size(20, 20);
            this.help2_box3.BackColor = System.Drawing.Color.SteelBlue;
            this.programming_page.Controls.Add(this.help2_box3);
            // header_config3_grid
            this.header_config3_grid.Location = new System.Drawing.Point(670, 225);
            this.header_config3_grid.Name = "header_config3_grid";
            this.header_config3_grid.Size = new System.Drawing.Size(320, 24);
            this.header_config3_grid.AllowUserToAddRows = false;
            this.header_config3_grid.ColumnHeadersVisible = false;
            this.header_config3_grid.RowHeadersVisible = false;
            this.header_config3_grid.ReadOnly = true;
            this.header_config3_grid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.header_config3_grid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.header_config3_grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.header_config3_grid.Columns.Add("h3Button", "");
            this.header_config3_grid.Columns.Add("h3Channel1", "");
            this.header_config3_grid.Columns.Add("h3Channel2", "");
            this.header_config3_grid.Columns.Add("h3Channel3", "");
            this.header_config3_grid.Columns.Add("h3Channel4", "");
            this.header_config3_grid.Columns[0].Width = 76;
            this.header_config3_grid.Columns[1].Width = 60;
            this.header_config3_grid.Columns[2].Width = 60;
            this.header_config3_grid.Columns[3].Width = 60;
            this.header_config3_grid.Columns[4].Width = 60;
            this.header_config3_grid.Rows.Add();
            this.programming_page.Controls.Add(this.header_config3_grid);
            // config3_grid
            this.config3_grid.Location = new System.Drawing.Point(670, 249);
            this.config3_grid.Name = "config3_grid";
            this.config3_grid.Size = new System.Drawing.Size(320, 290);
            this.config3_grid.AllowUserToAddRows = false;
            this.config3_grid.ColumnHeadersVisible = false;
            this.config3_grid.RowHeadersVisible = false;
            this.config3_grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.config3_grid.Columns.Add("c3Button", "");
            this.config3_grid.Columns[0].ReadOnly = true;
            this.config3_grid.Columns[0].Width = 76;
            this.config3_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config3_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config3_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config3_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config3_grid.Columns[1].Width = 60;
            this.config3_grid.Columns[2].Width = 60;
            this.config3_grid.Columns[3].Width = 60;
            this.config3_grid.Columns[4].Width = 60;
            this.programming_page.Controls.Add(this.config3_grid);
            // own_profile_bt3
            this.own_profile_bt3.Location = new System.Drawing.Point(670, 545);
            this.own_profile_bt3.Name = "own_profile_bt3";
            this.own_profile_bt3.Size = new System.Drawing.Size(320, 26);
            this.own_profile_bt3.Visible = false;
            this.programming_page.Controls.Add(this.own_profile_bt3);
            this.own_profile_bt3.Click += new System.EventHandler(this.own_profile_bt3_Click);
            // program_bt
            this.program_bt.Location = new System.Drawing.Point(10, 580);
            this.program_bt.Name = "program_bt";
            this.program_bt.Size = new System.Drawing.Size(150, 30);
            this.program_bt.Text = ">>>";
            this.programming_page.Controls.Add(this.program_bt);
            this.program_bt.Click += new System.EventHandler(this.program_bt_Click);
            // clear_bt
            this.clear_bt.Location = new System.Drawing.Point(170, 580);
            this.clear_bt.Name = "clear_bt";
            this.clear_bt.Size = new System.Drawing.Size(150, 30);
            this.clear_bt.Text = "[ ]";
            this.programming_page.Controls.Add(this.clear_bt);
            this.clear_bt.Click += new System.EventHandler(this.clear_bt_Click);
            // podpowiedz_pilotow_lb
            this.podpowiedz_pilotow_lb.Location = new System.Drawing.Point(340, 580);
            this.podpowiedz_pilotow_lb.Name = "podpowiedz_pilotow_lb";
            this.podpowiedz_pilotow_lb.Size = new System.Drawing.Size(640, 30);
            this.programming_page.Controls.Add(this.podpowiedz_pilotow_lb);
            // log_box
            this.log_box.Location = new System.Drawing.Point(10, 615);
            this.log_box.Name = "log_box";
            this.log_box.Size = new System.Drawing.Size(970, 64);
            this.log_box.Multiline = true;
            this.log_box.ReadOnly = true;
            this.log_box.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.programming_page.Controls.Add(this.log_box);
            // new_profile_bt
            this.new_profile_bt.Location = new System.Drawing.Point(10, 10);
            this.new_profile_bt.Name = "new_profile_bt";
            this.new_profile_bt.Size = new System.Drawing.Size(100, 40);
            this.new_profile_bt.Text = "[+]";
            this.profiles_page.Controls.Add(this.new_profile_bt);
            this.new_profile_bt.Click += new System.EventHandler(this.new_profile_bt_Click);
            // nowa_baza_lb
            this.nowa_baza_lb.Location = new System.Drawing.Point(10, 52);
            this.nowa_baza_lb.Name = "nowa_baza_lb";
            this.nowa_baza_lb.Size = new System.Drawing.Size(100, 18);
            this.profiles_page.Controls.Add(this.nowa_baza_lb);
            // import_profile_bt
            this.import_profile_bt.Location = new System.Drawing.Point(120, 10);
            this.import_profile_bt.Name = "import_profile_bt";
            this.import_profile_bt.Size = new System.Drawing.Size(100, 40);
            this.import_profile_bt.Text = "[<]";
            this.profiles_page.Controls.Add(this.import_profile_bt);
            this.import_profile_bt.Click += new System.EventHandler(this.import_profile_bt_Click);
            // import_lb
            this.import_lb.Location = new System.Drawing.Point(120, 52);
            this.import_lb.Name = "import_lb";
            this.import_lb.Size = new System.Drawing.Size(100, 18);
            this.profiles_page.Controls.Add(this.import_lb);
            // export_profile_bt
            this.export_profile_bt.Location = new System.Drawing.Point(230, 10);
            this.export_profile_bt.Name = "export_profile_bt";
            this.export_profile_bt.Size = new System.Drawing.Size(100, 40);
            this.export_profile_bt.Text = "[>]";
            this.profiles_page.Controls.Add(this.export_profile_bt);
            this.export_profile_bt.Click += new System.EventHandler(this.export_profile_bt_Click);
            // eksport_lb
            this.eksport_lb.Location = new System.Drawing.Point(230, 52);
            this.eksport_lb.Name = "eksport_lb";
            this.eksport_lb.Size = new System.Drawing.Size(100, 18);
            this.profiles_page.Controls.Add(this.eksport_lb);
            // baza_profili_lb
            this.baza_profili_lb.Location = new System.Drawing.Point(340, 22);
            this.baza_profili_lb.Name = "baza_profili_lb";
            this.baza_profili_lb.Size = new System.Drawing.Size(120, 18);
            this.profiles_page.Controls.Add(this.baza_profili_lb);
            // nazwaPlikuBox
            this.nazwaPlikuBox.Location = new System.Drawing.Point(460, 20);
            this.nazwaPlikuBox.Name = "nazwaPlikuBox";
            this.nazwaPlikuBox.Size = new System.Drawing.Size(520, 24);
            this.nazwaPlikuBox.ReadOnly = true;
            this.profiles_page.Controls.Add(this.nazwaPlikuBox);
            // header_profile_grid
            this.header_profile_grid.Location = new System.Drawing.Point(10, 80);
            this.header_profile_grid.Name = "header_profile_grid";
            this.header_profile_grid.Size = new System.Drawing.Size(900, 24);
            this.header_profile_grid.AllowUserToAddRows = false;
            this.header_profile_grid.ColumnHeadersVisible = false;
            this.header_profile_grid.RowHeadersVisible = false;
            this.header_profile_grid.ReadOnly = true;
            this.header_profile_grid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.header_profile_grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.header_profile_grid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.header_profile_grid.Columns.Add("hLp", "");
            this.header_profile_grid.Columns.Add("hKod", "");
            this.header_profile_grid.Columns.Add("hModel", "");
            this.header_profile_grid.Columns.Add("hNazwa", "");
            this.header_profile_grid.Columns[0].Width = 50;
            this.header_profile_grid.Columns[1].Width = 200;
            this.header_profile_grid.Columns[2].Width = 200;
            this.header_profile_grid.Columns[3].Width = 450;
            this.header_profile_grid.Rows.Add();
            this.profiles_page.Controls.Add(this.header_profile_grid);
            // profile_grid
            this.profile_grid.Location = new System.Drawing.Point(10, 104);
            this.profile_grid.Name = "profile_grid";
            this.profile_grid.Size = new System.Drawing.Size(900, 570);
            this.profile_grid.AllowUserToAddRows = false;
            this.profile_grid.ColumnHeadersVisible = false;
            this.profile_grid.RowHeadersVisible = false;
            this.profile_grid.ReadOnly = true;
            this.profile_grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.profile_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.profile_grid.Columns.Add("lp", "");
            this.profile_grid.Columns.Add("kod", "");
            this.profile_grid.Columns.Add("model", "");
            this.profile_grid.Columns.Add("nazwa", "");
            this.profile_grid.Columns[0].Width = 50;
            this.profile_grid.Columns[1].Width = 200;
            this.profile_grid.Columns[2].Width = 200;
            this.profile_grid.Columns[3].Width = 450;
            this.profiles_page.Controls.Add(this.profile_grid);
            // add_profile_bt
            this.add_profile_bt.Location = new System.Drawing.Point(920, 104);
            this.add_profile_bt.Name = "add_profile_bt";
            this.add_profile_bt.Size = new System.Drawing.Size(60, 30);
            this.add_profile_bt.Text = "+";
            this.add_profile_bt.Enabled = false;
            this.profiles_page.Controls.Add(this.add_profile_bt);
            this.add_profile_bt.Click += new System.EventHandler(this.add_profile_bt_Click);
            // edit_profile_bt
            this.edit_profile_bt.Location = new System.Drawing.Point(920, 140);
            this.edit_profile_bt.Name = "edit_profile_bt";
            this.edit_profile_bt.Size = new System.Drawing.Size(60, 30);
            this.edit_profile_bt.Text = "~";
            this.edit_profile_bt.Enabled = false;
            this.profiles_page.Controls.Add(this.edit_profile_bt);
            this.edit_profile_bt.Click += new System.EventHandler(this.edit_profile_bt_Click);
            // remove_profile_bt
            this.remove_profile_bt.Location = new System.Drawing.Point(920, 176);
            this.remove_profile_bt.Name = "remove_profile_bt";
            this.remove_profile_bt.Size = new System.Drawing.Size(60, 30);
            this.remove_profile_bt.Text = "-";
            this.remove_profile_bt.Enabled = false;
            this.profiles_page.Controls.Add(this.remove_profile_bt);
            this.remove_profile_bt.Click += new System.EventHandler(this.remove_profile_bt_Click);
            // clean_base_BT
            this.clean_base_BT.Location = new System.Drawing.Point(920, 212);
            this.clean_base_BT.Name = "clean_base_BT";
            this.clean_base_BT.Size = new System.Drawing.Size(60, 30);
            this.clean_base_BT.Text = "x2";
            this.clean_base_BT.Enabled = false;
            this.profiles_page.Controls.Add(this.clean_base_BT);
            this.clean_base_BT.Click += new System.EventHandler(this.clean_base_BT_Click);
            // belsavio_form
            this.ClientSize = new System.Drawing.Size(1020, 790);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "belsavio_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BELSAVIO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.belsavio_form_FormClosing);
            this.Load += new System.EventHandler(this.belsavio_form_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.belsavio_form_KeyUp);
        }

        private System.Windows.Forms.PictureBox logobox;
        private System.Windows.Forms.Button pl_bt;
        private System.Windows.Forms.Button eng_bt;
        private System.Windows.Forms.Button ger_bt;
        private System.Windows.Forms.Button settings_bt;
        private System.Windows.Forms.Button info_bt;
        private System.Windows.Forms.Button exit_bt;
        private System.Windows.Forms.TabControl main_tabControl;
        private System.Windows.Forms.TabPage programming_page;
        private System.Windows.Forms.TabPage profiles_page;
        private System.Windows.Forms.Label wybor_pilota_lb;
        private System.Windows.Forms.ComboBox rc_box;
        private System.Windows.Forms.CheckBox bank2_active_box;
        private System.Windows.Forms.CheckBox bank3_active_box;
        private System.Windows.Forms.Label wybor_profilu1_lb;
        private System.Windows.Forms.ComboBox profile_box1;
        private System.Windows.Forms.TextBox searchProfile_Box1;
        private System.Windows.Forms.Button searchProfile_Button;
        private System.Windows.Forms.Label kod_uwierzytelniajacy1_lb;
        private System.Windows.Forms.TextBox gCode1_box;
        private System.Windows.Forms.PictureBox help_box1;
        private System.Windows.Forms.Label powiazania1_lb;
        private System.Windows.Forms.PictureBox help2_box1;
        private System.Windows.Forms.DataGridView header_config1_grid;
        private System.Windows.Forms.DataGridView config1_grid;
        private System.Windows.Forms.Button own_profile_bt1;
        private System.Windows.Forms.Label wybor_profilu2_lb;
        private System.Windows.Forms.ComboBox profile_box2;
        private System.Windows.Forms.TextBox searchProfile_Box2;
        private System.Windows.Forms.Button searchProfile_Button2;
        private System.Windows.Forms.Label kod_uwierzytelniajacy2_lb;
        private System.Windows.Forms.TextBox gCode2_box;
        private System.Windows.Forms.PictureBox help_box2;
        private System.Windows.Forms.Label powiazania2_lb;
        private System.Windows.Forms.PictureBox help2_box2;
        private System.Windows.Forms.DataGridView header_config2_grid;
        private System.Windows.Forms.DataGridView config2_grid;
        private System.Windows.Forms.Button own_profile_bt2;
        private System.Windows.Forms.Label wybor_profilu3_lb;
        private System.Windows.Forms.ComboBox profile_box3;
        private System.Windows.Forms.TextBox searchProfile_Box3;
        private System.Windows.Forms.Button searchProfile_Button3;
        private System.Windows.Forms.Label kod_uwierzytelniajacy3_lb;
        private System.Windows.Forms.TextBox gCode3_box;
        private System.Windows.Forms.PictureBox help_box3;
        private System.Windows.Forms.Label powiazania3_lb;
        private System.Windows.Forms.PictureBox help2_box3;
        private System.Windows.Forms.DataGridView header_config3_grid;
        private System.Windows.Forms.DataGridView config3_grid;
        private System.Windows.Forms.Button own_profile_bt3;
        private System.Windows.Forms.Button program_bt;
        private System.Windows.Forms.Button clear_bt;
        private System.Windows.Forms.Label podpowiedz_pilotow_lb;
        private System.Windows.Forms.TextBox log_box;
        private System.Windows.Forms.Button new_profile_bt;
        private System.Windows.Forms.Label nowa_baza_lb;
        private System.Windows.Forms.Button import_profile_bt;
        private System.Windows.Forms.Label import_lb;
        private System.Windows.Forms.Button export_profile_bt;
        private System.Windows.Forms.Label eksport_lb;
        private System.Windows.Forms.Label baza_profili_lb;
        private System.Windows.Forms.TextBox nazwaPlikuBox;
        private System.Windows.Forms.DataGridView header_profile_grid;
        private System.Windows.Forms.DataGridView profile_grid;
        private System.Windows.Forms.Button add_profile_bt;
        private System.Windows.Forms.Button edit_profile_bt;
        private System.Windows.Forms.Button remove_profile_bt;
        private System.Windows.Forms.Button clean_base_BT;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog save_profile_dialog;
        private System.Windows.Forms.OpenFileDialog open_profile_dialog;
    }
}
