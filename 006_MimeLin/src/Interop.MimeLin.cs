/*
 * Declares managed wrappers for the COM classes of an audio editor component, along with named
 * integer constant sets. Each class marked ComImport with ClassInterfaceType.None is a coclass
 * identified by its Guid, and creating one through the runtime creates the registered COM object.
 * Every method is an extern InternalCall with no managed body, so the runtime forwards each call
 * to that COM object. The enums give names to integer codes for bitrate, bits per sample, channel
 * count, errors, file format and sample rate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MimeLin
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1B94E5D6-1E0B-4CCD-99C2-F4704B1DBC27")]
    [ComImport]
    public class AudioEditorLameMp3EncoderClass : IAudioEditorLameMp3Encoder, AudioEditorLameMp3Encoder
    {
        /// <summary>
        /// DispId values only need to be unique within one class's dispatch interface, so 1 also
        /// appears on the scale class's font setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetParamsFromCommandLine([In][MarshalAs(UnmanagedType.BStr)] string CommandLine);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SetParamsFromPreset([In] short Preset = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SetParamsFromAltPreset([In] short Preset = 0);
    }

    public enum BitrateConstants
    {
        /// <summary>
        /// Each member's integer value is the bitrate in kilobits per second, so BR_128_KBPS is
        /// 128, and BR_NONE is 0.
        /// </summary>
        BR_350_KBPS = 350,
        BR_320_KBPS = 320,
        BR_256_KBPS = 256,
        BR_224_KBPS = 224,
        BR_192_KBPS = 192,
        BR_160_KBPS = 160,
        BR_128_KBPS = 128,
        BR_112_KBPS = 112,
        BR_96_KBPS = 96,
        BR_80_KBPS = 80,
        BR_64_KBPS = 64,
        BR_56_KBPS = 56,
        BR_48_KBPS = 48,
        BR_40_KBPS = 40,
        BR_32_KBPS = 32,
        BR_24_KBPS = 24,
        BR_16_KBPS = 16,
        BR_8_KBPS = 8,
        BR_NONE = 0
    }

    public enum BitsPerSampleConstants
    {
        BPS_2_BIT = 2,
        BPS_3_BIT = 3,
        BPS_4_BIT = 4,
        BPS_5_BIT = 5,
        BPS_8_BIT = 8,
        /// <summary>
        /// Written in hex, this value equals 16, matching the member name.
        /// </summary>
        BPS_16_BIT = 0x10
    }

    [Guid("F3836B97-C418-4087-9001-FCD0A9680611")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class AudioEditorMarkersClass : IAudioEditorMarkers, AudioEditorMarkers
    {
        /// <summary>
        /// Only Position, Length and Label must be given; the optional strings default to empty and
        /// the shorts to 0 at each call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void Insert([In] int Position, [In] int Length, [In][MarshalAs(UnmanagedType.BStr)] string Label, [In][MarshalAs(UnmanagedType.BStr)] string Note = "", [In][MarshalAs(UnmanagedType.BStr)] string Text = "", [In] short Language = 0, [In] short Country = 0, [In] short Dialect = 0, [In] short CodePage = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void Delete();
    }

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F2A0688D-4FB1-4D74-89BA-6862A2C3D711")]
    [ComImport]
    public class AudioEditorPositionClass : IAudioEditorPosition, AudioEditorPosition
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int SecToSamples([In] int Millisec);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int SamplesToSec([In] int Samples);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void GoToMarker([In] int Num);
    }

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB8A3EA5-CA09-4070-9A21-2B411F79B47A")]
    [ComImport]
    public class AudioEditorScaleClass : IAudioEditorScale, AudioEditorScale
    {
        /// <summary>
        /// The let_ prefix with SpecialName marks this as a property setter accessor rather than an
        /// ordinary method, and the font crosses as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1)]
        public virtual extern void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp pVal);
    }

    public enum ChannelsConstants
    {
        /// <summary>
        /// Each member's value is the channel count.
        /// </summary>
        MONO = 1,
        STEREO = 2
    }

    /// <summary>
    /// Success is 0 and every failure code is negative, from -10 to -21, so a result below zero
    /// signals an error.
    /// </summary>
    public enum ErrorConstants
    {
        NOERRORS = 0,
        BUSY = -10,
        MEMORY = -11,
        FORMATFILE = -12,
        FORMATNOTSUPPORT = -13,
        OUTDRIVER = -14,
        INPDRIVER = -15,
        MIXERDRIVER = -16,
        ACMDRIVER = -17,
        FILEACCESS = -18,
        INVALIDOPERATION = -19,
        INVALIDPARAM = -20,
        ASPIDRIVER = -21
    }

    public enum FormatTypeConstants
    {
        DEFAULT = 0,
        WAV = 1,
        MP3 = 2,
        VOX = 3,
        RAW = 4,
        G726 = 5,
        OGG = 6,
        G721 = 7,
        G723 = 8,
        AVI = 9,
        MPC = 10,
        MP2 = 12,
        WMA = 11,
        G729 = 12
    }

    public enum FrequencyConstants
    {
        /// <summary>
        /// Each value is a rate in hertz, so FQ_44_KHZ holds 44100 rather than 44.
        /// </summary>
        FQ_96_KHZ = 96000,
        FQ_88_KHZ = 88200,
        FQ_48_KHZ = 48000,
        FQ_44_KHZ = 44100,
        FQ_32_KHZ = 32000,
        FQ_24_KHZ = 24000,
        FQ_22_KHZ = 22050,
        FQ_16_KHZ = 16000,
        FQ_12_KHZ = 12000,
        FQ_11_KHZ = 0x2b11,
        FQ_8_KHZ = 8000,
        FQ_6_KHZ = 6000
    }
}
