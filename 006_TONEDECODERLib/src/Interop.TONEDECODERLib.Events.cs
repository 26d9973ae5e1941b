// The event interface, its delegates and the VMWI status of the ToneDecoder COM library,
// declared beside the sink helper that implements and calls them.
namespace TONEDECODERLib {

    /// <summary>
    /// The values are set explicitly because the status crosses the COM boundary as its integer;
    /// renumbering them would change how OnVMWI's first argument is read.
    /// </summary>
    public enum VMWI_STATUS {
        VMWI_OFF = 0,
        VMWI_ON = 1,
    }

    /// <summary>
    /// An implementer must define all thirteen methods, including ones it has no use for.
    /// </summary>
    public interface _IPhoneToneDecoderEvents {
        void OnDTMF(int a, int b);
        void OnSilenceStart(int a);
        void OnSilenceEnd(int a, int b);
        void OnFrequencyDetected(double a, double b, int c, int d);
        void OnSpectrumData();
        void OnTTY(int a, int b);
        void OnCallerID(string a, string b, string c, string d, int e);
        void OnDebug(string a, int b);
        void OnToneDetected(int a, int b);
        void OnMF(int a, int b);
        void OnPaging(int a, int b);
        void OnSAME(string a, int b);
        void OnVMWI(VMWI_STATUS a, int b, int c);
    }

    /// <summary>
    /// Each delegate repeats the parameter list of the interface method it is named after, e.g.
    /// OnFrequencyDetected and its handler both take (double, double, int, int), so a signature
    /// change must be made in both places.
    /// </summary>
    public delegate void _IPhoneToneDecoderEvents_OnDTMFEventHandler(int a, int b);
    public delegate void _IPhoneToneDecoderEvents_OnSilenceStartEventHandler(int a);
    public delegate void _IPhoneToneDecoderEvents_OnSilenceEndEventHandler(int a, int b);
    public delegate void _IPhoneToneDecoderEvents_OnFrequencyDetectedEventHandler(double a, double b, int c, int d);
    public delegate void _IPhoneToneDecoderEvents_OnSpectrumDataEventHandler();
    public delegate void _IPhoneToneDecoderEvents_OnTTYEventHandler(int a, int b);
    public delegate void _IPhoneToneDecoderEvents_OnCallerIDEventHandler(string a, string b, string c, string d, int e);
    public delegate void _IPhoneToneDecoderEvents_OnDebugEventHandler(string a, int b);
    public delegate void _IPhoneToneDecoderEvents_OnToneDetectedEventHandler(int a, int b);
    public delegate void _IPhoneToneDecoderEvents_OnMFEventHandler(int a, int b);
    public delegate void _IPhoneToneDecoderEvents_OnPagingEventHandler(int a, int b);
    public delegate void _IPhoneToneDecoderEvents_OnSAMEEventHandler(string a, int b);
    public delegate void _IPhoneToneDecoderEvents_OnVMWIEventHandler(VMWI_STATUS a, int b, int c);
}
