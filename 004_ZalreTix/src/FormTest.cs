/*
 * Shows an empty 800x450 window, centred on screen, built only by designer code.
 */
using System;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class FormTest : Form
    {
        public FormTest()
        {
            InitializeComponent();
        }
    }
}
