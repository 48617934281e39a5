/*
 * Declares the COM interop types for an audio editor control so C# can create its classes and
 * subscribe to its events. Each coclass interface carries a CoClass attribute, which lets `new` on
 * the interface type build the named class. For AudioEditor, it also joins the .NET event view.
 * _IAudioEditorEvents_Event lists one event per source method, and ComEventInterface routes its
 * subscriptions to _IAudioEditorEvents_EventProvider. That provider forwards += and -= to its add_
 * and remove_ methods. Its Cleanup later unadvises every sink by cookie and releases the
 * connection point, holding a lock on the provider while it does so.
 */
using System;
using System.Runtime.InteropServices;

namespace MimeLin
{
    /// <summary>
    /// Coclass interfaces: each joins its class's default interface (and, for AudioEditor, the
    /// events of _IAudioEditorEvents), so "new AudioEditor()" creates an AudioEditorClass.
    /// </summary>
    [ComImport, Guid("B379E452-4EA4-11D4-88D8-B63E205F9173"), CoClass(typeof(AudioEditorClass))]
    public interface AudioEditor : IAudioEditor, _IAudioEditorEvents_Event
    {
    }

    /// <summary>
    /// Unlike AudioEditor, this interface and the five below join only their default interface and
    /// no event interface, so `new AudioEditorDeviceLine()` gives an AudioEditorDeviceLineClass
    /// with no events to subscribe to.
    /// </summary>
    [ComImport, Guid("322EF342-E9D9-4068-BBA3-62D936B1FCD1"), CoClass(typeof(AudioEditorDeviceLineClass))]
    public interface AudioEditorDeviceLine : IAudioEditorDeviceLine
    {
    }

    [ComImport, Guid("9A471C3C-96AA-4F10-B4B5-6FE11732EEC2"), CoClass(typeof(AudioEditorFileInfoClass))]
    public interface AudioEditorFileInfo : IAudioEditorFileInfo
    {
    }

    [ComImport, Guid("FC07171F-2059-49D4-A113-FCC886BFC85D"), CoClass(typeof(AudioEditorLameMp3EncoderClass))]
    public interface AudioEditorLameMp3Encoder : IAudioEditorLameMp3Encoder
    {
    }

    [ComImport, Guid("F9055A8E-5EF2-4E8B-9732-AEF58647A805"), CoClass(typeof(AudioEditorMarkersClass))]
    public interface AudioEditorMarkers : IAudioEditorMarkers
    {
    }

    [ComImport, Guid("F85F65DB-992E-4003-A498-E5CA30CD34E4"), CoClass(typeof(AudioEditorPositionClass))]
    public interface AudioEditorPosition : IAudioEditorPosition
    {
    }

    [ComImport, Guid("DBE3BD4A-5D5B-48E9-972B-5B55C72BDFBC"), CoClass(typeof(AudioEditorScaleClass))]
    public interface AudioEditorScale : IAudioEditorScale
    {
    }

    /// <summary>
    /// .NET view of the source interface _IAudioEditorEvents, one event per delegate;
    /// _IAudioEditorEvents_EventProvider connects the handlers to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_IAudioEditorEvents), typeof(_IAudioEditorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAudioEditorEvents_Event
    {
        /// <summary>
        /// Each event's delegate type must match the signature of its source method, because a
        /// handler added here is reached only through the provider's explicit implementation of the
        /// same event.
        /// </summary>
        event _IAudioEditorEvents_DblClickEventHandler DblClick;
        event _IAudioEditorEvents_MouseDownEventHandler MouseDown;
        event _IAudioEditorEvents_MouseUpEventHandler MouseUp;
        event _IAudioEditorEvents_MouseMoveEventHandler MouseMove;
        event _IAudioEditorEvents_MeterEventHandler Meter;
        event _IAudioEditorEvents_BlockOperationEventHandler BlockOperation;
        event _IAudioEditorEvents_ChangePositionEventHandler ChangePosition;
        event _IAudioEditorEvents_EndPlayEventHandler EndPlay;
        event _IAudioEditorEvents_ChangePlayPositionEventHandler ChangePlayPosition;
        event _IAudioEditorEvents_ErrorEventHandler Error;
        event _IAudioEditorEvents_EndOperationEventHandler EndOperation;
        event _IAudioEditorEvents_MarkerClickEventHandler MarkerClick;
        event _IAudioEditorEvents_NewMarkerEventHandler NewMarker;
        event _IAudioEditorEvents_GainChangeEventHandler GainChange;
        event _IAudioEditorEvents_ScaleXClickEventHandler ScaleXClick;
        event _IAudioEditorEvents_ScaleYClickEventHandler ScaleYClick;
        event _IAudioEditorEvents_ChangeMarkerEventHandler ChangeMarker;
    }

    public partial class AudioEditorClass
    {
        /// <summary>
        /// These events are extern and have no accessor bodies, so no C# code here supplies their
        /// add and remove; the class only declares them to match the events it exposes through
        /// AudioEditor.
        /// </summary>
        public virtual extern event _IAudioEditorEvents_DblClickEventHandler DblClick;
        public virtual extern event _IAudioEditorEvents_MouseDownEventHandler MouseDown;
        public virtual extern event _IAudioEditorEvents_MouseUpEventHandler MouseUp;
        public virtual extern event _IAudioEditorEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _IAudioEditorEvents_MeterEventHandler Meter;
        public virtual extern event _IAudioEditorEvents_BlockOperationEventHandler BlockOperation;
        public virtual extern event _IAudioEditorEvents_ChangePositionEventHandler ChangePosition;
        public virtual extern event _IAudioEditorEvents_EndPlayEventHandler EndPlay;
        public virtual extern event _IAudioEditorEvents_ChangePlayPositionEventHandler ChangePlayPosition;
        public virtual extern event _IAudioEditorEvents_ErrorEventHandler Error;
        public virtual extern event _IAudioEditorEvents_EndOperationEventHandler EndOperation;
        public virtual extern event _IAudioEditorEvents_MarkerClickEventHandler MarkerClick;
        public virtual extern event _IAudioEditorEvents_NewMarkerEventHandler NewMarker;
        public virtual extern event _IAudioEditorEvents_GainChangeEventHandler GainChange;
        public virtual extern event _IAudioEditorEvents_ScaleXClickEventHandler ScaleXClick;
        public virtual extern event _IAudioEditorEvents_ScaleYClickEventHandler ScaleYClick;
        public virtual extern event _IAudioEditorEvents_ChangeMarkerEventHandler ChangeMarker;
    }

    internal sealed partial class _IAudioEditorEvents_EventProvider
    {
        /// <summary>
        /// The explicit implementations are reachable only through _IAudioEditorEvents_Event, which
        /// is how ComEventInterface calls them; each one forwards the handler unchanged to the add_
        /// or remove_ method of the same event name.
        /// </summary>
        event _IAudioEditorEvents_DblClickEventHandler _IAudioEditorEvents_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
        event _IAudioEditorEvents_MouseDownEventHandler _IAudioEditorEvents_Event.MouseDown { add { add_MouseDown(value); } remove { remove_MouseDown(value); } }
        event _IAudioEditorEvents_MouseUpEventHandler _IAudioEditorEvents_Event.MouseUp { add { add_MouseUp(value); } remove { remove_MouseUp(value); } }
        event _IAudioEditorEvents_MouseMoveEventHandler _IAudioEditorEvents_Event.MouseMove { add { add_MouseMove(value); } remove { remove_MouseMove(value); } }
        event _IAudioEditorEvents_MeterEventHandler _IAudioEditorEvents_Event.Meter { add { add_Meter(value); } remove { remove_Meter(value); } }
        event _IAudioEditorEvents_BlockOperationEventHandler _IAudioEditorEvents_Event.BlockOperation { add { add_BlockOperation(value); } remove { remove_BlockOperation(value); } }
        event _IAudioEditorEvents_ChangePositionEventHandler _IAudioEditorEvents_Event.ChangePosition { add { add_ChangePosition(value); } remove { remove_ChangePosition(value); } }
        event _IAudioEditorEvents_EndPlayEventHandler _IAudioEditorEvents_Event.EndPlay { add { add_EndPlay(value); } remove { remove_EndPlay(value); } }
        event _IAudioEditorEvents_ChangePlayPositionEventHandler _IAudioEditorEvents_Event.ChangePlayPosition { add { add_ChangePlayPosition(value); } remove { remove_ChangePlayPosition(value); } }
        event _IAudioEditorEvents_ErrorEventHandler _IAudioEditorEvents_Event.Error { add { add_Error(value); } remove { remove_Error(value); } }
        event _IAudioEditorEvents_EndOperationEventHandler _IAudioEditorEvents_Event.EndOperation { add { add_EndOperation(value); } remove { remove_EndOperation(value); } }
        event _IAudioEditorEvents_MarkerClickEventHandler _IAudioEditorEvents_Event.MarkerClick { add { add_MarkerClick(value); } remove { remove_MarkerClick(value); } }
        event _IAudioEditorEvents_NewMarkerEventHandler _IAudioEditorEvents_Event.NewMarker { add { add_NewMarker(value); } remove { remove_NewMarker(value); } }
        event _IAudioEditorEvents_GainChangeEventHandler _IAudioEditorEvents_Event.GainChange { add { add_GainChange(value); } remove { remove_GainChange(value); } }
        event _IAudioEditorEvents_ScaleXClickEventHandler _IAudioEditorEvents_Event.ScaleXClick { add { add_ScaleXClick(value); } remove { remove_ScaleXClick(value); } }
        event _IAudioEditorEvents_ScaleYClickEventHandler _IAudioEditorEvents_Event.ScaleYClick { add { add_ScaleYClick(value); } remove { remove_ScaleYClick(value); } }
        event _IAudioEditorEvents_ChangeMarkerEventHandler _IAudioEditorEvents_Event.ChangeMarker { add { add_ChangeMarker(value); } remove { remove_ChangeMarker(value); } }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point; Dispose calls it
        /// and the finalizer calls it when Dispose was missed.
        /// </summary>
        private void Cleanup()
        {
            // The lock on the provider lets only one caller at a time walk and clear the sink
            // list, and finally releases it even if Unadvise or ReleaseComObject throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The first run sets this field to null, so a second call, such as the finalizer
                // running after Dispose, skips all the work.
                if (m_ConnectionPoint != null)
                {
                    // Each sink is disconnected with the cookie it stored in m_dwCookie; every
                    // item in m_aEventSinkHelpers must be an _IAudioEditorEvents_SinkHelper, or
                    // the cast in foreach throws.
                    foreach (_IAudioEditorEvents_SinkHelper eventSink in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    // Releases the runtime wrapper's reference to the connection point only after
                    // all sinks are unadvised, because Unadvise is called on that same object.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // Nulling the list together with the connection point keeps the two fields in
                    // step for the null check above.
                    m_aEventSinkHelpers = null;
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// The finalizer runs on the finalizer thread, so Cleanup's COM calls and lock can also
        /// happen there when Dispose was never called.
        /// </summary>
        ~_IAudioEditorEvents_EventProvider()
        {
            Cleanup();
        }
    }
}
