/*
 * Declares the integer enumerations that the MimeLin COM signatures use, along with three dual COM
 * interfaces for markers, position and scale. The runtime forwards each interface method to the
 * native object, either through its vtable or through IDispatch using the DispId shown. The enum
 * values must match the native type library, so members must not be reordered or renumbered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MimeLin
{
	public enum TypeViewConstants
	{
		WAVEFORM,
		SPECTRAL,
		EXPANDED
	}

	public enum MousePointerConstants
	{
		/// <summary>
		/// Implicit numbering gives vbDefault the value 0 and each following member one more, up to
		/// vbSizeAll at 15. vbCustom then jumps to 99, so the values 16 through 98 have no name.
		/// </summary>
		vbDefault,
		vbArrow,
		vbCrosshair,
		vbIbeam,
		vbIconPointer,
		vbSizePointer,
		vbSizeNESW,
		vbSizeNS,
		vbSizeNWSE,
		vbSizeWE,
		vbUpArrow,
		vbHourglass,
		vbNoDrop,
		vbArrowHourglass,
		vbArrowQuestion,
		vbSizeAll,
		vbCustom = 99
	}

	public enum Mp3LameMethodConstants
	{
		/// <summary>
		/// Because VBR_NONE is set to -1, the members after it continue from there: VBR_DEFAULT is
		/// 0, VBR_OLD 1, VBR_NEW 2, VBR_MTRH 3 and VBR_ABR 4.
		/// </summary>
		VBR_NONE = -1,
		VBR_DEFAULT,
		VBR_OLD,
		VBR_NEW,
		VBR_MTRH,
		VBR_ABR
	}

	public enum Mp3LameTypeStereoConstants
	{
		SIMPLY = 1,
		JOINTSTEREO,
		FORCEDJOINTSTEREO,
		DUALCHANNEL
	}

	public enum Mp3DecoderConstants
	{
		ACM_DRIVER_OUT = 1,
		X_AUDIO
	}

	public enum Mp3EncoderConstants
	{
		ACM_DRIVER_IN = 1,
		LAME
	}

	public enum TrimConstants
	{
		TRIM_LEFT,
		TRIM_RIGHT,
		TRIM_BOTH
	}

	public enum PlayTypeConstants
	{
		NORMALPLAY = 1,
		PLAYTOEND,
		PLAYLOOPED
	}

	public enum RecordTypeConstants
	{
		RECORD_CLEAR = 1,
		RECORD_MIX
	}

	public enum RawTypeCompressConstants
	{
		PCM = 1,
		ALAW,
		ULAW,
		GSM,
		IMA_ADPCM,
		MS_ADPCM
	}

	[ComImport]
	[Guid("F9055A8E-5EF2-4E8B-9732-AEF58647A805")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IAudioEditorMarkers
	{
		/// <summary>
		/// Every parameter after Label is optional. A caller may stop after Label, and the
		/// marshaler then sends empty BSTRs for Note and Text and zero shorts for Language,
		/// Country, Dialect and CodePage.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void Insert([In] int Position, [In] int Length, [MarshalAs(UnmanagedType.BStr), In] string Label, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string Note, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string Text, [In, Optional, DefaultParameterValue((short)0)] short Language, [In, Optional, DefaultParameterValue((short)0)] short Country, [In, Optional, DefaultParameterValue((short)0)] short Dialect, [In, Optional, DefaultParameterValue((short)0)] short CodePage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void Delete();
	}

	[ComImport]
	[Guid("F85F65DB-992E-4003-A498-E5CA30CD34E4")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IAudioEditorPosition
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		int SecToSamples([In] int Millisec);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		int SamplesToSec([In] int Samples);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void GoToMarker([In] int Num);
	}

	[ComImport]
	[Guid("DBE3BD4A-5D5B-48E9-972B-5B55C72BDFBC")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IAudioEditorScale
	{
		/// <summary>
		/// SpecialName together with the let_ prefix makes this a write-only Font property
		/// accessor. MarshalAs Interface hands the font across as a COM IFontDisp interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1)]
		void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp pVal);
	}
}
