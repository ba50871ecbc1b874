using System.Windows.Forms;

namespace BELSAVIO
{
    /// <summary>
    /// The start password window. The main window wires the events of its controls, which it
    /// reaches by index: [0] the prompt, [1] cancel, [2] OK, [3] the password box.
    /// </summary>
    public partial class Password : Form
    {
        public Password()
        {
            InitializeComponent();
        }

        public void Set_labels(string title, string label, string cancel)
        {
            this.Text = title;
            this.haslo_lb.Text = label;
            this.anuluj_bt.Text = cancel;
        }

        public void komunikat(string message, string title)
        {
            MessageBox.Show(this, message, title);
        }
    }
}
