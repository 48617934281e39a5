namespace SelviNix {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of the transform component: the default interface IAudioTransform joined
    /// with the events of _IAudioTransformEvents; "new AudioTransform()" creates an AudioTransformClass.
    /// </summary>
    [GuidAttribute("8EA080B1-B268-4A0F-BF9D-64E5127B84F7")]
    [CoClassAttribute(typeof(AudioTransformClass))]
    [ComImport()]
    public interface AudioTransform : IAudioTransform, _IAudioTransformEvents_Event {
    }
    
    /// <summary>
    /// Coclass interface of the display control, joined with _IAudioTransformDisplayEvents.
    /// </summary>
    [GuidAttribute("96A413B8-7C0D-41AF-B8D8-1AE72292EF8D")]
    [CoClassAttribute(typeof(AudioTransformDisplayClass))]
    [ComImport()]
    public interface AudioTransformDisplay : IAudioTransformDisplay, _IAudioTransformDisplayEvents_Event {
    }
    
    /// <summary>
    /// .NET view of _IAudioTransformEvents, one event per delegate. This interop holds no event
    /// provider for it, so handlers cannot be connected to the component through it.
    /// </summary>
    [TypeLibTypeAttribute(((short)(16)))]
    [ComVisible(false)]
    public interface _IAudioTransformEvents_Event {
        event _IAudioTransformEvents_ErrorEventHandler Error;
        event _IAudioTransformEvents_TransformBlockEventHandler TransformBlock;
        event _IAudioTransformEvents_EndTransformEventHandler EndTransform;
    }
    
    /// <summary>
    /// .NET view of _IAudioTransformDisplayEvents; as above, no event provider exists for it.
    /// </summary>
    [TypeLibTypeAttribute(((short)(16)))]
    [ComVisible(false)]
    public interface _IAudioTransformDisplayEvents_Event {
        event _IAudioTransformDisplayEvents_MouseMoveEventHandler MouseMove;
        event _IAudioTransformDisplayEvents_MouseUpEventHandler MouseUp;
        event _IAudioTransformDisplayEvents_MouseDownEventHandler MouseDown;
        event _IAudioTransformDisplayEvents_MouseClickEventHandler MouseClick;
        event _IAudioTransformDisplayEvents_MouseDblClickEventHandler MouseDblClick;
        event _IAudioTransformDisplayEvents_ResetPointEventHandler ResetPoint;
    }
    
    public partial class AudioTransformClass {
        public virtual extern event _IAudioTransformEvents_ErrorEventHandler Error;
        public virtual extern event _IAudioTransformEvents_TransformBlockEventHandler TransformBlock;
        public virtual extern event _IAudioTransformEvents_EndTransformEventHandler EndTransform;
    }
    
    public partial class AudioTransformDisplayClass {
        public virtual extern event _IAudioTransformDisplayEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _IAudioTransformDisplayEvents_MouseUpEventHandler MouseUp;
        public virtual extern event _IAudioTransformDisplayEvents_MouseDownEventHandler MouseDown;
        public virtual extern event _IAudioTransformDisplayEvents_MouseClickEventHandler MouseClick;
        public virtual extern event _IAudioTransformDisplayEvents_MouseDblClickEventHandler MouseDblClick;
        public virtual extern event _IAudioTransformDisplayEvents_ResetPointEventHandler ResetPoint;
    }
}
