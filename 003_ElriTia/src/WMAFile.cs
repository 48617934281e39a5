using System;

namespace ElriTia
{
    /// <summary>
    /// Coclass interface of the component: it joins the default interface IWMAFile with the events
    /// of _IWMAFileEvents, so "new WMAFile()" creates a WMAFileClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("07DC7FAF-4EB2-4ADF-A3F7-5A6B2B8A842F")]
    [System.Runtime.InteropServices.CoClass(typeof(WMAFileClass))]
    public interface WMAFile : IWMAFile, _IWMAFileEvents_Event
    {
    }

    /// <summary>
    /// .NET view of the source interface _IWMAFileEvents; _IWMAFileEvents_EventProvider connects its
    /// handlers to the component's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IWMAFileEvents), typeof(_IWMAFileEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)16)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _IWMAFileEvents_Event
    {
        event _IWMAFileEvents_ErrorEventHandler Error;
    }

    public partial class WMAFileClass
    {
        public virtual extern event _IWMAFileEvents_ErrorEventHandler Error;
    }

    internal sealed partial class _IWMAFileEvents_EventProvider
    {
        event _IWMAFileEvents_ErrorEventHandler _IWMAFileEvents_Event.Error { add { this.add_Error(value); } remove { this.remove_Error(value); } }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point; Dispose calls it
        /// and the finalizer calls it when Dispose was missed.
        /// </summary>
        private void Cleanup()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IWMAFileEvents_SinkHelper sink in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        ~_IWMAFileEvents_EventProvider()
        {
            this.Cleanup();
        }
    }
}
