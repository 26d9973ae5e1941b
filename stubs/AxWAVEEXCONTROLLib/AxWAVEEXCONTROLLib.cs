// Stand-in for AxWAVEEXCONTROLLib (the AxImp wrapper of WaveExCtrl.dll), which lists the audio-input devices for the
// voice caller ID and needs a registered COM control that can't be had here. Only the members the desktop program
// calls: it lists no device.
using System.Windows.Forms;

namespace AxWAVEEXCONTROLLib
{
    public class AxWaveExCtrl : Control
    {
        public int WaveInNumDevs
        {
            get { return 0; }
        }

        public string WaveInGetDeviceName(int index)
        {
            return "";
        }
    }
}
