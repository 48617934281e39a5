/*
 * Bridges .NET event subscriptions to a COM object's connection-point events. The constructor
 * stores the object as an IConnectionPointContainer, and the first add_ call runs Init, which
 * looks up the connection point for one event interface GUID and creates the sink list. Each add_
 * method creates a fresh sink helper, advises it on that connection point, and records the
 * returned cookie and the handler in the sink's field for that event. The sink is then kept in the
 * shared list. Each remove_ method unadvises the first sink holding an equal delegate for its
 * event; when that was the last sink, it releases the connection point and resets the list to
 * null, so a later add starts over. All add and remove methods serialize on a monitor lock taken
 * on this instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes; 
namespace MimeLin
{
    internal sealed partial class _IAudioEditorEvents_EventProvider : _IAudioEditorEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor. Init queries it for the connection point each time the
        /// provider goes from no subscribers to one.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call, across all event kinds, in subscription
        /// order. It is null until the first add and again after the last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Obtained lazily. It is null before the first subscription and after the last one is
        /// removed, and each add_ method checks for that null to decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only from add_ methods, while the lock is held and m_ConnectionPoint is null. It
        /// pairs the connection point with a new empty list, so both fields go from null to set
        /// together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // IID of the outgoing event interface requested from the container; the sink helpers
            // later advised on the returned point must implement that interface.
            Guid tmp = new Guid("b379e454-4ea4-11d4-88d8-b63e205f9173");
            // The GUID is passed by reference because the COM signature takes a pointer to it. If
            // this call throws, m_ConnectionPoint is never assigned and stays null, so the next
            // add_ tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = (IConnectionPoint) pCP;
            // No live list is discarded here, because the remove methods null the list at the same
            // moment they null the connection point.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Gives the DblClick handler its own sink and its own advise connection. Adding the same
        /// handler twice creates two sinks and two cookies, and each matching remove drops only one
        /// of them.
        /// </summary>
        public void add_DblClick(_IAudioEditorEvents_DblClickEventHandler handler)
        {
// The monitor on this instance makes Init, Advise and the list update atomic with respect to every
// other add_ and remove_ call, so two concurrent first subscriptions cannot both run Init.
System.Threading.Monitor.Enter(this);
try { 
            // Null here means either nothing has been subscribed yet, or the last sink was removed
            // and the connection point released, so it must be looked up again.
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            // Advise is called before the sink is recorded. If it throws, the exception passes
            // through the finally that exits the monitor, and no list entry is added.
            m_ConnectionPoint.Advise(eventSink, out cookie);
            // The cookie is kept on the sink because the matching remove method must pass this
            // exact value to Unadvise.
            eventSink.m_dwCookie = cookie;
            // Only this one delegate field is set on the sink. Its fields for other events stay
            // null, which is how the other remove methods skip it.
            eventSink.m_DblClickDelegate = handler;
            // Entries keep subscription order, which decides which duplicate a remove finds first.
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Removes at most one sink: the first whose DblClick delegate equals the handler. An
        /// unknown handler changes nothing.
        /// </summary>
        public void remove_DblClick(_IAudioEditorEvents_DblClickEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            // A null list means nothing is currently subscribed, either never or since the last
            // removal, so there is nothing to unadvise.
            if (m_aEventSinkHelpers == null)
                return;

            // Count is read before any removal, so the later test count <= 1 means the list held
            // exactly one sink, which is now gone.
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                // Delegate Equals compares target and method, so a separately created delegate
                // wrapping the same method on the same object still matches. A null handler never
                // matches, because Equals(null) on a non-null delegate returns false.
                if (eventSink.m_DblClickDelegate != null && eventSink.m_DblClickDelegate.Equals(handler))
                {
                    // The entry leaves the list before Unadvise. The break right after means the
                    // shifted indices are never visited by this loop.
                    m_aEventSinkHelpers.RemoveAt(index);
                    // Unadvise with the stored cookie tells the COM source to stop calling this
                    // particular sink.
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    // True only when the sink just removed was the only one left of any event
                    // kind.
                    if (count <= 1)
                    {
                        // Releases the runtime callable wrapper's reference to the connection
                        // point once no sink depends on it.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // Nulling the list together with the connection point restores the state
                        // Init expects, so the next add_ of any event re-runs Init.
                        m_aEventSinkHelpers = null;
                    }
                    // Stops after the first match, so further sinks holding the same handler stay
                    // advised.
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Same sequence as the other add_ methods, storing the handler in m_MouseDownDelegate.
        /// Each subscription owns a separate sink instance.
        /// </summary>
        public void add_MouseDown(_IAudioEditorEvents_MouseDownEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            // Every sink gets its own cookie from the one shared connection point, so two
            // subscriptions never share a cookie.
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_MouseDownDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Worked case: with one DblClick sink at index 0 and one MouseDown sink at index 1,
        /// removing the MouseDown handler sees count 2. It skips index 0 because that sink's
        /// m_MouseDownDelegate is null, then removes index 1 and keeps the connection point. A
        /// later DblClick removal sees count 1 and releases it.
        /// </summary>
        public void remove_MouseDown(_IAudioEditorEvents_MouseDownEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                // The null check skips sinks created for other events, whose m_MouseDownDelegate
                // was never set, before Equals is reached.
                if (eventSink.m_MouseDownDelegate != null && eventSink.m_MouseDownDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// The connection point is shared by every event in this class, so this may reuse one
        /// created by a different add_ method.
        /// </summary>
        public void add_MouseUp(_IAudioEditorEvents_MouseUpEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_MouseUpDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        public void remove_MouseUp(_IAudioEditorEvents_MouseUpEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            // Example: with count 3 and a match at index 0, RemoveAt shifts the other two sinks
            // down, and the break keeps that shift from skipping anything.
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_MouseUpDelegate != null && eventSink.m_MouseUpDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// The lock is taken on this, so outside code that locks the same provider instance also
        /// blocks subscriptions here.
        /// </summary>
        public void add_MouseMove(_IAudioEditorEvents_MouseMoveEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_MouseMoveDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Only m_MouseMoveDelegate is compared, so sinks for other events are never touched, even
        /// when they wrap the same method.
        /// </summary>
        public void remove_MouseMove(_IAudioEditorEvents_MouseMoveEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_MouseMoveDelegate != null && eventSink.m_MouseMoveDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// The handler is only stored on the new sink here; it is not invoked.
        /// </summary>
        public void add_Meter(_IAudioEditorEvents_MeterEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_MeterDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Keyed on m_MeterDelegate; the rest of the scan matches the other remove methods.
        /// </summary>
        public void remove_Meter(_IAudioEditorEvents_MeterEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_MeterDelegate != null && eventSink.m_MeterDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    // The whole connection is torn down when this was the final sink of any kind,
                    // not just the final Meter sink.
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// A null handler is stored as is. Because every remove method skips sinks whose field is
        /// null, such a sink cannot be found again by remove_BlockOperation.
        /// </summary>
        public void add_BlockOperation(_IAudioEditorEvents_BlockOperationEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_BlockOperationDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Passing null as handler matches nothing: the null test filters empty fields, and
        /// Equals(null) on a stored delegate is false.
        /// </summary>
        public void remove_BlockOperation(_IAudioEditorEvents_BlockOperationEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_BlockOperationDelegate != null && eventSink.m_BlockOperationDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Calls Init first when needed.
        /// </summary>
        public void add_ChangePosition(_IAudioEditorEvents_ChangePositionEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_ChangePositionDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// ChangePosition and ChangePlayPosition use distinct fields, so a handler removed from one
        /// never affects sinks of the other.
        /// </summary>
        public void remove_ChangePosition(_IAudioEditorEvents_ChangePositionEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_ChangePositionDelegate != null && eventSink.m_ChangePositionDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Subscribing N EndPlay handlers produces N advise connections and N list entries, one per
        /// call.
        /// </summary>
        public void add_EndPlay(_IAudioEditorEvents_EndPlayEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_EndPlayDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// The finally exits the monitor even when Unadvise or ReleaseComObject throws, so the lock
        /// is never left held.
        /// </summary>
        public void remove_EndPlay(_IAudioEditorEvents_EndPlayEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_EndPlayDelegate != null && eventSink.m_EndPlayDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Stores the handler in m_ChangePlayPositionDelegate on a new sink.
        /// </summary>
        public void add_ChangePlayPosition(_IAudioEditorEvents_ChangePlayPositionEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_ChangePlayPositionDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// The first sink in subscription order with an equal m_ChangePlayPositionDelegate is the
        /// one unadvised.
        /// </summary>
        public void remove_ChangePlayPosition(_IAudioEditorEvents_ChangePlayPositionEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_ChangePlayPositionDelegate != null && eventSink.m_ChangePlayPositionDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Error handlers follow the same Advise-then-record order as every other event.
        /// </summary>
        public void add_Error(_IAudioEditorEvents_ErrorEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_ErrorDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// When no Error sink matches, the loop runs to count without changing the list or the
        /// connection point.
        /// </summary>
        public void remove_Error(_IAudioEditorEvents_ErrorEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_ErrorDelegate != null && eventSink.m_ErrorDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// The handler goes into m_EndOperationDelegate; the sink's other delegate fields stay
        /// null.
        /// </summary>
        public void add_EndOperation(_IAudioEditorEvents_EndOperationEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_EndOperationDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Removal here can end the connection even if sinks of other events were subscribed
        /// earlier and already removed; only the current list count matters.
        /// </summary>
        public void remove_EndOperation(_IAudioEditorEvents_EndOperationEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_EndOperationDelegate != null && eventSink.m_EndOperationDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Adds a MarkerClick sink. Init runs only when no connection point is held.
        /// </summary>
        public void add_MarkerClick(_IAudioEditorEvents_MarkerClickEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_MarkerClickDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Matches on m_MarkerClickDelegate, removes one entry, and unadvises that entry's cookie.
        /// </summary>
        public void remove_MarkerClick(_IAudioEditorEvents_MarkerClickEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_MarkerClickDelegate != null && eventSink.m_MarkerClickDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// A new sink and a new cookie are created for each NewMarker subscription.
        /// </summary>
        public void add_NewMarker(_IAudioEditorEvents_NewMarkerEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_NewMarkerDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// If the list was reset by an earlier last removal, this returns at the null check without
        /// touching the released connection point.
        /// </summary>
        public void remove_NewMarker(_IAudioEditorEvents_NewMarkerEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_NewMarkerDelegate != null && eventSink.m_NewMarkerDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// GainChange sinks share the list with all other events, so the list length counts
        /// subscriptions of every kind.
        /// </summary>
        public void add_GainChange(_IAudioEditorEvents_GainChangeEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_GainChangeDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Equal delegates are found by value, not by sink identity; the caller never sees the
        /// sink.
        /// </summary>
        public void remove_GainChange(_IAudioEditorEvents_GainChangeEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_GainChangeDelegate != null && eventSink.m_GainChangeDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Stores the handler in m_ScaleXClickDelegate after Advise has returned a cookie.
        /// </summary>
        public void add_ScaleXClick(_IAudioEditorEvents_ScaleXClickEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_ScaleXClickDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Only the first equal ScaleXClick delegate is removed per call.
        /// </summary>
        public void remove_ScaleXClick(_IAudioEditorEvents_ScaleXClickEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_ScaleXClickDelegate != null && eventSink.m_ScaleXClickDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Same add sequence, recording into m_ScaleYClickDelegate.
        /// </summary>
        public void add_ScaleYClick(_IAudioEditorEvents_ScaleYClickEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_ScaleYClickDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Sinks for ScaleXClick are skipped here because their m_ScaleYClickDelegate is null.
        /// </summary>
        public void remove_ScaleYClick(_IAudioEditorEvents_ScaleYClickEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_ScaleYClickDelegate != null && eventSink.m_ScaleYClickDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Last of the add_ methods. Like the others, it needs the container stored by the
        /// constructor before Init can run.
        /// </summary>
        public void add_ChangeMarker(_IAudioEditorEvents_ChangeMarkerEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_ConnectionPoint == null)
                Init();

            _IAudioEditorEvents_SinkHelper eventSink = new _IAudioEditorEvents_SinkHelper();
            int cookie;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_ChangeMarkerDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
} finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// The connection point is released when the removed ChangeMarker sink was the only
        /// remaining sink.
        /// </summary>
        public void remove_ChangeMarker(_IAudioEditorEvents_ChangeMarkerEventHandler handler)
        {
System.Threading.Monitor.Enter(this);
try { 
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                _IAudioEditorEvents_SinkHelper eventSink = (_IAudioEditorEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (eventSink.m_ChangeMarkerDelegate != null && eventSink.m_ChangeMarkerDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
} finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// The cast requires the COM event source to support IConnectionPointContainer and throws
        /// InvalidCastException otherwise. No connection point is looked up yet; that waits for the
        /// first add_ call.
        /// </summary>
        public _IAudioEditorEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }
        public void Dispose()
        {
            // Cleanup runs before GC.SuppressFinalize, so if Cleanup throws, finalization stays
            // requested.
            Cleanup();
            // Marks this instance so the garbage collector skips any finalizer for it.
            GC.SuppressFinalize(this);
        }
    }
}
