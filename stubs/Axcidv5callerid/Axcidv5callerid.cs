// Stand-in for Axcidv5callerid (the AxImp wrapper of cidv5callerid.dll, the "Sistemler" caller-ID box), which needs
// the device and a registered COM control that can't be had here. Only the members the desktop program calls: no
// device is ever found, so Command answers "" and OnCallerID is never raised.
using System.ComponentModel;
using System.Windows.Forms;

namespace Axcidv5callerid
{
    public class AxCIDv5 : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public void Start()
        {
        }

        public string Command(string command)
        {
            return "";
        }

        public event ICIDv5Events_OnCallerIDEventHandler OnCallerID;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public delegate void ICIDv5Events_OnCallerIDEventHandler(object sender, ICIDv5Events_OnCallerIDEvent e);

    public class ICIDv5Events_OnCallerIDEvent
    {
        public string deviceID;
        public string phoneNumber;
    }
}
