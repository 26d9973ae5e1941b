/*
 * Receives callbacks from the phone tone decoder's COM event interface and relays each one to a
 * matching .NET delegate. One sealed sink object implements _IPhoneToneDecoderEvents and holds one
 * public delegate field per event plus an integer cookie. Each callback method checks its own
 * field and, if it is set, invokes it with the arguments unchanged, so an event with no delegate
 * assigned is dropped without error. Code in the same assembly creates the sink through the
 * internal constructor and fills in only the delegate fields it needs.
 */
namespace TONEDECODERLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Hiding the type keeps it out of type library browsers. ClassInterfaceType.None stops a class
    /// interface from being generated, so COM callers reach the sink only through the event
    /// interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IPhoneToneDecoderEvents_SinkHelper : _IPhoneToneDecoderEvents {
        
        /// <summary>
        /// The delegate fields are public so the owner can assign, combine or clear handlers
        /// directly; a null field means the event has no subscriber.
        /// </summary>
        public _IPhoneToneDecoderEvents_OnDTMFEventHandler m_OnDTMFDelegate;
        
        public _IPhoneToneDecoderEvents_OnSilenceStartEventHandler m_OnSilenceStartDelegate;
        
        public _IPhoneToneDecoderEvents_OnSilenceEndEventHandler m_OnSilenceEndDelegate;
        
        public _IPhoneToneDecoderEvents_OnFrequencyDetectedEventHandler m_OnFrequencyDetectedDelegate;
        
        public _IPhoneToneDecoderEvents_OnSpectrumDataEventHandler m_OnSpectrumDataDelegate;
        
        public _IPhoneToneDecoderEvents_OnTTYEventHandler m_OnTTYDelegate;
        
        public _IPhoneToneDecoderEvents_OnCallerIDEventHandler m_OnCallerIDDelegate;
        
        public _IPhoneToneDecoderEvents_OnDebugEventHandler m_OnDebugDelegate;
        
        public _IPhoneToneDecoderEvents_OnToneDetectedEventHandler m_OnToneDetectedDelegate;
        
        public _IPhoneToneDecoderEvents_OnMFEventHandler m_OnMFDelegate;
        
        public _IPhoneToneDecoderEvents_OnPagingEventHandler m_OnPagingDelegate;
        
        public _IPhoneToneDecoderEvents_OnSAMEEventHandler m_OnSAMEDelegate;
        
        public _IPhoneToneDecoderEvents_OnVMWIEventHandler m_OnVMWIDelegate;
        
        /// <summary>
        /// An integer cookie kept alongside the delegates. The constructor sets it to zero, and
        /// because it is public, other code can assign it.
        /// </summary>
        public int m_dwCookie;
        
        public void OnDTMF(int a, int b) {
            // The null check lets the COM source fire OnDTMF when no handler is set; invoking a
            // null delegate would otherwise throw a NullReferenceException back into the caller.
            if ((this.m_OnDTMFDelegate != null)) {
                this.m_OnDTMFDelegate(a, b);
            }
        }
        
        public void OnSilenceStart(int a) {
            if ((this.m_OnSilenceStartDelegate != null)) {
                this.m_OnSilenceStartDelegate(a);
            }
        }
        
        public void OnSilenceEnd(int a, int b) {
            if ((this.m_OnSilenceEndDelegate != null)) {
                this.m_OnSilenceEndDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The arguments pass through in the same order and types, two doubles then two ints, with
        /// no conversion or validation.
        /// </summary>
        public void OnFrequencyDetected(double a, double b, int c, int d) {
            if ((this.m_OnFrequencyDetectedDelegate != null)) {
                this.m_OnFrequencyDetectedDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        /// OnSpectrumData carries no arguments, so handlers get only the notification itself.
        /// </summary>
        public void OnSpectrumData() {
            if ((this.m_OnSpectrumDataDelegate != null)) {
                this.m_OnSpectrumDataDelegate();
            }
        }
        
        public void OnTTY(int a, int b) {
            if ((this.m_OnTTYDelegate != null)) {
                this.m_OnTTYDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The four strings and the int are forwarded unchanged, with no checks on empty or null
        /// strings.
        /// </summary>
        public void OnCallerID(string a, string b, string c, string d, int e) {
            if ((this.m_OnCallerIDDelegate != null)) {
                this.m_OnCallerIDDelegate(a, b, c, d, e);
            }
        }
        
        public void OnDebug(string a, int b) {
            if ((this.m_OnDebugDelegate != null)) {
                this.m_OnDebugDelegate(a, b);
            }
        }
        
        public void OnToneDetected(int a, int b) {
            if ((this.m_OnToneDetectedDelegate != null)) {
                this.m_OnToneDetectedDelegate(a, b);
            }
        }
        
        public void OnMF(int a, int b) {
            if ((this.m_OnMFDelegate != null)) {
                this.m_OnMFDelegate(a, b);
            }
        }
        
        public void OnPaging(int a, int b) {
            if ((this.m_OnPagingDelegate != null)) {
                this.m_OnPagingDelegate(a, b);
            }
        }
        
        public void OnSAME(string a, int b) {
            if ((this.m_OnSAMEDelegate != null)) {
                this.m_OnSAMEDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The VMWI_STATUS value is passed on as received, with no range check, so a value outside
        /// the enum's named members still reaches the handler.
        /// </summary>
        public void OnVMWI(VMWI_STATUS a, int b, int c) {
            if ((this.m_OnVMWIDelegate != null)) {
                this.m_OnVMWIDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. The
        /// explicit null and zero assignments match the field defaults and leave every event
        /// unsubscribed until the owner assigns a delegate.
        /// </summary>
        internal _IPhoneToneDecoderEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnDTMFDelegate = null;
            this.m_OnSilenceStartDelegate = null;
            this.m_OnSilenceEndDelegate = null;
            this.m_OnFrequencyDetectedDelegate = null;
            this.m_OnSpectrumDataDelegate = null;
            this.m_OnTTYDelegate = null;
            this.m_OnCallerIDDelegate = null;
            this.m_OnDebugDelegate = null;
            this.m_OnToneDetectedDelegate = null;
            this.m_OnMFDelegate = null;
            this.m_OnPagingDelegate = null;
            this.m_OnSAMEDelegate = null;
            this.m_OnVMWIDelegate = null;
        }
    }
}
