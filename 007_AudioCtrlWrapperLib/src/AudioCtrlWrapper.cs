namespace AudioCtrlWrapperLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of the recorder control: it joins _DAudioCtrlWrapper with the events of
    /// _DAudioCtrlWrapperEvents, so "new AudioCtrlWrapper()" creates an AudioCtrlWrapperClass.
    /// </summary>
    [Guid("C77C78AE-5046-41AF-9AC7-269E53E38FCC")]
    [CoClass(typeof(AudioCtrlWrapperClass))]
    [ComImport()]
    public interface AudioCtrlWrapper : _DAudioCtrlWrapper, _DAudioCtrlWrapperEvents_Event
    {
    }
    
    /// <summary>
    /// The control's source interface; it declares no events, so the sink helper has nothing to
    /// forward.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("3482F80D-6194-421C-AFA4-D361287DC99F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DAudioCtrlWrapperEvents
    {
    }
    
    [ComEventInterface(typeof(_DAudioCtrlWrapperEvents), typeof(_DAudioCtrlWrapperEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DAudioCtrlWrapperEvents_Event
    {
    }
}
