/*
 * Declares managed views of four COM interfaces so .NET code can drive a native audio editor
 * component. The largest covers file open and save, playback and recording, zoom, clipboard and
 * selection edits, effects, filters and output-format selection. The smaller ones cover an indexed
 * device-line value, genre names and encoder presets. Each interface is imported by a fixed GUID
 * and marked dual, so early-bound calls go through the vtable while the DispIds serve IDispatch
 * callers. Strings cross as BSTRs, and enum-typed parameters pass their numeric values.
 */
using System;
using System.Runtime.InteropServices;

namespace MimeLin
{
    /// <summary>
    /// For an imported interface the runtime maps declaration order onto vtable slots. Inserting,
    /// removing or reordering a member here would shift every later call onto a different native
    /// function. The DispIds must also match the component's dispatch table, including the
    /// numbering gaps, such as 4 to 10 or 25 to 30.
    /// </summary>
    [ComImport, Guid("B379E452-4EA4-11D4-88D8-B63E205F9173"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IAudioEditor
    {
        //
        // File
        //

        [DispId(1)]
        void Open([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] FormatTypeConstants FormatType = FormatTypeConstants.DEFAULT);

        /// <summary>
        /// Unlike most methods here, both parameters are required, because no default is given for
        /// the sample rate or channel count.
        /// </summary>
        [DispId(2)]
        void New([In] FrequencyConstants Frequency, [In] ChannelsConstants nChannels);

        /// <summary>
        /// In COM interface calls a bool marshals as VARIANT_BOOL. The defaults on this and other
        /// methods are inserted by the C# compiler at each call site. Editing a default therefore
        /// affects only callers that are recompiled.
        /// </summary>
        [DispId(3)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] bool Selected = false, [In] FormatTypeConstants FormatType = FormatTypeConstants.DEFAULT);

        [DispId(4)]
        void Close();

        //
        // Player and Recorder
        //

        [DispId(10)]
        void Play([In] PlayTypeConstants PlayType = PlayTypeConstants.NORMALPLAY);

        /// <summary>
        /// When omitted, the recording type is RECORD_MIX.
        /// </summary>
        [DispId(11)]
        void Record([In] RecordTypeConstants RecordType = RecordTypeConstants.RECORD_MIX);

        [DispId(12)]
        void Stop();

        [DispId(13)]
        void Pause();

        [DispId(14)]
        void Continue();

        /// <summary>
        /// The result comes back as a SAFEARRAY wrapped in a System.Array. This signature fixes
        /// neither its rank nor its element type, so callers must inspect the array before casting
        /// its elements.
        /// </summary>
        [DispId(15)]
        Array GetCurrentArray([In] int nSamples);

        //
        // Display
        //

        [DispId(20)]
        void ZoomIn();

        [DispId(21)]
        void ZoomOut();

        [DispId(22)]
        void ZoomFull();

        [DispId(23)]
        void Refresh();

        /// <summary>
        /// Percent defaults to 100 when the caller omits it.
        /// </summary>
        [DispId(24)]
        void ZoomVertical([In] int Procent = 100);

        [DispId(25)]
        void SaveWaveImage([In, MarshalAs(UnmanagedType.BStr)] string fileBMP);

        //
        // Buffer operation
        //

        [DispId(30)]
        void Undo();

        [DispId(31)]
        void Redo();

        [DispId(40)]
        void Copy();

        [DispId(41)]
        void Cut();

        [DispId(42)]
        void Paste();

        [DispId(43)]
        void PasteFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        [DispId(44)]
        void Mix([In] float AmplifySelect, [In] float AmplifyPaste);

        [DispId(45)]
        void MixFromFile([In] float AmplifySelect, [In, MarshalAs(UnmanagedType.BStr)] string fileNamePaste, [In] float AmplifyPaste);

        [DispId(46)]
        void PasteFromClipboard();

        [DispId(47)]
        void CopyToClipboard();

        //
        // Select operation
        //

        [DispId(50)]
        void InsertSilence([In] int Millisec);

        [DispId(51)]
        void DeleteSelect();

        [DispId(52)]
        void DeleteSilence([In] float dbThreshold, [In] int AttackTime, [In] int ReleaseTime, [In] float RMSTime);

        [DispId(53)]
        void Trim([In] float dbTrimLevel, [In] int FadeTime, [In] TrimConstants TrimParam = TrimConstants.TRIM_BOTH);

        [DispId(54)]
        void ConvertSampleType([In] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In] ChannelsConstants Channels = ChannelsConstants.STEREO);

        [DispId(60)]
        void Silence();

        [DispId(61)]
        void Reverse();

        [DispId(62)]
        void Invert();

        [DispId(63)]
        void Amplify([In] float Amplify);

        [DispId(64)]
        void AddNoise([In] float Amplitude, [In] int NoiseType);

        [DispId(65)]
        void MixStereoChannels([In] float AmpLL, [In] float AmpLR, [In] float AmpRL, [In] float AmpRR);

        [DispId(66)]
        void Fade([In] float AmplifyLeft, [In] float AmplifyRight);

        [DispId(67)]
        void Normalize([In] float Normalization, [In] bool DCBiasAdjust);

        [DispId(68)]
        void Vibrato([In] float SweepDepth, [In] float SweepFrequency, [In] float SweepPhase);

        /// <summary>
        /// The envelope array goes by reference as a SAFEARRAY. Because it is ref, the call may
        /// reassign the caller's variable to a different array.
        /// </summary>
        [DispId(69)]
        void Envelope([In] ref Array dbEnvelopeArray);

        [DispId(70)]
        void Compressor([In] float dbThreshold, [In] float CompressionRate, [In] float RMSTime);

        [DispId(71)]
        void Expander([In] float dbThreshold, [In] float ExpansionRate, [In] float RMSTime);

        [DispId(80)]
        void Delay([In] float DelayTime, [In] float MixDepth, [In] float FeedBackGain);

        [DispId(81)]
        void Phaser([In] float DelayTime, [In] float MixDepth, [In] float FeedBackGain);

        [DispId(82)]
        void Flanger([In] float DelayRate, [In] float MixDepth, [In] float FeedBackGain, [In] float SweepDepth, [In] float SweepRate, [In] float SweepPhase);

        [DispId(83)]
        void Reverb([In] float DelayTime, [In] float MixDepth, [In] float FeedBackGain, [In] float ReverbrationRate);

        [DispId(85)]
        void Stretch([In] float Percent);

        //
        //Scientific Methods
        //

        [DispId(90)]
        void NotchFilter([In] float Frequency, [In] float Steepness);

        /// <summary>
        /// Like Envelope, the array is passed by reference. The caller's variable should be treated
        /// as possibly replaced after the call.
        /// </summary>
        [DispId(91)]
        void FFTFilter([In] ref Array FFTArray);

        [DispId(92)]
        void HighPassFilter([In] float Frequency, [In] float Steepness);

        [DispId(93)]
        void LowPassFilter([In] float Frequency, [In] float Steepness);

        [DispId(94)]
        void HighShelfFilter([In] float Frequency, [In] float dbGain, [In] float Steepness);

        [DispId(95)]
        void LowShelfFilter([In] float Frequency, [In] float dbGain, [In] float Steepness);

        [DispId(96)]
        void BandPassFilter([In] float Frequency, [In] float Steepness);

        /// <summary>
        /// Two arrays travel by reference: gains and frequencies. Their pairing by position is left
        /// to the native side, since this declaration enforces no matching length.
        /// </summary>
        [DispId(97)]
        void Equalizer([In] ref Array dbGainArray, [In] ref Array FreqArray);

        [DispId(98)]
        void PeakEQFilter([In] float dbGain, [In] float Frequency, [In] float Steepness);

        [DispId(110)]
        void SetFormatFromMenu();

        /// <summary>
        /// Every argument is optional. The defaults are PCM, 44 kHz, stereo and 16 bits, so a bare
        /// call selects that raw layout.
        /// </summary>
        [DispId(111)]
        void SetFormatRAW([In] RawTypeCompressConstants TypeCompress = RawTypeCompressConstants.PCM, [In] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In] ChannelsConstants nChannels = ChannelsConstants.STEREO, [In] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_16_BIT);

        [DispId(112)]
        void SetFormatMP3([In] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In] BitrateConstants Bitrate = BitrateConstants.BR_128_KBPS, [In] ChannelsConstants nChannels = ChannelsConstants.STEREO);

        [DispId(113)]
        void SetFormatVOX([In] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);

        [DispId(114)]
        void SetFormatG726([In] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [In] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_4_BIT);

        [DispId(115)]
        void SetFormatLikeSample([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        [DispId(116)]
        void SetFormatWMA([In] int wmaProfile);

        [DispId(117)]
        void SetFormatGSM([In] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);

        [DispId(118)]
        void SetFormatPCM([In] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [In] ChannelsConstants nChannels = ChannelsConstants.MONO, [In] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_16_BIT);

        [DispId(119)]
        void SetFormatDSP();

        [DispId(120)]
        void SetFormatALAW([In] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [In] ChannelsConstants nChannels = ChannelsConstants.MONO);

        [DispId(121)]
        void SetFormatULAW([In] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [In] ChannelsConstants nChannels = ChannelsConstants.MONO);

        [DispId(122)]
        void SetFormatALF2CD([In] ALF2CDBitrateConstants Bitrate = ALF2CDBitrateConstants.ALF2CD_256_KBPS);

        [DispId(123)]
        void SetFormatADPCM([In] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In] ChannelsConstants nChannels = ChannelsConstants.STEREO);

        /// <summary>
        /// MinBitrate and MaxBitrate default to BR_NONE, and Quality defaults to -1. A bare call
        /// therefore passes a 128 kbps nominal bitrate, 44 kHz and stereo.
        /// </summary>
        [DispId(124)]
        void SetFormatOggVorbis([In] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In] ChannelsConstants nChannels = ChannelsConstants.STEREO, [In] BitrateConstants NominalBitrate = BitrateConstants.BR_128_KBPS, [In] BitrateConstants MinBitrate = BitrateConstants.BR_NONE, [In] BitrateConstants MaxBitrate = BitrateConstants.BR_NONE, [In]short Quality = -1);

        [DispId(125)]
        void SetFormatG723([In] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [In] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_3_BIT);

        [DispId(126)]
        void SetFormatG721([In] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);

        /// <summary>
        /// The channel count here is a plain short defaulting to 2, not a ChannelsConstants value
        /// as in the other SetFormat methods. Callers pass a raw number of channels.
        /// </summary>
        [DispId(127)]
        void SetFormatMP2([In] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In] BitrateConstants Bitrate = BitrateConstants.BR_128_KBPS, [In] short nChannels = 2);

        /// <summary>
        /// Unlike the Ogg Vorbis check below, all three arguments are required. The answer comes
        /// back as a VARIANT_BOOL mapped to bool.
        /// </summary>
        [DispId(300)]
        bool IsAvailableFormatMpeg([In] FrequencyConstants Frequency, [In] BitrateConstants Bitrate, [In] ChannelsConstants Channels);

        [DispId(301)]
        bool IsAvailableFormatOggVorbis([In] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [In] ChannelsConstants nChannels = ChannelsConstants.STEREO, [In] BitrateConstants NominalBitrate = BitrateConstants.BR_128_KBPS, [In] BitrateConstants MinBitrate = BitrateConstants.BR_NONE, [In] BitrateConstants MaxBitrate = BitrateConstants.BR_NONE);

        //
        // License
        //

        [DispId(500)]
        void Register([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword);



    }

    /// <summary>
    /// The declaration order of this interface's members fixes their vtable slots, just as for
    /// IAudioEditor.
    /// </summary>
    [ComImport, Guid("322EF342-E9D9-4068-BBA3-62D936B1FCD1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IAudioEditorDeviceLine
    {

        /// <summary>
        /// The getter and the setter both carry DispId 8, so IDispatch treats them as one indexed
        /// property told apart by get or put. Through the vtable they are two separate slots,
        /// getter first. The value crosses as a VARIANT, so its runtime type depends on the index.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_AdvancedValue([In] short index);
        /// <summary>
        /// The object is marshaled to a VARIANT. The value's managed type decides the VARIANT type
        /// that the native side receives.
        /// </summary>
        [DispId(8)]
        void set_AdvancedValue([In] short index, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

    }

    /// <summary>
    /// Only a genre-name lookup is declared on this interface. It lives under DispId 20.
    /// </summary>
    [ComImport, Guid("9A471C3C-96AA-4F10-B4B5-6FE11732EEC2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IAudioEditorFileInfo
    {
        //
        // File Info tag
        //

        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenreToString([In] short nGenre);
    }

    /// <summary>
    /// The GUID appears after TypeLibType here, but attribute order has no effect on the import.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("FC07171F-2059-49D4-A113-FCC886BFC85D")]
    public interface IAudioEditorLameMp3Encoder
    {
        /// <summary>
        /// The whole command line goes as one BSTR. Any parsing of its options happens on the
        /// native side.
        /// </summary>
        [DispId(1)]
        void SetParamsFromCommandLine([In, MarshalAs(UnmanagedType.BStr)] string CommandLine);

        /// <summary>
        /// Preset defaults to 0 when omitted. Nothing in this declaration limits which values are
        /// accepted.
        /// </summary>
        [DispId(2)]
        void SetParamsFromPreset([In] short Preset = 0);

        /// <summary>
        /// This method has the same shape as SetParamsFromPreset, but a separate DispId and vtable
        /// slot. The same number can therefore select a different preset table.
        /// </summary>
        [DispId(3)]
        void SetParamsFromAltPreset([In] short Preset = 0);

    }

}
