/*
 * Opens a maximized window filled entirely by one docked map control.
 */
using System;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_Harita : Form
    {
        public Form_Harita()
        {
            // Creates the map control and applies the window settings.
            InitializeComponent();
        }
    }
}
