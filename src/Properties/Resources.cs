// Stand-in for the program's art: the two logos are not in the repository, so both are blank
// placeholder images of the logo box's size.
using System.Drawing;

namespace BELSAVIO.Properties
{
    internal class Resources
    {
        internal static Bitmap logo1
        {
            get { return new Bitmap(200, 60); }
        }

        internal static Bitmap logo2
        {
            get { return new Bitmap(200, 60); }
        }
    }
}
