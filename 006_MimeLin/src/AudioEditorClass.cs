/*
 * Declares a managed handle on a COM audio editor. Using new creates the component registered
 * under the class GUID. No extern method has a managed body, so the runtime forwards each call to
 * that native object. DispIds come in blocks (1–4, 10–15, 20–25, 30–31, 40–47, 50–54, 60–71,
 * 80–85, 90–98, 110–127, 300–301 and 500), and callers that dispatch by DispId must match them
 * exactly. Events from _IAudioEditorEvents reach .NET handlers through the implemented
 * _IAudioEditorEvents_Event interface. Optional defaults are compiled into each call site, so
 * editing one affects a caller only after that caller is rebuilt.
 */
namespace MimeLin
{
    #region Методы и свойства класса AudioEditorClass
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(MimeLin._IAudioEditorEvents))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("B379E453-4EA4-11D4-88D8-B63E205F9173")]
    public partial class AudioEditorClass : MimeLin.IAudioEditor, MimeLin.AudioEditor, _IAudioEditorEvents_Event
    {
        /// <summary>
        /// The path is marshaled as a BSTR; when FormatType is omitted, FormatTypeConstants.DEFAULT
        /// is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String fileName, [System.Runtime.InteropServices.In] MimeLin.FormatTypeConstants FormatType = MimeLin.FormatTypeConstants.DEFAULT);
        /// <summary>
        /// The @ prefix only escapes the identifier, so the member is still named New. Both
        /// arguments are required, unlike most members here, which supply frequency and channel
        /// defaults.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void @New([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency, [System.Runtime.InteropServices.In] MimeLin.ChannelsConstants nChannels);
        /// <summary>
        /// Parameters run path, Selected, FormatType. Passing only a format therefore needs a named
        /// argument, or an explicit Selected of false to keep the default meaning.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String fileName, [System.Runtime.InteropServices.In] bool Selected = false, [System.Runtime.InteropServices.In] MimeLin.FormatTypeConstants FormatType = MimeLin.FormatTypeConstants.DEFAULT);
        /// <summary>
        /// Takes no arguments and returns nothing; with no managed body, its whole effect lies in
        /// the COM component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        /// <summary>
        /// PlayType defaults to NORMALPLAY when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Play([System.Runtime.InteropServices.In] MimeLin.PlayTypeConstants PlayType = MimeLin.PlayTypeConstants.NORMALPLAY);
        /// <summary>
        /// RecordType defaults to RECORD_MIX when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Record([System.Runtime.InteropServices.In] MimeLin.RecordTypeConstants RecordType = MimeLin.RecordTypeConstants.RECORD_MIX);
        /// <summary>
        /// Stop, Pause and Continue take no arguments and return void, so none of them reports its
        /// effect back through a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pause();
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Continue();
        /// <summary>
        /// Returns an untyped System.Array rather than a typed array, so callers must cast or
        /// inspect its elements; nSamples is the only input and travels as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Array GetCurrentArray([System.Runtime.InteropServices.In] int nSamples);
        /// <summary>
        /// ZoomIn, ZoomOut and ZoomFull take no arguments, like Refresh further down the same
        /// block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomIn();
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomOut();
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomFull();
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// Procent defaults to 100 when omitted. It is an int, whereas Stretch takes its Percent as
        /// a float.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomVertical([System.Runtime.InteropServices.In] int Procent = (int)100);
        /// <summary>
        /// Takes a single output path, marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveWaveImage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String fileBMP);
        /// <summary>
        /// Undo and Redo take no arguments and return void, so the managed side gets no indication
        /// of whether anything changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Undo();
        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Redo();
        /// <summary>
        /// Copy, Cut and Paste have their own DispIds (40 to 42), separate from PasteFromClipboard
        /// at 46 and CopyToClipboard at 47, so they are distinct calls on the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Copy();
        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cut();
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Paste();
        /// <summary>
        /// Takes a source file path, marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PasteFromFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String fileName);
        /// <summary>
        /// The two gains are floats in the order AmplifySelect then AmplifyPaste. Swapping them
        /// still compiles, so named arguments help keep them straight.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Mix([System.Runtime.InteropServices.In] float AmplifySelect, [System.Runtime.InteropServices.In] float AmplifyPaste);
        /// <summary>
        /// The file name sits between the two gains, so the argument order differs from Mix even
        /// though the gain names match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MixFromFile([System.Runtime.InteropServices.In] float AmplifySelect, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String fileNamePaste, [System.Runtime.InteropServices.In] float AmplifyPaste);
        /// <summary>
        /// Takes no arguments, like Paste at DispId 42.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PasteFromClipboard();
        [System.Runtime.InteropServices.DispId(47)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyToClipboard();
        /// <summary>
        /// The length is an int named Millisec with no default, so every call must supply it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InsertSilence([System.Runtime.InteropServices.In] int Millisec);
        [System.Runtime.InteropServices.DispId(51)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSelect();
        /// <summary>
        /// AttackTime and ReleaseTime are ints but RMSTime is a float. A whole-number literal
        /// converts implicitly to RMSTime, but a fractional literal for either int time will not
        /// compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSilence([System.Runtime.InteropServices.In] float dbThreshold, [System.Runtime.InteropServices.In] int AttackTime, [System.Runtime.InteropServices.In] int ReleaseTime, [System.Runtime.InteropServices.In] float RMSTime);
        /// <summary>
        /// TrimParam defaults to TRIM_BOTH. dbTrimLevel (float) and FadeTime (int) are required and
        /// differ in type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Trim([System.Runtime.InteropServices.In] float dbTrimLevel, [System.Runtime.InteropServices.In] int FadeTime, [System.Runtime.InteropServices.In] MimeLin.TrimConstants TrimParam = MimeLin.TrimConstants.TRIM_BOTH);
        /// <summary>
        /// Both arguments can be omitted, giving FQ_44_KHZ and STEREO. These defaults differ from
        /// SetFormatPCM, which falls back to FQ_8_KHZ and MONO.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConvertSampleType([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_44_KHZ, [System.Runtime.InteropServices.In] MimeLin.ChannelsConstants Channels = MimeLin.ChannelsConstants.STEREO);
        /// <summary>
        /// Silence, Reverse and Invert take no arguments; they open the 60–71 block that continues
        /// through Expander.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Silence();
        [System.Runtime.InteropServices.DispId(61)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reverse();
        [System.Runtime.InteropServices.DispId(62)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Invert();
        /// <summary>
        /// The parameter shares the method's name, Amplify; it is a single float with no default.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Amplify([System.Runtime.InteropServices.In] float Amplify);
        /// <summary>
        /// NoiseType is a plain int rather than one of the enum types used elsewhere, so the
        /// compiler cannot check which values are accepted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddNoise([System.Runtime.InteropServices.In] float Amplitude, [System.Runtime.InteropServices.In] int NoiseType);
        /// <summary>
        /// Takes four float gains in the order AmpLL, AmpLR, AmpRL, AmpRR. All share one type, so a
        /// transposed pair compiles silently.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MixStereoChannels([System.Runtime.InteropServices.In] float AmpLL, [System.Runtime.InteropServices.In] float AmpLR, [System.Runtime.InteropServices.In] float AmpRL, [System.Runtime.InteropServices.In] float AmpRR);
        /// <summary>
        /// Takes two floats, AmplifyLeft then AmplifyRight, with no defaults.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Fade([System.Runtime.InteropServices.In] float AmplifyLeft, [System.Runtime.InteropServices.In] float AmplifyRight);
        /// <summary>
        /// DCBiasAdjust has no default, so callers must state it even when they only set
        /// Normalization.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Normalize([System.Runtime.InteropServices.In] float Normalization, [System.Runtime.InteropServices.In] bool DCBiasAdjust);
        /// <summary>
        /// SweepDepth, SweepFrequency and SweepPhase are all required floats.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Vibrato([System.Runtime.InteropServices.In] float SweepDepth, [System.Runtime.InteropServices.In] float SweepFrequency, [System.Runtime.InteropServices.In] float SweepPhase);
        /// <summary>
        /// The array is passed by reference as an untyped System.Array. The compiler checks neither
        /// element type nor length, and the caller must pass a variable rather than an expression.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Envelope([System.Runtime.InteropServices.In] ref System.Array dbEnvelopeArray);
        /// <summary>
        /// Compressor and Expander share one three-float signature (threshold, rate, RMSTime),
        /// differing only in the second parameter's name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Compressor([System.Runtime.InteropServices.In] float dbThreshold, [System.Runtime.InteropServices.In] float CompressionRate, [System.Runtime.InteropServices.In] float RMSTime);
        [System.Runtime.InteropServices.DispId(71)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Expander([System.Runtime.InteropServices.In] float dbThreshold, [System.Runtime.InteropServices.In] float ExpansionRate, [System.Runtime.InteropServices.In] float RMSTime);
        /// <summary>
        /// Delay and Phaser take the same three floats in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delay([System.Runtime.InteropServices.In] float DelayTime, [System.Runtime.InteropServices.In] float MixDepth, [System.Runtime.InteropServices.In] float FeedBackGain);
        [System.Runtime.InteropServices.DispId(81)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Phaser([System.Runtime.InteropServices.In] float DelayTime, [System.Runtime.InteropServices.In] float MixDepth, [System.Runtime.InteropServices.In] float FeedBackGain);
        /// <summary>
        /// Its first parameter is DelayRate, not DelayTime as in Delay, Phaser and Reverb, and it
        /// adds three sweep floats after FeedBackGain.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Flanger([System.Runtime.InteropServices.In] float DelayRate, [System.Runtime.InteropServices.In] float MixDepth, [System.Runtime.InteropServices.In] float FeedBackGain, [System.Runtime.InteropServices.In] float SweepDepth, [System.Runtime.InteropServices.In] float SweepRate, [System.Runtime.InteropServices.In] float SweepPhase);
        /// <summary>
        /// Adds ReverbrationRate after the three values shared with Delay and Phaser; no member
        /// here uses DispId 84.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reverb([System.Runtime.InteropServices.In] float DelayTime, [System.Runtime.InteropServices.In] float MixDepth, [System.Runtime.InteropServices.In] float FeedBackGain, [System.Runtime.InteropServices.In] float ReverbrationRate);
        /// <summary>
        /// Percent is a float with no default, unlike ZoomVertical's int Procent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stretch([System.Runtime.InteropServices.In] float Percent);
        /// <summary>
        /// NotchFilter, HighPassFilter, LowPassFilter and BandPassFilter all take Frequency then
        /// Steepness as floats.
        /// </summary>
        [System.Runtime.InteropServices.DispId(90)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NotchFilter([System.Runtime.InteropServices.In] float Frequency, [System.Runtime.InteropServices.In] float Steepness);
        /// <summary>
        /// Like Envelope, takes its data as a System.Array by reference, so the caller must supply
        /// a variable that holds the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(91)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FFTFilter([System.Runtime.InteropServices.In] ref System.Array FFTArray);
        [System.Runtime.InteropServices.DispId(92)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HighPassFilter([System.Runtime.InteropServices.In] float Frequency, [System.Runtime.InteropServices.In] float Steepness);
        [System.Runtime.InteropServices.DispId(93)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LowPassFilter([System.Runtime.InteropServices.In] float Frequency, [System.Runtime.InteropServices.In] float Steepness);
        /// <summary>
        /// The shelf filters take Frequency, dbGain, Steepness, whereas PeakEQFilter takes dbGain
        /// first. All are floats, so mixing up the two orders compiles without warning.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HighShelfFilter([System.Runtime.InteropServices.In] float Frequency, [System.Runtime.InteropServices.In] float dbGain, [System.Runtime.InteropServices.In] float Steepness);
        [System.Runtime.InteropServices.DispId(95)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LowShelfFilter([System.Runtime.InteropServices.In] float Frequency, [System.Runtime.InteropServices.In] float dbGain, [System.Runtime.InteropServices.In] float Steepness);
        [System.Runtime.InteropServices.DispId(96)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BandPassFilter([System.Runtime.InteropServices.In] float Frequency, [System.Runtime.InteropServices.In] float Steepness);
        /// <summary>
        /// Takes two arrays by reference, gains first and then frequencies; nothing in the
        /// signature ties their lengths together.
        /// </summary>
        [System.Runtime.InteropServices.DispId(97)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Equalizer([System.Runtime.InteropServices.In] ref System.Array dbGainArray, [System.Runtime.InteropServices.In] ref System.Array FreqArray);
        [System.Runtime.InteropServices.DispId(98)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PeakEQFilter([System.Runtime.InteropServices.In] float dbGain, [System.Runtime.InteropServices.In] float Frequency, [System.Runtime.InteropServices.In] float Steepness);
        /// <summary>
        /// Takes no arguments, unlike the other SetFormat members in this block, each of which has
        /// its own parameter set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatFromMenu();
        /// <summary>
        /// Every parameter is optional; omitting all of them gives PCM, FQ_44_KHZ, STEREO and
        /// BPS_16_BIT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatRAW([System.Runtime.InteropServices.In] MimeLin.RawTypeCompressConstants TypeCompress = MimeLin.RawTypeCompressConstants.PCM, [System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_44_KHZ, [System.Runtime.InteropServices.In] MimeLin.ChannelsConstants nChannels = MimeLin.ChannelsConstants.STEREO, [System.Runtime.InteropServices.In] MimeLin.BitsPerSampleConstants BitsPerSample = MimeLin.BitsPerSampleConstants.BPS_16_BIT);
        /// <summary>
        /// Defaults are FQ_44_KHZ, BR_128_KBPS and STEREO. IsAvailableFormatMpeg takes the same
        /// three values in the same order, but without defaults.
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatMP3([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_44_KHZ, [System.Runtime.InteropServices.In] MimeLin.BitrateConstants Bitrate = MimeLin.BitrateConstants.BR_128_KBPS, [System.Runtime.InteropServices.In] MimeLin.ChannelsConstants nChannels = MimeLin.ChannelsConstants.STEREO);
        /// <summary>
        /// Frequency defaults to FQ_8_KHZ, as in the GSM, G726, G723, G721, PCM, ALAW and ULAW
        /// setters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(113)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatVOX([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_8_KHZ);
        /// <summary>
        /// BitsPerSample defaults to BPS_4_BIT here, whereas SetFormatG723 defaults to BPS_3_BIT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(114)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatG726([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_8_KHZ, [System.Runtime.InteropServices.In] MimeLin.BitsPerSampleConstants BitsPerSample = MimeLin.BitsPerSampleConstants.BPS_4_BIT);
        /// <summary>
        /// Takes only a file path, marshaled as a BSTR, and no format values of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(115)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatLikeSample([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String fileName);
        /// <summary>
        /// The profile is a bare int with no default and no enum, so its accepted range is not
        /// visible to the compiler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatWMA([System.Runtime.InteropServices.In] int wmaProfile);
        /// <summary>
        /// Only Frequency is taken, defaulting to FQ_8_KHZ.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatGSM([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_8_KHZ);
        /// <summary>
        /// Defaults are FQ_8_KHZ, MONO and BPS_16_BIT. This differs from SetFormatRAW's 44 kHz
        /// stereo, though both default to 16-bit samples.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatPCM([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_8_KHZ, [System.Runtime.InteropServices.In] MimeLin.ChannelsConstants nChannels = MimeLin.ChannelsConstants.MONO, [System.Runtime.InteropServices.In] MimeLin.BitsPerSampleConstants BitsPerSample = MimeLin.BitsPerSampleConstants.BPS_16_BIT);
        /// <summary>
        /// Takes no arguments, like SetFormatFromMenu.
        /// </summary>
        [System.Runtime.InteropServices.DispId(119)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatDSP();
        /// <summary>
        /// SetFormatALAW and SetFormatULAW share one signature and the same defaults, FQ_8_KHZ and
        /// MONO.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatALAW([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_8_KHZ, [System.Runtime.InteropServices.In] MimeLin.ChannelsConstants nChannels = MimeLin.ChannelsConstants.MONO);
        [System.Runtime.InteropServices.DispId(121)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatULAW([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_8_KHZ, [System.Runtime.InteropServices.In] MimeLin.ChannelsConstants nChannels = MimeLin.ChannelsConstants.MONO);
        /// <summary>
        /// Defaults to ALF2CD_256_KBPS, the enum's lowest value of 1. The enum has no zero member,
        /// so default(ALF2CDBitrateConstants) is not a named value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatALF2CD([System.Runtime.InteropServices.In] MimeLin.ALF2CDBitrateConstants Bitrate = MimeLin.ALF2CDBitrateConstants.ALF2CD_256_KBPS);
        /// <summary>
        /// Defaults are FQ_44_KHZ and STEREO.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatADPCM([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_44_KHZ, [System.Runtime.InteropServices.In] MimeLin.ChannelsConstants nChannels = MimeLin.ChannelsConstants.STEREO);
        /// <summary>
        /// Takes six optional values: MinBitrate and MaxBitrate default to BR_NONE, and Quality to
        /// -1 as a short. Because Quality is last, setting it alone needs a named argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(124)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatOggVorbis([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_44_KHZ, [System.Runtime.InteropServices.In] MimeLin.ChannelsConstants nChannels = MimeLin.ChannelsConstants.STEREO, [System.Runtime.InteropServices.In] MimeLin.BitrateConstants NominalBitrate = MimeLin.BitrateConstants.BR_128_KBPS, [System.Runtime.InteropServices.In] MimeLin.BitrateConstants MinBitrate = MimeLin.BitrateConstants.BR_NONE, [System.Runtime.InteropServices.In] MimeLin.BitrateConstants MaxBitrate = MimeLin.BitrateConstants.BR_NONE, [System.Runtime.InteropServices.In] short Quality = -1);
        [System.Runtime.InteropServices.DispId(125)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatG723([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_8_KHZ, [System.Runtime.InteropServices.In] MimeLin.BitsPerSampleConstants BitsPerSample = MimeLin.BitsPerSampleConstants.BPS_3_BIT);
        /// <summary>
        /// Takes only Frequency, defaulting to FQ_8_KHZ, with no bits-per-sample choice, unlike
        /// G726 and G723.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatG721([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_8_KHZ);
        /// <summary>
        /// nChannels is a short defaulting to 2, not a ChannelsConstants value as in SetFormatMP3,
        /// so passing a ChannelsConstants value needs an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(127)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatMP2([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_44_KHZ, [System.Runtime.InteropServices.In] MimeLin.BitrateConstants Bitrate = MimeLin.BitrateConstants.BR_128_KBPS, [System.Runtime.InteropServices.In] short nChannels = (short)2);
        /// <summary>
        /// Returns a bool for the given frequency, bitrate and channels, all three required. This
        /// and the Ogg query are the only members here that return bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(300)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsAvailableFormatMpeg([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency, [System.Runtime.InteropServices.In] MimeLin.BitrateConstants Bitrate, [System.Runtime.InteropServices.In] MimeLin.ChannelsConstants Channels);
        /// <summary>
        /// Its defaults match SetFormatOggVorbis's first five parameters, but it has no Quality
        /// argument, so the query covers only frequency, channels and bitrates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsAvailableFormatOggVorbis([System.Runtime.InteropServices.In] MimeLin.FrequencyConstants Frequency = MimeLin.FrequencyConstants.FQ_44_KHZ, [System.Runtime.InteropServices.In] MimeLin.ChannelsConstants nChannels = MimeLin.ChannelsConstants.STEREO, [System.Runtime.InteropServices.In] MimeLin.BitrateConstants NominalBitrate = MimeLin.BitrateConstants.BR_128_KBPS, [System.Runtime.InteropServices.In] MimeLin.BitrateConstants MinBitrate = MimeLin.BitrateConstants.BR_NONE, [System.Runtime.InteropServices.In] MimeLin.BitrateConstants MaxBitrate = MimeLin.BitrateConstants.BR_NONE);
        /// <summary>
        /// Takes two strings marshaled as BSTRs, user then password, under a DispId that stands
        /// apart from every other block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Register([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String bstrUser, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String bstrPassword);
    }
    #endregion

}
