/*
 * Declares the managed view of a COM audio-processing component: four enumerations of integer
 * constants and two ComImport coclasses whose methods have no managed body. Creating either class
 * with new makes the runtime activate the COM object by the class Guid, and each extern call is
 * forwarded by the runtime to that object. The DispId on each member is how late-bound dispatch
 * finds it. AudioTransformClass works on audio held in System.Array values, either returning a new
 * array or writing the result back through a by-ref argument. AudioTransformDisplayClass exchanges
 * line and tick arrays and maps mouse coordinates onto a scale.
 */
namespace SelviNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The ErrorCodeConstants enumeration: the return codes ElriTia and MimeLin name ErrorConstants.
    /// Here ErrorConstants is the Error event's own enum (ecName..ecBitesCount, Interop.SelviNix.InterfacesAndEvents.cs).
    /// </summary>
    public enum ErrorCodeConstants
    {
        
        /// <summary>
        /// Zero is the only non-negative value. Every other code is a distinct negative number from
        /// -10 to -21 with no gaps, so an int result can be cast to this enum and compared with
        /// NOERRORS; for example, -19 casts to INVALIDOPERATION.
        /// </summary>
        NOERRORS = 0,
        
        /// <summary>
        /// No member has a value from -1 to -9. Casting such an int still succeeds in C# but yields
        /// an unnamed enum value, so a switch over these codes needs a default branch.
        /// </summary>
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
        
        ASPIDRIVER = -21,
    }
    
    /// <summary>
    /// The ChannelsConstants enumeration.
    /// </summary>
    public enum ChannelsConstants
    {
        
        /// <summary>
        /// Each member's value equals its channel count, so (int)ChannelsConstants.STEREO is 2,
        /// while any other count cast to this enum has no name.
        /// </summary>
        MONO = 1,
        
        STEREO = 2,
    }
    
    /// <summary>
    /// The FrequencyConstants enumeration.
    /// </summary>
    public enum FrequencyConstants
    {
        
        /// <summary>
        /// Values are sample rates in hertz, and several names round down: FQ_88_KHZ is 88200,
        /// FQ_44_KHZ is 44100, FQ_22_KHZ is 22050 and FQ_11_KHZ is 11025. Cast to int for the exact
        /// rate rather than reading it from the name.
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
        
        FQ_11_KHZ = 11025,
        
        FQ_8_KHZ = 8000,
        
        FQ_6_KHZ = 6000,
    }
    
    /// <summary>
    /// The BorderTypeConstants enumeration.
    /// </summary>
    public enum BorderTypeConstants
    {
        
        /// <summary>
        /// bNone is zero, so a default-initialized value of this enum type reads as bNone.
        /// </summary>
        bNone = 0,
        
        bSingle = 1,
        
        bLowered = 2,
        
        bRaised = 3,
    }
    
    /// <summary>
    /// The AudioTransformClass coclass.
    /// </summary>
    [ComSourceInterfaces("SelviNix._IAudioTransformEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FC05EDBA-80CC-4CFC-87C7-0E15010F835A")]
    [TypeLibType(2)]
    [ComImport()]
    public partial class AudioTransformClass : IAudioTransform, AudioTransform, _IAudioTransformEvents_Event
    {
        
        /// <summary>
        /// Each member pairs a DispId with InternalCall and MethodCodeType.Runtime, which leaves
        /// the body to the runtime's COM interop layer. The DispId must match the component's type
        /// library, since late-bound callers find the member by that number alone. StereoArray is
        /// ref but marked [In], so changes the component makes to it are not copied back; the
        /// result comes only from the return value.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Array GetLeftStereoChannel([In] ref System.Array StereoArray);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Array GetRightStereoChannel([In] ref System.Array StereoArray);
        
        /// <summary>
        /// Both input arrays are [In] only, so neither caller variable is replaced; the combined
        /// array is the return value.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Array MakeStereoFromArrays([In] ref System.Array LeftArray, [In] ref System.Array RightArray);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Array MakeStereoFromMono([In] ref System.Array MonoArray);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Array MakeMonoFromStereo([In] ref System.Array StereoArray);
        
        /// <summary>
        /// Arguments alternate array and amplitude. Swapping the two float arguments still compiles
        /// and silently applies each gain to the other array.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Array MixArrays(
                        [In] ref System.Array InpArray1, [In] float Ampl1, [In] ref System.Array InpArray2, [In] float Amp2);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Array DublicateArray([In] ref System.Array WavArray);
        
        /// <summary>
        /// DispIds jump to 10 here. WavArray is [In][Out] by ref, so after the call the caller's
        /// variable holds the array the component writes back. Read results from that same
        /// variable, not from a reference saved before the call.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Resample([In] [Out] ref System.Array WavArray, [In] float Rate);
        
        /// <summary>
        /// NoiseType is a plain int, and none of the enumerations declared here names its values.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddNoise(
                        [In] [Out] ref System.Array WavArray, [In] float dbNoiseLevel, [In] int NoiseType);
        
        /// <summary>
        /// TrimLeft and TrimRight share one parameter shape: a float level in dB and an int
        /// FadeTime, so a fractional fade time needs an explicit cast.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TrimLeft(
                        [In] [Out] ref System.Array WavArray, [In] float dbTrimLevel, [In] int FadeTime);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TrimRight(
                        [In] [Out] ref System.Array WavArray, [In] float dbTrimLevel, [In] int FadeTime);
        
        /// <summary>
        /// AttackTime and ReleaseTime are int while RMSTime is float, so a float attack or release
        /// value must be explicitly converted before the call, since C# does not narrow float to
        /// int implicitly.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteSilence(
                        [In] [Out] ref System.Array WavArray, [In] float dbThreshold, [In] int AttackTime, [In] int ReleaseTime, [In] float RMSTime);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MixStereoChannels(
                        [In] [Out] ref System.Array WavArray, [In] float LLAmp, [In] float LRAmp, [In] float RLAmp, [In] float RRAmp);
        
        /// <summary>
        /// DispIds restart at 20 for operations that take the array alone or the array plus a few
        /// gains.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Silence([In] [Out] ref System.Array WavArray);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reverse([In] [Out] ref System.Array WavArray);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Invert([In] [Out] ref System.Array WavArray);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Amplify([In] [Out] ref System.Array WavArray, [In] float Amp);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Fade(
                        [In] [Out] ref System.Array WavArray, [In] float AmpLeft, [In] float AmpRight);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Normalize(
                        [In] [Out] ref System.Array WavArray, [In] float Normalization, [In] bool DCBiasAdjust);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Vibrato(
                        [In] [Out] ref System.Array WavArray, [In] float SweepDepth, [In] float SweepFrequency, [In] float SweepPhase);
        
        /// <summary>
        /// Only WavArray is written back; EnvelopeArray is [In], so the caller's envelope variable
        /// is left untouched.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Envelope([In] [Out] ref System.Array WavArray, [In] ref System.Array EnvelopeArray);
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Compressor(
                        [In] [Out] ref System.Array WavArray, [In] float dbThreshold, [In] float CompressionRate, [In] float RMSTime);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Expander(
                        [In] [Out] ref System.Array WavArray, [In] float dbThreshold, [In] float ExpansionRate, [In] float RMSTime);
        
        /// <summary>
        /// Effects occupy DispIds 40 to 43. Every parameter after WavArray is float, so in
        /// Flanger's seven arguments a misordered sweep value still compiles.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delay(
                        [In] [Out] ref System.Array WavArray, [In] float DelayTime, [In] float MixDepth, [In] float FeedBackGain);
        
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Flanger(
                        [In] [Out] ref System.Array WavArray, [In] float DelayRate, [In] float MixDepth, [In] float FeedBackGain, [In] float SweepDepth, [In] float SweepRate, [In] float SweepPhase);
        
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Phaser(
                        [In] [Out] ref System.Array WavArray, [In] float DelayTime, [In] float MixDepth, [In] float FeedBackGain);
        
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reverb(
                        [In] [Out] ref System.Array WavArray, [In] float DelayTime, [In] float MixDepth, [In] float FeedBackGain, [In] float ReverbrationRate);
        
        /// <summary>
        /// Filters occupy DispIds 50 to 58. Here Frequency comes first, but PeakEQFilter and both
        /// shelf filters put dbGain before Frequency, so moving a call between these groups needs
        /// the arguments reordered.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LowPassFilter(
                        [In] [Out] ref System.Array WavArray, [In] float Frequency, [In] float Steepness);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HighPassFilter(
                        [In] [Out] ref System.Array WavArray, [In] float Frequency, [In] float Steepness);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BandPassFilter(
                        [In] [Out] ref System.Array WavArray, [In] float Frequency, [In] float Steepness);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void NotchFilter(
                        [In] [Out] ref System.Array WavArray, [In] float Frequency, [In] float Steepness);
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PeakEQFilter(
                        [In] [Out] ref System.Array WavArray, [In] float dbGain, [In] float Frequency, [In] float Steepness);
        
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LowShelfFilter(
                        [In] [Out] ref System.Array WavArray, [In] float dbGain, [In] float Frequency, [In] float Steepness);
        
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HighShelfFilter(
                        [In] [Out] ref System.Array WavArray, [In] float dbGain, [In] float Frequency, [In] float Steepness);
        
        /// <summary>
        /// dbGainArray and FreqArray are both [In] only; only WavArray is written back.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Equalizer(
                        [In] [Out] ref System.Array WavArray, [In] ref System.Array dbGainArray, [In] ref System.Array FreqArray);
        
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FFTFilter([In] [Out] ref System.Array WavArray, [In] ref System.Array FFTArray);
        
        /// <summary>
        /// DispIds 70 to 72 take no audio array: CancelTransform has no parameters, and the two
        /// converters map a single float to a float by value.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CancelTransform();
        
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float PercentToDB([In] float PercentValue);
        
        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float DBToPercent([In] float dbValue);
        
        /// <summary>
        /// Both strings are marshaled as BSTRs. AudioTransformDisplayClass declares its own
        /// Register under DispId 32, since DispIds are resolved per dispatch interface rather than
        /// across classes.
        /// </summary>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Register([In] [MarshalAs(UnmanagedType.BStr)] string strUser, [In] [MarshalAs(UnmanagedType.BStr)] string strPassword);
    }
    
    /// <summary>
    /// The AudioTransformDisplayClass coclass.
    /// </summary>
    [ComSourceInterfaces("SelviNix._IAudioTransformDisplayEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F7B73562-60B6-4DEE-92B4-384F98A302FB")]
    [TypeLibType(2)]
    [ComImport()]
    public partial class AudioTransformDisplayClass : IAudioTransformDisplay, AudioTransformDisplay, _IAudioTransformDisplayEvents_Event
    {
        
        /// <summary>
        /// GetLineArray and GetTickArray take no arguments and return arrays. SetTickArray receives
        /// its argument by [In] ref, so the caller's variable is not replaced.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Array GetLineArray();
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Array GetTickArray();
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTickArray([In] ref System.Array Array);
        
        /// <summary>
        /// These parameters carry no [In] attribute, but all three are passed by value, so they are
        /// input-only anyway.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTick(int Index, float Param1, float Param2);
        
        /// <summary>
        /// Each axis has its own converter taking an int pixel coordinate and returning a float.
        /// Passing a Y coordinate to MouseXToScaleX still compiles, since both take int.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float MouseXToScaleX([In] int MouseX);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float MouseYToScaleY([In] int MouseY);
        
        /// <summary>
        /// Unlike the other Register, these parameters lack [In], but strings passed by value are
        /// marshaled in only, so the call behaves the same.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Register(
                        [MarshalAs(UnmanagedType.BStr)] string bstrUser, [MarshalAs(UnmanagedType.BStr)] string bstrPassword);
    }
}
