/*
 * Sink advised on the component's connection point: Error forwards the code to the stored
 * delegate, or ignores it when none is set. The event provider assigns the cookie and the delegate
 * after construction.
 */
namespace ElriTia
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IWMAFileEvents_SinkHelper : _IWMAFileEvents
    { 
        public _IWMAFileEvents_ErrorEventHandler m_ErrorDelegate;
        public int m_dwCookie;

        // Methods
        public void Error(ErrorConstants code)
        {
            if (m_ErrorDelegate != null)
            {
                m_ErrorDelegate(code);
                return;
            }
        }

        // Constructors
        internal _IWMAFileEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ErrorDelegate = null;
        }
    }
}
