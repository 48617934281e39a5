/*
 * Declares the managed view of a COM audio-processing component, its display component and their
 * outgoing event interfaces, so .NET code can call them through runtime interop. Sample data
 * crosses the boundary as System.Array, which the marshaler converts to and from SAFEARRAY. Some
 * members return a new array built from their input. Others take the array by [In, Out] ref and
 * hand the altered result back in the same variable. The two underscore-prefixed dispinterfaces
 * describe callbacks the components raise, and the delegates at the end mirror each callback's
 * parameters one for one.
 */
namespace SelviNix {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With no InterfaceType attribute the runtime treats this ComImport interface as dual.
    /// Early-bound calls go by vtable slot in declaration order, and late-bound ones go by DispId.
    /// Reordering members or renumbering DispIds breaks calls on one path or the other.
    /// </summary>
    [GuidAttribute("8EA080B1-B268-4A0F-BF9D-64E5127B84F7")]
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IAudioTransform {
        /// <summary>
        /// The members through DispId 7 take input by [In] ref and return a fresh array. Because of
        /// [In], changes the callee makes to the passed SAFEARRAY are not copied back, so only the
        /// return value carries the result.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array GetLeftStereoChannel([In] ref System.Array StereoArray);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array GetRightStereoChannel([In] ref System.Array StereoArray);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array MakeStereoFromArrays([In] ref System.Array LeftArray, [In] ref System.Array RightArray);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array MakeStereoFromMono([In] ref System.Array MonoArray);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array MakeMonoFromStereo([In] ref System.Array StereoArray);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array MixArrays([In] ref System.Array InpArray1, [In] float Ampl1, [In] ref System.Array InpArray2, [In] float Amp2);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array DublicateArray([In] ref System.Array WavArray);

        /// <summary>
        /// From here on the array is [In, Out] ref. On return the marshaler builds a managed array
        /// from what the callee hands back. The caller's variable can therefore point at a
        /// different array object afterwards, and other references to the old array see no change.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resample([In, Out] ref System.Array WavArray, [In] float Rate);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddNoise([In, Out] ref System.Array WavArray, [In] float dbNoiseLevel, [In] int NoiseType);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TrimLeft([In, Out] ref System.Array WavArray, [In] float dbTrimLevel, [In] int FadeTime);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TrimRight([In, Out] ref System.Array WavArray, [In] float dbTrimLevel, [In] int FadeTime);

        /// <summary>
        /// Only the order and types of these parameters are fixed here, and they must match the
        /// component's own signature exactly. Their units are whatever the callee applies.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteSilence([In, Out] ref System.Array WavArray, [In] float dbThreshold, [In] int AttackTime, [In] int ReleaseTime, [In] float RMSTime);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MixStereoChannels([In, Out] ref System.Array WavArray, [In] float LLAmp, [In] float LRAmp, [In] float RLAmp, [In] float RRAmp);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Silence([In, Out] ref System.Array WavArray);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reverse([In, Out] ref System.Array WavArray);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invert([In, Out] ref System.Array WavArray);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Amplify([In, Out] ref System.Array WavArray, [In] float Amp);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Fade([In, Out] ref System.Array WavArray, [In] float AmpLeft, [In] float AmpRight);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Normalize([In, Out] ref System.Array WavArray, [In] float Normalization, [In] bool DCBiasAdjust);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Vibrato([In, Out] ref System.Array WavArray, [In] float SweepDepth, [In] float SweepFrequency, [In] float SweepPhase);

        /// <summary>
        /// EnvelopeArray is a second, input-only SAFEARRAY; only WavArray is copied back to the
        /// caller.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Envelope([In, Out] ref System.Array WavArray, [In] ref System.Array EnvelopeArray);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Compressor([In, Out] ref System.Array WavArray, [In] float dbThreshold, [In] float CompressionRate, [In] float RMSTime);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Expander([In, Out] ref System.Array WavArray, [In] float dbThreshold, [In] float ExpansionRate, [In] float RMSTime);

        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delay([In, Out] ref System.Array WavArray, [In] float DelayTime, [In] float MixDepth, [In] float FeedBackGain);

        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Flanger([In, Out] ref System.Array WavArray, [In] float DelayRate, [In] float MixDepth, [In] float FeedBackGain, [In] float SweepDepth, [In] float SweepRate, [In] float SweepPhase);

        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Phaser([In, Out] ref System.Array WavArray, [In] float DelayTime, [In] float MixDepth, [In] float FeedBackGain);

        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reverb([In, Out] ref System.Array WavArray, [In] float DelayTime, [In] float MixDepth, [In] float FeedBackGain, [In] float ReverbrationRate);

        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LowPassFilter([In, Out] ref System.Array WavArray, [In] float Frequency, [In] float Steepness);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HighPassFilter([In, Out] ref System.Array WavArray, [In] float Frequency, [In] float Steepness);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BandPassFilter([In, Out] ref System.Array WavArray, [In] float Frequency, [In] float Steepness);

        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotchFilter([In, Out] ref System.Array WavArray, [In] float Frequency, [In] float Steepness);

        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PeakEQFilter([In, Out] ref System.Array WavArray, [In] float dbGain, [In] float Frequency, [In] float Steepness);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LowShelfFilter([In, Out] ref System.Array WavArray, [In] float dbGain, [In] float Frequency, [In] float Steepness);

        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HighShelfFilter([In, Out] ref System.Array WavArray, [In] float dbGain, [In] float Frequency, [In] float Steepness);

        /// <summary>
        /// Both the gain and frequency arrays are marked [In], so the caller's copies stay as they
        /// were whatever the callee does with them.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Equalizer([In, Out] ref System.Array WavArray, [In] ref System.Array dbGainArray, [In] ref System.Array FreqArray);

        /// <summary>
        /// FFTArray is input-only, like the arrays passed to Equalizer; only WavArray is marshaled
        /// back.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FFTFilter([In, Out] ref System.Array WavArray, [In] ref System.Array FFTArray);

        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no direct result from this
        /// call.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelTransform();

        /// <summary>
        /// This method and DBToPercent are scalar conversions with no array marshaling; each takes
        /// and returns a float by value.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float PercentToDB([In] float PercentValue);

        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float DBToPercent([In] float dbValue);

        /// <summary>
        /// Both strings are marshaled as BSTR, the COM length-prefixed string type; a null .NET
        /// string crosses as a null BSTR.
        /// </summary>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Register([In, MarshalAs(UnmanagedType.BStr)] string strUser, [In, MarshalAs(UnmanagedType.BStr)] string strPassword);
    }
    
    /// <summary>
    /// Declared InterfaceIsIDispatch, so the component reaches these members only through
    /// IDispatch::Invoke by DispId. Member order does not affect dispatch here, but the DispId
    /// values must match the ones the component sends.
    /// </summary>
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(((short)(4096)))]
    [GuidAttribute("FBF28D6D-6692-4BA2-9CA0-6C8818A13879")]
    public interface _IAudioTransformDisplayEvents {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseMove(int X, int Y);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseUp(int X, int Y);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseDown(int X, int Y);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseClick(int X, int Y);

        /// <summary>
        /// Unlike the other mouse callbacks, this one carries no coordinates.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseDblClick();

        /// <summary>
        /// Carries a single int index instead of coordinates.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetPoint(int TickIndex);
    }
    
    /// <summary>
    /// Backed by int with values zero through two; any other int can still be cast to this type and
    /// passed, since the enum itself does not restrict values.
    /// </summary>
    public enum SplineTypeConstants : int {
        stNone = 0,
        stOne = 1,
        stTwo = 2,
    }
    
    /// <summary>
    /// Declared like IAudioTransform, with no InterfaceType attribute, so it is dual as well: keep
    /// member order and DispIds as they are.
    /// </summary>
    [GuidAttribute("96A413B8-7C0D-41AF-B8D8-1AE72292EF8D")]
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IAudioTransformDisplay {
        /// <summary>
        /// GetLineArray and GetTickArray return new arrays. SetTickArray takes its argument as [In]
        /// ref, so the display reads it and the caller's array is not updated.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array GetLineArray();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array GetTickArray();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTickArray([In] ref System.Array Array);

        /// <summary>
        /// Passes an int index and two floats by value; nothing is returned.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTick(int Index, float Param1, float Param2);

        /// <summary>
        /// This method and MouseYToScaleY take an int coordinate, the same type the mouse callbacks
        /// deliver, and return a float.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float MouseXToScaleX([In] int MouseX);

        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float MouseYToScaleY([In] int MouseY);

        /// <summary>
        /// No [In] attribute is given, but strings passed by value are marshaled in one direction
        /// only, so it behaves like the other Register.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Register([MarshalAs(UnmanagedType.BStr)] string bstrUser, [MarshalAs(UnmanagedType.BStr)] string bstrPassword);
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(ErrorConstants), which is 0, matches no named code. The
    /// Error callback can also deliver an int outside this list as an unnamed enum value.
    /// </summary>
    public enum ErrorConstants : int {
        ecName = 1,
        ecArgument = 2,
        ecDenormal = 3,
        ecPointsCount = 4,
        ecTickIndex = 5,
        ecBytesStored = 6,
        ecBitesCount = 7,
    }
    
    /// <summary>
    /// Both attributes on each member here combine PreserveSig with InternalCall. PreserveSig keeps
    /// the signature exactly as declared, so the runtime does not turn a returned HRESULT into an
    /// exception for these callbacks.
    /// </summary>
    [GuidAttribute("E28BAA3C-F411-45E7-8682-9244759D711C")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(((short)(4096)))]
    public interface _IAudioTransformEvents {
        /// <summary>
        /// Code arrives typed as ErrorConstants; the component's raw int is reinterpreted without
        /// any range check.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Error([In] ErrorConstants Code);

        /// <summary>
        /// Percent is a plain int, and nothing in this declaration limits its range.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TransformBlock([In] int Percent);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EndTransform();
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM sees. Each delegate's parameter list
    /// must stay identical to its event member's, or handlers will not line up with the callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IAudioTransformDisplayEvents_MouseClickEventHandler(int X, int Y);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IAudioTransformDisplayEvents_MouseDblClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IAudioTransformDisplayEvents_MouseDownEventHandler(int X, int Y);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IAudioTransformDisplayEvents_MouseMoveEventHandler(int X, int Y);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IAudioTransformDisplayEvents_MouseUpEventHandler(int X, int Y);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IAudioTransformDisplayEvents_ResetPointEventHandler(int TickIndex);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IAudioTransformEvents_EndTransformEventHandler();

    /// <summary>
    /// The InAttribute mirrors the [In] on the Error member, so the delegate matches that
    /// callback's signature exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IAudioTransformEvents_ErrorEventHandler([System.Runtime.InteropServices.InAttribute()] ErrorConstants Code);

    /// <summary>
    /// Matches TransformBlock: a single in-only int, passed by value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IAudioTransformEvents_TransformBlockEventHandler([System.Runtime.InteropServices.InAttribute()] int Percent);
}
