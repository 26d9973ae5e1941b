/*
 * Static fields on the main form that any code can read or set without a form instance.
 */
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_AnaSayfa : Form
    {
        public static string firmaid = string.Empty;
        public static string elemanid = string.Empty;
        public static bool yenile = false;
        public static bool kontrol = true;
    }
}
