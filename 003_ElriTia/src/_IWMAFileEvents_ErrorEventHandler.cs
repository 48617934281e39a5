/*
 * Delegate signature for Error subscribers; it receives the reported ErrorConstants code.
 */
namespace ElriTia
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWMAFileEvents_ErrorEventHandler([System.Runtime.InteropServices.In] ErrorConstants Code);
}
