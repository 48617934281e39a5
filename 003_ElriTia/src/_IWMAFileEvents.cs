/*
 * Declares the outgoing dispatch interface the component calls to report errors; sink objects
 * implement it to receive ErrorConstants codes.
 */
using System;

namespace ElriTia
{
    /// <summary>
    /// InterfaceType 2 means the component invokes Error through IDispatch by DispId 1, and the
    /// event provider looks up this same GUID.
    /// </summary>
    [System.Runtime.InteropServices.Guid("156264A4-E575-4F62-A77E-2324957DDE50")]
    [System.Runtime.InteropServices.InterfaceType((System.Int16)2)]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)4096)]
    [System.Runtime.InteropServices.ComImport]
    public interface _IWMAFileEvents
    {
        // Methods
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Error([System.Runtime.InteropServices.In] ErrorConstants Code);
    }
}
