/*
 * Declares the managed side of a COM audio-file component so that .NET code can call it through
 * runtime-callable wrappers. IAudioFile holds the file operations, a family of SetFormat calls and
 * two availability queries, and each member has a fixed DispId. The LAME encoder interface takes
 * its settings either as a command line or as a preset number. The enumerations cross the COM
 * boundary as their integer values. Errors come back through the dispatch-only _IAudioFileEvents
 * interface, and its one method has a matching delegate that managed handlers can use.
 */
namespace WeltaTo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MimeLin;
    using FileSeekConstants = ElriTia.FileSeekConstants;
    
    /// <summary>
    /// The Guid must match the interface ID the component registers, because the runtime passes it
    /// to QueryInterface. The DispIds let late-bound IDispatch callers reach the same members, so
    /// changing either one breaks calls to existing objects.
    /// </summary>
    [ComImport()]
    [Guid("CE839067-3630-4542-B892-50E099E4AF6E")]
    [TypeLibType(((short)(4160)))]
    public interface IAudioFile
    {
        /// <summary>
        /// The defaults are C# optional values compiled into each call site, so omitting FormatType
        /// and FlagOpen sends DEFAULT and READ. The file name is marshaled as a BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenFile([MarshalAs(UnmanagedType.BStr)] [In()] string fileName, [In()] FormatTypeConstants FormatType = FormatTypeConstants.DEFAULT, [In()] FlagOpen FlagOpen = WeltaTo.FlagOpen.READ);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseFile();
        
        /// <summary>
        /// Takes the same BSTR file name and format default as OpenFile, but it has no open flags.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateFile([MarshalAs(UnmanagedType.BStr)] [In()] string fileName, [In()] FormatTypeConstants FormatType = FormatTypeConstants.DEFAULT);
        
        /// <summary>
        /// WavArray is a System.Array passed by reference, which COM interop marshals as a pointer
        /// to a SAFEARRAY.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteFile([In()] ref System.Array WavArray);
        
        /// <summary>
        /// The result comes back as an untyped System.Array, so callers who want typed element
        /// access must cast it.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array ReadFile([In()] int nSamples);
        
        /// <summary>
        /// Origin uses the FileSeekConstants alias bound to ElriTia at the top of the file, and it
        /// defaults to BEGIN_POS when omitted.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SeekFile([In()] int nSamples, [In()] FileSeekConstants Origin = FileSeekConstants.BEGIN_POS);
        
        /// <summary>
        /// The format setters use the contiguous IDs 40 to 59. The file operations use 1 to 6, the
        /// queries use 90 and 91, and Register uses 100.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatMP3([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In()] BitrateConstants Bitrate = BitrateConstants.BR_128_KBPS, [In()] ChannelsConstants nChannels = ChannelsConstants.STEREO);
        
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatRAW([In()] RawTypeCompressConstants TypeCompress = RawTypeCompressConstants.PCM, [In()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In()] ChannelsConstants nChannels = ChannelsConstants.STEREO, [In()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_16_BIT);
        
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatADPCM([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In()] ChannelsConstants nChannels = ChannelsConstants.STEREO);
        
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatGSM([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);
        
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatVOX([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);
        
        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatPCM([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [In()] ChannelsConstants nChannels = ChannelsConstants.MONO, [In()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_16_BIT);
        
        /// <summary>
        /// Unlike every other SetFormat call here, this one is declared void, so callers get no int
        /// result from it.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFormatArray([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In()] ChannelsConstants nChannels = ChannelsConstants.STEREO);
        
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatFromMenu();
        
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatLikeSample([MarshalAs(UnmanagedType.BStr)] [In()] string fileName);
        
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatDSP();
        
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatALAW([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [In()] ChannelsConstants nChannels = ChannelsConstants.MONO);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatALF2CD([In()] ALF2CDBitrateConstants Bitrate = ALF2CDBitrateConstants.ALF2CD_256_KBPS);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatG723([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [In()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_3_BIT);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatULAW([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [In()] ChannelsConstants nChannels = ChannelsConstants.MONO);
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatG726([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [In()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_4_BIT);
        
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatMobileVoice([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);
        
        /// <summary>
        /// Quality is a short that defaults to -1, and the bitrate bounds default to BR_NONE.
        /// IsAvailableFormatOggVorbis takes the same first five parameters with the same defaults,
        /// so one set of arguments can be passed to both.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatOggVorbis([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In()] ChannelsConstants nChannels = ChannelsConstants.STEREO, [In()] BitrateConstants NominalBitrate = BitrateConstants.BR_128_KBPS, [In()] BitrateConstants MinBitrate = BitrateConstants.BR_NONE, [In()] BitrateConstants MaxBitrate = BitrateConstants.BR_NONE, [In()] short Quality = -1);
        
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatG721([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);
        
        /// <summary>
        /// Profile is a plain int rather than an enumeration, so the managed side does not
        /// constrain its value.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatWMA([In()] int Profile = 39);
        
        /// <summary>
        /// Here nChannels is a short that defaults to 2, not a ChannelsConstants value as in
        /// SetFormatMP3, so callers pass a raw number.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetFormatMP2([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In()] BitrateConstants Bitrate = BitrateConstants.BR_128_KBPS, [In()] short nChannels = 2);
        
        /// <summary>
        /// Unlike the Ogg Vorbis query, this query has no optional parameters, so the caller must
        /// give all three values.
        /// </summary>
        [DispId(90)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsAvailableFormatMpeg([In()] FrequencyConstants Frequency, [In()] BitrateConstants Bitrate, [In()] ChannelsConstants Channels);
        
        [DispId(91)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsAvailableFormatOggVorbis([In()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In()] ChannelsConstants nChannels = ChannelsConstants.STEREO, [In()] BitrateConstants NominalBitrate = BitrateConstants.BR_128_KBPS, [In()] BitrateConstants MinBitrate = BitrateConstants.BR_NONE, [In()] BitrateConstants MaxBitrate = BitrateConstants.BR_NONE);
        
        /// <summary>
        /// Both the user and password strings are marshaled as BSTRs.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Register([MarshalAs(UnmanagedType.BStr)] [In()] string strUser, [MarshalAs(UnmanagedType.BStr)] [In()] string strPassword);
    }
    
    /// <summary>
    /// IAudioFileLameMp3Encoder Interface
    /// </summary>
    [ComImport()]
    [Guid("0D8051A4-9FCB-4A51-9572-F2E25C7C6DE7")]
    [TypeLibType(((short)(4160)))]
    public interface IAudioFileLameMp3Encoder
    {
        
        /// <summary>
        /// This is a separate COM interface with its own Guid. Casting a wrapper object to this
        /// type makes the runtime query the object for it, rather than going through IAudioFile.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParamsFromCommandLine([MarshalAs(UnmanagedType.BStr)] [In()] string CommandLine);
        
        /// <summary>
        /// Both preset setters take a short that defaults to 0.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParamsFromPreset([In()] short Preset = 0);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParamsFromAltPreset([In()] short Preset = 0);
    }
    
    /// <summary>
    /// Mp3DecoderConstants Enumeration
    /// </summary>
    public enum Mp3DecoderConstants
    {
        
        /// <summary>
        /// Like every enumeration here, the numbers are explicit and cross to COM as integers, so
        /// they must keep these values. Numbering starts at 1, so the default value 0 of this type
        /// is not a named member.
        /// </summary>
        ACM_DRIVER_OUT = 1,
        
        X_AUDIO = 2,
    }
    
    /// <summary>
    /// Mp3EncoderConstants Enumeration
    /// </summary>
    public enum Mp3EncoderConstants
    {
        
        ACM_DRIVER_IN = 1,
        
        LAME = 2,
    }
    
    /// <summary>
    /// Mp3LameMethodConstants Enumeration
    /// </summary>
    public enum Mp3LameMethodConstants
    {
        
        /// <summary>
        /// VBR_NONE is the only negative member, one below VBR_DEFAULT, so a zero-initialised field
        /// of this type reads as VBR_DEFAULT.
        /// </summary>
        VBR_NONE = -1,
        
        VBR_DEFAULT = 0,
        
        VBR_OLD = 1,
        
        VBR_NEW = 2,
        
        VBR_MTRH = 3,
        
        VBR_ABR = 4,
    }
    
    /// <summary>
    /// Mp3LameTypeStereoConstants Enumeration
    /// </summary>
    public enum Mp3LameTypeStereoConstants
    {
        
        /// <summary>
        /// Like the other enumerations that start at 1, this one has no member for the default
        /// value 0.
        /// </summary>
        SIMPLY = 1,
        
        JOINTSTEREO = 2,
        
        FORCEDJOINTSTEREO = 3,
        
        DUALCHANNEL = 4,
    }
    
    /// <summary>
    /// RawTypeCompressConstants Enumeration
    /// </summary>
    public enum RawTypeCompressConstants
    {
        
        /// <summary>
        /// SetFormatRAW takes these values as its TypeCompress parameter and defaults to PCM.
        /// </summary>
        PCM = 1,
        
        ALAW = 2,
        
        ULAW = 3,
        
        GSM = 4,
        
        IMA_ADPCM = 5,
        
        MS_ADPCM = 6,
    }
    
    /// <summary>
    /// _IAudioFileEvents Interface
    /// </summary>
    [ComImport()]
    [Guid("1B4D3749-7576-48E7-9225-47EBF66110FB")]
    [TypeLibType(((short)(4096)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IAudioFileEvents
    {
        
        /// <summary>
        /// The interface is dispatch-only, so the component raises Error by invoking DISPID 1
        /// through IDispatch. The delegate below mirrors its single ErrorConstants parameter and is
        /// marked ComVisible(false), so it is not exported to COM.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Error([In()] ErrorConstants Code);
    }

    
    /// <summary>
    /// _IAudioFileEvents Error event handler
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAudioFileEvents_ErrorEventHandler([In()] ErrorConstants Code);
}
