// Stand-in for AxARGUSBCID (the AxImp wrapper of ARGUSBCID.ocx, the ARGUS caller-ID box), which needs the device and
// a registered COM control that can't be had here. Only the members the desktop program calls: Connect finds no
// device, so OnConnect and OnCallerId are never raised.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxARGUSBCID
{
    public class AxARGUSBCIDX : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public int CihazTip { get; set; }

        public void Connect()
        {
        }

        public event IARGUSBCIDXEvents_OnConnectEventHandler OnConnect;

        public event IARGUSBCIDXEvents_OnCallerIdEventHandler OnCallerId;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public delegate void IARGUSBCIDXEvents_OnConnectEventHandler(object sender, IARGUSBCIDXEvents_OnConnectEvent e);

    public delegate void IARGUSBCIDXEvents_OnCallerIdEventHandler(object sender, IARGUSBCIDXEvents_OnCallerIdEvent e);

    public class IARGUSBCIDXEvents_OnConnectEvent
    {
    }

    public class IARGUSBCIDXEvents_OnCallerIdEvent
    {
        public string callingLine;
    }
}
