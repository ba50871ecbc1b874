namespace BELSAVIO
{
    partial class About
    {
        private void InitializeComponent()
        {
            this.logobox = new System.Windows.Forms.PictureBox();
            this.opis_lb = new System.Windows.Forms.Label();
            this.ok_bt = new System.Windows.Forms.Button();
            // logobox
            this.logobox.Image = Properties.Resources.logo1;
            this.logobox.Location = new System.Drawing.Point(100, 20);
            this.logobox.Name = "logobox";
            this.logobox.Size = new System.Drawing.Size(200, 60);
            // opis_lb
            this.opis_lb.AutoSize = true;
            this.opis_lb.Name = "opis_lb";
            // ok_bt
            this.ok_bt.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok_bt.Location = new System.Drawing.Point(150, 240);
            this.ok_bt.Name = "ok_bt";
            this.ok_bt.Size = new System.Drawing.Size(100, 26);
            this.ok_bt.Text = "OK";
            // About
            this.AcceptButton = this.ok_bt;
            this.ClientSize = new System.Drawing.Size(400, 280);
            this.Controls.Add(this.logobox);
            this.Controls.Add(this.opis_lb);
            this.Controls.Add(this.ok_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }

        private System.Windows.Forms.PictureBox logobox;
        private System.Windows.Forms.Label opis_lb;
        private System.Windows.Forms.Button ok_bt;
    }
}
