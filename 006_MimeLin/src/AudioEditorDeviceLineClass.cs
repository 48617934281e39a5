/*
 * Wraps a COM object exposing one indexed value, which get_AdvancedValue and set_AdvancedValue
 * read and write by a short index; both calls are forwarded to the native component.
 */
namespace MimeLin
{
    #region Методы и свойства класса AudioEditorDeviceLineClass
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("2E0606EF-237E-45F8-B11C-BFF6885B6C3E")]
    public class AudioEditorDeviceLineClass : MimeLin.IAudioEditorDeviceLine, MimeLin.AudioEditorDeviceLine
    {
        /// <summary>
        /// The getter and setter share DispId 8, the pattern for a single indexed COM property. The
        /// value crosses as a VARIANT because object is marshaled with UnmanagedType.Struct.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_AdvancedValue([System.Runtime.InteropServices.In] short index);
        /// <summary>
        /// The value's runtime type decides which VARIANT type the component receives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AdvancedValue([System.Runtime.InteropServices.In] short index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
    }
    #endregion

}
