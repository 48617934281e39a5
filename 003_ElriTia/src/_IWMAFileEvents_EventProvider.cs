/*
 * Bridges the component's Error connection point to managed delegates. The constructor keeps only
 * the container. The first add_Error looks up the connection point and advises one sink helper per
 * handler, storing its cookie. remove_Error unadvises the first matching helper; when that helper
 * was the last, it releases the connection point and nulls the state, so the next add_Error runs
 * Init again. Both accessors lock on this instance.
 */
using System;

namespace ElriTia
{
    internal sealed partial class _IWMAFileEvents_EventProvider : _IWMAFileEvents_Event, IDisposable
    {
        /// <summary>
        /// Set in the constructor; Init queries it for the _IWMAFileEvents connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler; it is null before Init and again after the last
        /// removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        // Methods
        private void Init()
        {
            const string guidString = "156264a4-e575-4f62-a77e-2324957dde50";
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The GUID must equal the one on _IWMAFileEvents, or FindConnectionPoint fails.
            System.Guid iid = new System.Guid(guidString);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A new list is created on every Init, replacing the one nulled by the last removal.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

#region  _IWMAFileEvents_Event Members

        public void add_Error(_IWMAFileEvents_ErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is null before first use and after the last handler is
                // removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMAFileEvents_SinkHelper item = new _IWMAFileEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie identifies this sink for Unadvise; an event raised before the
                // delegate is assigned meets a null delegate and is dropped.
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_ErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Error(_IWMAFileEvents_ErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // When the list is null, removal does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IWMAFileEvents_SinkHelper SinkHelper = (_IWMAFileEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Only the first match is removed, so a handler added twice needs two
                            // removals.
                            if ((SinkHelper.m_ErrorDelegate != null) && SinkHelper.m_ErrorDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                                // count was taken before RemoveAt, so a value of 1 or less means
                                // the list is now empty.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
#endregion
        // Constructors
        public _IWMAFileEvents_EventProvider(object container)
        {
            // The cast throws if the container lacks IConnectionPointContainer.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        // Methods
        public void Dispose()
        {
            // Cleans up now and then suppresses the finalizer, so cleanup does not run twice.
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
