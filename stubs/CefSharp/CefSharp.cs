// Stand-in for CefSharp (CefSharp.WinForms), the Chromium browser engine, which is not served here and is not rebuilt.
// Only the members that CodeTool.Chrome calls: the browser is a plain panel that names the address it was asked to show.
using System.Windows.Forms;

namespace CefSharp
{
    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static bool Initialize(CefSharp.WinForms.CefSettings settings)
        {
            IsInitialized = true;
            return true;
        }
    }
}

namespace CefSharp.WinForms
{
    public class CefSettings
    {
    }

    public class ChromiumWebBrowser : Label
    {
        public ChromiumWebBrowser(string address)
        {
            Address = address;
            Text = address;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }

        public string Address { get; }
    }
}
