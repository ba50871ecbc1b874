using System.Drawing;
using System.Windows.Forms;

namespace BELSAVIO
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Caption title and the program's description text at pos.
        /// </summary>
        public void setLabel(string text, string title, Point pos, string lang, string dir)
        {
            this.Text = title;
            this.opis_lb.Text = text;
            this.opis_lb.Location = pos;
        }
    }
}
