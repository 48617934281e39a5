/*
 * Declares the COM coclass that managed code creates to reach the unmanaged file component. Each
 * method is a virtual extern stub with no managed body; the runtime routes the call to the COM
 * object using the same DispId as IWMAFile. ComSourceInterfaces names _IWMAFileEvents as the
 * outgoing interface, so the class's Error event is delivered through a connection point rather
 * than by a direct managed call.
 */
using System;

namespace ElriTia
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("50D0A755-25CF-4524-9FC7-227A0DC59310")]
    [System.Runtime.InteropServices.ComSourceInterfaces("ElriTia._IWMAFileEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)2)]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)0)]
    public partial class WMAFileClass : IWMAFile, WMAFile, _IWMAFileEvents_Event
    {
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ErrorConstants OpenFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseFile();

        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ErrorConstants CreateFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteFile([System.Runtime.InteropServices.In] ref System.Array WavArray);

        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Array ReadFile([System.Runtime.InteropServices.In] int nSamples);

        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SeekFile([System.Runtime.InteropServices.In] int nSamples, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(FileSeekConstants.BEGIN_POS)] FileSeekConstants Origin);
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatArray([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(FrequencyConstants.FQ_44_KHZ)] FrequencyConstants Frequency, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(ChannelsConstants.STEREO)] ChannelsConstants nChannels);

        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Register([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUser, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
    }
}
