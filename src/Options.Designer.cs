namespace BELSAVIO
{
    partial class Options
    {
        private void InitializeComponent()
        {
            this.stare_haslo_lb = new System.Windows.Forms.Label();
            this.stare_haslo_box = new System.Windows.Forms.TextBox();
            this.nowe_haslo_lb = new System.Windows.Forms.Label();
            this.nowe_haslo_box = new System.Windows.Forms.TextBox();
            this.powtorz_haslo_lb = new System.Windows.Forms.Label();
            this.powtorz_haslo_box = new System.Windows.Forms.TextBox();
            this.ok_bt = new System.Windows.Forms.Button();
            this.anuluj_bt = new System.Windows.Forms.Button();
            // stare_haslo_lb
            this.stare_haslo_lb.Location = new System.Drawing.Point(12, 15);
            this.stare_haslo_lb.Name = "stare_haslo_lb";
            this.stare_haslo_lb.Size = new System.Drawing.Size(140, 18);
            // stare_haslo_box
            this.stare_haslo_box.Location = new System.Drawing.Point(160, 12);
            this.stare_haslo_box.Name = "stare_haslo_box";
            this.stare_haslo_box.Size = new System.Drawing.Size(180, 24);
            this.stare_haslo_box.UseSystemPasswordChar = true;
            // nowe_haslo_lb
            this.nowe_haslo_lb.Location = new System.Drawing.Point(12, 47);
            this.nowe_haslo_lb.Name = "nowe_haslo_lb";
            this.nowe_haslo_lb.Size = new System.Drawing.Size(140, 18);
            // nowe_haslo_box
            this.nowe_haslo_box.Location = new System.Drawing.Point(160, 44);
            this.nowe_haslo_box.Name = "nowe_haslo_box";
            this.nowe_haslo_box.Size = new System.Drawing.Size(180, 24);
            this.nowe_haslo_box.UseSystemPasswordChar = true;
            // powtorz_haslo_lb
            this.powtorz_haslo_lb.Location = new System.Drawing.Point(12, 79);
            this.powtorz_haslo_lb.Name = "powtorz_haslo_lb";
            this.powtorz_haslo_lb.Size = new System.Drawing.Size(140, 18);
            // powtorz_haslo_box
            this.powtorz_haslo_box.Location = new System.Drawing.Point(160, 76);
            this.powtorz_haslo_box.Name = "powtorz_haslo_box";
            this.powtorz_haslo_box.Size = new System.Drawing.Size(180, 24);
            this.powtorz_haslo_box.UseSystemPasswordChar = true;
            // ok_bt
            this.ok_bt.Location = new System.Drawing.Point(134, 114);
            this.ok_bt.Name = "ok_bt";
            this.ok_bt.Size = new System.Drawing.Size(100, 26);
            this.ok_bt.Text = "OK";
            this.ok_bt.Click += new System.EventHandler(this.ok_bt_Click);
            // anuluj_bt
            this.anuluj_bt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.anuluj_bt.Location = new System.Drawing.Point(240, 114);
            this.anuluj_bt.Name = "anuluj_bt";
            this.anuluj_bt.Size = new System.Drawing.Size(100, 26);
            // Options
            this.AcceptButton = this.ok_bt;
            this.CancelButton = this.anuluj_bt;
            this.ClientSize = new System.Drawing.Size(352, 152);
            this.Controls.Add(this.stare_haslo_lb);
            this.Controls.Add(this.stare_haslo_box);
            this.Controls.Add(this.nowe_haslo_lb);
            this.Controls.Add(this.nowe_haslo_box);
            this.Controls.Add(this.powtorz_haslo_lb);
            this.Controls.Add(this.powtorz_haslo_box);
            this.Controls.Add(this.ok_bt);
            this.Controls.Add(this.anuluj_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }

        private System.Windows.Forms.Label stare_haslo_lb;
        private System.Windows.Forms.TextBox stare_haslo_box;
        private System.Windows.Forms.Label nowe_haslo_lb;
        private System.Windows.Forms.TextBox nowe_haslo_box;
        private System.Windows.Forms.Label powtorz_haslo_lb;
        private System.Windows.Forms.TextBox powtorz_haslo_box;
        private System.Windows.Forms.Button ok_bt;
        private System.Windows.Forms.Button anuluj_bt;
    }
}
