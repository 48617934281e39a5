/*
 * Declares the COM dispatch interface through which managed code drives an unmanaged audio file
 * component: file open and create, sample array reads and writes, seeking and format setup. Calls
 * are routed to the COM object and bound by DispId, so each dispatch number must match the
 * component's type library. Status results use ErrorConstants, with zero for success and negative
 * codes for failures.
 */
using System;

namespace ElriTia
{
    /// <summary>
    /// ComImport with this GUID binds the interface to the component's existing COM interface
    /// instead of defining a new one; TypeLibType 4160 is FDual plus FDispatchable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("07DC7FAF-4EB2-4ADF-A3F7-5A6B2B8A842F")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)4160)]
    public interface IWMAFile
    {
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ErrorConstants OpenFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// Takes no arguments and returns nothing, so any failure can surface only as a COM
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseFile();

        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ErrorConstants CreateFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteFile([System.Runtime.InteropServices.In] ref System.Array WavArray);

        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Array ReadFile([System.Runtime.InteropServices.In] int nSamples);

        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SeekFile([System.Runtime.InteropServices.In] int nSamples, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(FileSeekConstants.BEGIN_POS)] FileSeekConstants Origin);
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFormatArray([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(FrequencyConstants.FQ_44_KHZ)] FrequencyConstants Frequency, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(ChannelsConstants.STEREO)] ChannelsConstants nChannels);

        /// <summary>
        /// DispId 19 breaks the 1 to 7 sequence and must match the component's dispatch number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Register([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUser, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
    }
}
