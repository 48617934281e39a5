/*
 * Declares the managed COM interop surface for an audio recording control. A dispatch interface
 * and a coclass list the same methods by DispId, and each extern method on the class is forwarded
 * by the runtime to the COM object. An event provider wraps a connection point container, and a
 * sink helper holds a cookie value. The provider's constructor only stores the container, so Init
 * must run before the connection point or the sink list are used, because both are null until
 * then.
 */
namespace AudioCtrlWrapperLib
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// FHidden hides this helper from type-library browsers, and ClassInterface None means no
    /// automatic class interface is generated for it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DAudioCtrlWrapperEvents_SinkHelper : _DAudioCtrlWrapperEvents
    {
        
        /// <summary>
        /// Starts at 0 in the constructor and is public so other code can store a connection cookie
        /// here.
        /// </summary>
        public int m_dwCookie;
        
        internal _DAudioCtrlWrapperEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _DAudioCtrlWrapperEvents_EventProvider : _DAudioCtrlWrapperEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set by the constructor from the object passed in; Init queries it for the event
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Stays null until Init creates it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Builds the event interface ID, asks the container for the matching connection point and
        /// creates an empty sink list; it leaves the provider ready for sink bookkeeping.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // The 16 bytes go to the Guid byte-array constructor, which reads the first three
            // fields little-endian, so the text form of the ID does not match this byte order
            // directly.
            System.Guid g = new System.Guid(new byte[] {
                        13,
                        248,
                        130,
                        52,
                        148,
                        97,
                        28,
                        66,
                        175,
                        164,
                        211,
                        97,
                        40,
                        125,
                        201,
                        159});
            // The ID is passed by ref because the interop signature declares it that way; the
            // found point comes back through the out variable.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException at construction if the object does not implement
        /// IConnectionPointContainer, so a wrong container fails here rather than later in Init.
        /// </summary>
        public _DAudioCtrlWrapperEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// SuppressFinalize tells the garbage collector not to run a finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// ComImport with this Guid lets new create the COM object by that class ID.
    /// ComSourceInterfaces names the event interface, with null characters as separators and
    /// terminator, and FCanCreate and FControl mark it as a creatable control.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("AudioCtrlWrapperLib._DAudioCtrlWrapperEvents\0\0")]
    [Guid("DE02B2E2-FE48-4612-9961-3504A52EE646")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class AudioCtrlWrapperClass : _DAudioCtrlWrapper, AudioCtrlWrapper, _DAudioCtrlWrapperEvents_Event
    {
        
        /// <summary>
        /// DispId -552 is the standard dispatch ID for an about box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// The path is marshaled as a COM BSTR; the int the control returns is passed back
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int RecordToFile([MarshalAs(UnmanagedType.BStr)] string strFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int StopRecord();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int GetDeviceCount();

        /// <summary>
        /// The name comes back as a BSTR and is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeviceName(int nID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int GetDeviceLineCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeviceLineName(int nID);

        /// <summary>
        /// The doubles from the timing methods are returned exactly as the control reports them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern double GetRecordTime();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern int GetLeftInputLevel();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern int GetRightInputLevel();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern int SetSilenceLevel(int nVal);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern int SetDetectSilence(int bVal);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern double GetSilenceTime();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int IsRecording();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern int SetCode([MarshalAs(UnmanagedType.BStr)] string strCode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int PauseRecord();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int ResumeRecord();
    }
    
    /// <summary>
    /// Calls through this interface go through IDispatch using the DispId on each member, so those
    /// IDs must match the control's own, whatever the order or names here.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("C77C78AE-5046-41AF-9AC7-269E53E38FCC")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DAudioCtrlWrapper
    {
        
        /// <summary>
        /// PreserveSig keeps each signature as declared here rather than rewriting it around an
        /// HRESULT.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RecordToFile([MarshalAs(UnmanagedType.BStr)] string strFile);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int StopRecord();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetDeviceCount();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceName(int nID);
        
        /// <summary>
        /// The gaps between DispIds, such as 4 to 8 to 10, are deliberate. Each ID must match what
        /// the control expects, so they must not be renumbered to close the gaps.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetDeviceLineCount();
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceLineName(int nID);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetRecordTime();
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetLeftInputLevel();
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetRightInputLevel();
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetSilenceLevel(int nVal);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetDetectSilence(int bVal);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetSilenceTime();
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IsRecording();
        
        /// <summary>
        /// The code string is passed as a BSTR like the file path in RecordToFile.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCode([MarshalAs(UnmanagedType.BStr)] string strCode);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PauseRecord();
        
        /// <summary>
        /// Same DispId as the matching method on AudioCtrlWrapperClass, so calls through either
        /// type reach the same control method.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ResumeRecord();
    }
}
