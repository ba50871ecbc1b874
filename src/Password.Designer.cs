namespace BELSAVIO
{
    partial class Password
    {
        private void InitializeComponent()
        {
            this.haslo_lb = new System.Windows.Forms.Label();
            this.anuluj_bt = new System.Windows.Forms.Button();
            this.ok_bt = new System.Windows.Forms.Button();
            this.haslo_box = new System.Windows.Forms.TextBox();
            // haslo_lb
            this.haslo_lb.Location = new System.Drawing.Point(12, 12);
            this.haslo_lb.Name = "haslo_lb";
            this.haslo_lb.Size = new System.Drawing.Size(260, 18);
            // anuluj_bt
            this.anuluj_bt.Location = new System.Drawing.Point(172, 66);
            this.anuluj_bt.Name = "anuluj_bt";
            this.anuluj_bt.Size = new System.Drawing.Size(100, 26);
            // ok_bt
            this.ok_bt.Location = new System.Drawing.Point(66, 66);
            this.ok_bt.Name = "ok_bt";
            this.ok_bt.Size = new System.Drawing.Size(100, 26);
            this.ok_bt.Text = "OK";
            // haslo_box
            this.haslo_box.Location = new System.Drawing.Point(12, 34);
            this.haslo_box.Name = "haslo_box";
            this.haslo_box.Size = new System.Drawing.Size(260, 24);
            this.haslo_box.UseSystemPasswordChar = true;
            // Password
            this.ClientSize = new System.Drawing.Size(284, 104);
            this.Controls.Add(this.haslo_lb);
            this.Controls.Add(this.anuluj_bt);
            this.Controls.Add(this.ok_bt);
            this.Controls.Add(this.haslo_box);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Password";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

        private System.Windows.Forms.Label haslo_lb;
        private System.Windows.Forms.Button anuluj_bt;
        private System.Windows.Forms.Button ok_bt;
        private System.Windows.Forms.TextBox haslo_box;
    }
}
