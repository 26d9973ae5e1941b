// Stand-in for a map renderer (the GMap.NET map control), which is not served here and is not rebuilt.
// A plain panel that draws no map, only says that it stands in for one.
using System.Drawing;
using System.Windows.Forms;

namespace MapControl
{
    public class MapControl : Panel
    {
        public MapControl()
        {
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, "Harita", Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
