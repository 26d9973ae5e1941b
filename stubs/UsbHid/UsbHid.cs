// Stand-in for UsbHid.dll (UsbHid.UsbHidDevice, the USB HID wrapper of the "SM Yeni" caller-ID box), which needs the
// device. Only the members the desktop program calls: Connect finds no device, so no event is ever raised.
using System;

namespace UsbHid
{
    public class UsbHidDevice
    {
        public UsbHidDevice(int vendorId, int productId)
        {
        }

        public event Action OnConnected;

        public event Action OnDisConnected;

        public event Action<byte[]> DataReceived;

        public bool Connect()
        {
            return false;
        }
    }
}
