namespace BELSAVIO
{
    partial class Profile_editor
    {
        private void InitializeComponent()
        {
            this.nazwa_lb = new System.Windows.Forms.Label();
            this.nazwa_box = new System.Windows.Forms.TextBox();
            this.kod_lb = new System.Windows.Forms.Label();
            this.kod_box = new System.Windows.Forms.TextBox();
            this.pilot_lb = new System.Windows.Forms.Label();
            this.rc_box = new System.Windows.Forms.ComboBox();
            this.config_grid = new System.Windows.Forms.DataGridView();
            this.zatwierdz_bt = new System.Windows.Forms.Button();
            this.anuluj_bt = new System.Windows.Forms.Button();
            // nazwa_lb
            this.nazwa_lb.Location = new System.Drawing.Point(12, 15);
            this.nazwa_lb.Name = "nazwa_lb";
            this.nazwa_lb.Size = new System.Drawing.Size(150, 18);
            // nazwa_box
            this.nazwa_box.Location = new System.Drawing.Point(170, 12);
            this.nazwa_box.MaxLength = 64;
            this.nazwa_box.Name = "nazwa_box";
            this.nazwa_box.Size = new System.Drawing.Size(230, 24);
            // kod_lb
            this.kod_lb.Location = new System.Drawing.Point(12, 47);
            this.kod_lb.Name = "kod_lb";
            this.kod_lb.Size = new System.Drawing.Size(150, 18);
            // kod_box
            this.kod_box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.kod_box.Location = new System.Drawing.Point(170, 44);
            this.kod_box.MaxLength = 4;
            this.kod_box.Name = "kod_box";
            this.kod_box.Size = new System.Drawing.Size(60, 24);
            // pilot_lb
            this.pilot_lb.Location = new System.Drawing.Point(12, 79);
            this.pilot_lb.Name = "pilot_lb";
            this.pilot_lb.Size = new System.Drawing.Size(150, 18);
            // rc_box
            this.rc_box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rc_box.Items.AddRange(new object[] { "Neo1 Galactic", "Neo2 Galactic", "Mix Galactic", "Neon Galactic", "Art Galactic", "Easykey Galactic" });
            this.rc_box.Location = new System.Drawing.Point(170, 76);
            this.rc_box.Name = "rc_box";
            this.rc_box.Size = new System.Drawing.Size(230, 24);
            this.rc_box.SelectedIndexChanged += new System.EventHandler(this.rc_box_SelectedIndexChanged);
            // config_grid
            this.config_grid.AllowUserToAddRows = false;
            this.config_grid.RowHeadersVisible = false;
            this.config_grid.Columns.Add("cButton", "");
            this.config_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config_grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn());
            this.config_grid.Columns[0].ReadOnly = true;
            this.config_grid.Columns[0].Width = 88;
            this.config_grid.Columns[1].HeaderText = "1";
            this.config_grid.Columns[1].Width = 75;
            this.config_grid.Columns[2].HeaderText = "2";
            this.config_grid.Columns[2].Width = 75;
            this.config_grid.Columns[3].HeaderText = "3";
            this.config_grid.Columns[3].Width = 75;
            this.config_grid.Columns[4].HeaderText = "4";
            this.config_grid.Columns[4].Width = 75;
            this.config_grid.Location = new System.Drawing.Point(12, 110);
            this.config_grid.Name = "config_grid";
            this.config_grid.Size = new System.Drawing.Size(390, 300);
            // zatwierdz_bt
            this.zatwierdz_bt.Location = new System.Drawing.Point(194, 420);
            this.zatwierdz_bt.Name = "zatwierdz_bt";
            this.zatwierdz_bt.Size = new System.Drawing.Size(100, 26);
            this.zatwierdz_bt.Click += new System.EventHandler(this.zatwierdz_bt_Click);
            // anuluj_bt
            this.anuluj_bt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.anuluj_bt.Location = new System.Drawing.Point(300, 420);
            this.anuluj_bt.Name = "anuluj_bt";
            this.anuluj_bt.Size = new System.Drawing.Size(100, 26);
            // Profile_editor
            this.CancelButton = this.anuluj_bt;
            this.ClientSize = new System.Drawing.Size(414, 458);
            this.Controls.Add(this.nazwa_lb);
            this.Controls.Add(this.nazwa_box);
            this.Controls.Add(this.kod_lb);
            this.Controls.Add(this.kod_box);
            this.Controls.Add(this.pilot_lb);
            this.Controls.Add(this.rc_box);
            this.Controls.Add(this.config_grid);
            this.Controls.Add(this.zatwierdz_bt);
            this.Controls.Add(this.anuluj_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Profile_editor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }

        private System.Windows.Forms.Label nazwa_lb;
        private System.Windows.Forms.TextBox nazwa_box;
        private System.Windows.Forms.Label kod_lb;
        private System.Windows.Forms.TextBox kod_box;
        private System.Windows.Forms.Label pilot_lb;
        private System.Windows.Forms.ComboBox rc_box;
        private System.Windows.Forms.DataGridView config_grid;
        private System.Windows.Forms.Button zatwierdz_bt;
        private System.Windows.Forms.Button anuluj_bt;
    }
}
