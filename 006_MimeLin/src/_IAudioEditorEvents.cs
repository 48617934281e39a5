/*
 * Declares the dispatch-only event interface of the MimeLin audio editor control, plus one
 * delegate per event with the same parameter list. The native control raises each event by calling
 * IDispatch::Invoke with that event's DispId. A sink must therefore keep these DispIds and
 * parameter types exactly as declared, or the arguments will not reach it. The delegates are
 * hidden from COM and act only as .NET handler types.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MimeLin
{
	/// <summary>
	/// InterfaceIsIDispatch means no vtable layout is used here. Each incoming call is matched to a
	/// method by its DispId alone, so a renumbered DispId sends the event to the wrong method or to
	/// none.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("B379E454-4EA4-11D4-88D8-B63E205F9173")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IAudioEditorEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void DblClick();

		/// <summary>
		/// Button and Shift are 32-bit ints, while x and y are 16-bit shorts. The same layout is
		/// repeated in MouseUp, MouseMove and their delegates, and changing any width breaks
		/// argument marshaling for all of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void MouseDown([In] int Button, [In] int Shift, [In] short x, [In] short y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void MouseUp([In] int Button, [In] int Shift, [In] short x, [In] short y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void MouseMove([In] int Button, [In] int Shift, [In] short x, [In] short y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void Meter([In] int LevelLeft, [In] int LevelRight);

		/// <summary>
		/// Percent arrives as a 16-bit short rather than an int, and its delegate declares it the
		/// same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void BlockOperation([In] short Percent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void ChangePosition();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void EndPlay();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void ChangePlayPosition();

		/// <summary>
		/// The error code is marshaled as the underlying integer value of ErrorConstants.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void Error([In] ErrorConstants Code);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void EndOperation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void MarkerClick([In] int Num);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void NewMarker([In] int Num);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void GainChange([In] int newVolume);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void ScaleXClick();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void ScaleYClick();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void ChangeMarker([In] int Num);
	}

	/// <summary>
	/// Each delegate repeats its event method's parameters in the same order and types, so a
	/// handler built on it receives that event's arguments unchanged.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_DblClickEventHandler();
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_MouseDownEventHandler([In] int Button, [In] int Shift, [In] short x, [In] short y);
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_MouseUpEventHandler([In] int Button, [In] int Shift, [In] short x, [In] short y);
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_MouseMoveEventHandler([In] int Button, [In] int Shift, [In] short x, [In] short y);
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_MeterEventHandler([In] int LevelLeft, [In] int LevelRight);
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_BlockOperationEventHandler([In] short Percent);
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_ChangePositionEventHandler();
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_EndPlayEventHandler();
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_ChangePlayPositionEventHandler();
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_ErrorEventHandler([In] ErrorConstants Code);
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_EndOperationEventHandler();
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_MarkerClickEventHandler([In] int Num);
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_NewMarkerEventHandler([In] int Num);
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_GainChangeEventHandler([In] int newVolume);
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_ScaleXClickEventHandler();
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_ScaleYClickEventHandler();
	/// <summary>
	/// The marker number arrives as an int, which matches the ChangeMarker event declared with
	/// DispId 18.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IAudioEditorEvents_ChangeMarkerEventHandler([In] int Num);
}
