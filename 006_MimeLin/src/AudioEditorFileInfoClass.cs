/*
 * Wraps a COM object whose shown member turns a numeric genre code into text; the call is
 * forwarded to the native component and the string comes back as a BSTR.
 */
namespace MimeLin
{
    #region Методы и свойства класса AudioEditorFileInfoClass
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A9F9DA44-D2C7-4557-A6DF-9E0037ABB443")]
    public class AudioEditorFileInfoClass : MimeLin.IAudioEditorFileInfo, MimeLin.AudioEditorFileInfo
    {
        /// <summary>
        /// nGenre is a 16-bit short, so int genre values need an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern System.String GenreToString([System.Runtime.InteropServices.In] short nGenre);
    }
    #endregion

}
