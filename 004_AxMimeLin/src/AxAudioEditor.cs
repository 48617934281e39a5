/*
 * Wraps a COM control, created by AxHost from the class ID string passed to the base constructor,
 * as a Windows Forms control. Once AxHost has created the object, AttachInterfaces casts it to
 * IAudioEditor and stores it in ocx. Every property and method then follows one pattern: it throws
 * InvalidActiveXStateException while ocx is null, and otherwise forwards its arguments unchanged
 * to the same-named member of ocx. Parameterless overloads fill in fixed default arguments. Events
 * flow the other way: CreateSink connects an AxAudioEditorEventMulticaster to the control's
 * _IAudioEditorEvents connection point. The internal RaiseOn methods then invoke the delegate
 * fields that the public event accessors fill.
 */
using MimeLin;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace AxMimeLin
{
	/// <summary>
	/// DefaultEvent makes DblClick the event the designer wires up when the control is
	/// double-clicked on a form. The ClsidAttribute and the string in the constructor carry the
	/// same identifier, so changing one without the other leaves them disagreeing.
	/// </summary>
	[DefaultEvent("DblClick")]
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{b379e453-4ea4-11d4-88d8-b63e205f9173}")]
	public class AxAudioEditor : AxHost
	{
		/// <summary>
		/// Handing the identifier to the AxHost base is all construction does. AxHost creates the
		/// COM object later and then calls AttachInterfaces and CreateSink, so ocx is still null
		/// when this constructor returns, and any member used before that point throws.
		/// </summary>
		public AxAudioEditor() : base("b379e453-4ea4-11d4-88d8-b63e205f9173")
		{
		}

		/// <summary>
		/// DesignerSerializationVisibility.Hidden keeps the designer from writing this value into
		/// generated form code, so it has to be set at run time once the control exists. DispId 130
		/// is the COM dispatch identifier for the matching property of the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(130)]
		public virtual int UndoRedoCount
		{
			get
			{
				bool flag = this.ocx == null;
				// The checked block encloses only the null test and the forwarding call, which do
				// no arithmetic. Any integer arithmetic later added inside it would throw
				// OverflowException instead of wrapping around.
				checked
				{
					int undoRedoCount;
					if (flag)
					{
						// The exception names the member and the kind of access, here a property
						// read, so a caller can tell which member was used before the control was
						// attached. An example is reading UndoRedoCount in a form constructor
						// before the handle exists.
						throw new AxHost.InvalidActiveXStateException("UndoRedoCount", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// The count comes straight from the control with no local range check, and any
					// exception raised by the COM call is not caught here.
					undoRedoCount = this.ocx.UndoRedoCount;
					return undoRedoCount;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("UndoRedoCount", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The int goes to the control as given. Negative or very large counts are not
					// rejected here, so any limit is enforced only by the control itself.
					this.ocx.UndoRedoCount = value;
				}
			}
		}

		/// <summary>
		/// Has a getter only, so the wrapper offers no way to change it. Each read asks the control
		/// again rather than returning a cached value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(131)]
		public virtual bool UndoEnabled
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					bool undoEnabled;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("UndoEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					undoEnabled = this.ocx.UndoEnabled;
					return undoEnabled;
				}
			}
		}

		/// <summary>
		/// Read-only in the same way as UndoEnabled, and read fresh from the control on every
		/// access.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(132)]
		public virtual bool RedoEnabled
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					bool redoEnabled;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("RedoEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					redoEnabled = this.ocx.RedoEnabled;
					return redoEnabled;
				}
			}
		}

		/// <summary>
		/// Typed as a 16-bit short to match the control's interface. A caller holding an int must
		/// cast it, and a checked cast of a value outside -32768 to 32767 throws instead of
		/// truncating.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(150)]
		public virtual short TypeBorder
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					short typeBorder;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("TypeBorder", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					typeBorder = this.ocx.TypeBorder;
					return typeBorder;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("TypeBorder", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The short is forwarded without checking it against any set of allowed
					// values.
					this.ocx.TypeBorder = value;
				}
			}
		}

		/// <summary>
		/// MousePointerConstants comes from the MimeLin interop assembly. C# lets any underlying
		/// integer be cast to the enum, so values that name no defined member also reach the
		/// control unchanged.
		/// </summary>
		[DispId(151)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual MousePointerConstants MousePointer
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					MousePointerConstants mousePointer;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					mousePointer = this.ocx.MousePointer;
					return mousePointer;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.MousePointer = value;
				}
			}
		}

		/// <summary>
		/// A string property. A null or empty value is passed to the control as-is, with no local
		/// check.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(152)]
		public virtual string MouseCustom
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					string mouseCustom;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("MouseCustom", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					mouseCustom = this.ocx.MouseCustom;
					return mouseCustom;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("MouseCustom", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.MouseCustom = value;
				}
			}
		}

		/// <summary>
		/// A plain boolean switch stored by the control. The wrapper keeps no copy, so a read
		/// always reflects the control's current value.
		/// </summary>
		[DispId(155)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool MouseEventsEnabled
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					bool mouseEventsEnabled;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("MouseEventsEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					mouseEventsEnabled = this.ocx.MouseEventsEnabled;
					return mouseEventsEnabled;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("MouseEventsEnabled", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.MouseEventsEnabled = value;
				}
			}
		}

		/// <summary>
		/// Forwards a TypeViewConstants value both ways, with the same null guard as every other
		/// member.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(156)]
		public virtual TypeViewConstants TypeView
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					TypeViewConstants typeView;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("TypeView", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					typeView = this.ocx.TypeView;
					return typeView;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("TypeView", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.TypeView = value;
				}
			}
		}

		/// <summary>
		/// The directory string goes to the control as given. This wrapper does not check that it
		/// exists or is well formed.
		/// </summary>
		[DispId(153)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string TempDirectory
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					string tempDirectory;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("TempDirectory", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					tempDirectory = this.ocx.TempDirectory;
					return tempDirectory;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("TempDirectory", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.TempDirectory = value;
				}
			}
		}

		/// <summary>
		/// Like TempDirectory, forwarded as given with no path handling on this side.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(154)]
		public virtual string TempFileName
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					string tempFileName;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("TempFileName", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					tempFileName = this.ocx.TempFileName;
					return tempFileName;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("TempFileName", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.TempFileName = value;
				}
			}
		}

		/// <summary>
		/// Browsable(false) also hides the property from the property grid, in addition to Hidden
		/// serialization. The value is an AudioEditorScale object from the control, and the setter
		/// hands a replacement object back to it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(200)]
		public virtual AudioEditorScale ScaleX
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					AudioEditorScale scaleX;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("ScaleX", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					scaleX = this.ocx.ScaleX;
					return scaleX;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("ScaleX", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.ScaleX = value;
				}
			}
		}

		/// <summary>
		/// Same shape as ScaleX, for the other axis, with its own dispatch identifier 201.
		/// </summary>
		[DispId(201)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual AudioEditorScale ScaleY
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					AudioEditorScale scaleY;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("ScaleY", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					scaleY = this.ocx.ScaleY;
					return scaleY;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("ScaleY", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.ScaleY = value;
				}
			}
		}

		/// <summary>
		/// Gets or replaces the control's AudioEditorColors object. Like the scale objects, it is
		/// hidden from both the property grid and designer serialization.
		/// </summary>
		[Browsable(false)]
		[DispId(202)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual AudioEditorColors Colors
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					AudioEditorColors colors;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Colors", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					colors = this.ocx.Colors;
					return colors;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Colors", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.Colors = value;
				}
			}
		}

		/// <summary>
		/// Getter only. The returned AudioEditorFileInfo object comes from the control, and this
		/// wrapper gives no way to assign a different one.
		/// </summary>
		[DispId(203)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual AudioEditorFileInfo FileInfo
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					AudioEditorFileInfo fileInfo;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("FileInfo", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					fileInfo = this.ocx.FileInfo;
					return fileInfo;
				}
			}
		}

		/// <summary>
		/// Read-only access to the control's input device object. Any settings have to be made
		/// through the returned object's own members.
		/// </summary>
		[DispId(204)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual AudioEditorDevice DeviceInput
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					AudioEditorDevice deviceInput;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("DeviceInput", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					deviceInput = this.ocx.DeviceInput;
					return deviceInput;
				}
			}
		}

		/// <summary>
		/// Counterpart of DeviceInput for the output device, and likewise read-only here.
		/// </summary>
		[DispId(205)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual AudioEditorDevice DeviceOutput
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					AudioEditorDevice deviceOutput;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("DeviceOutput", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					deviceOutput = this.ocx.DeviceOutput;
					return deviceOutput;
				}
			}
		}

		/// <summary>
		/// Returns the control's AudioEditorRecorder object and offers no setter.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(206)]
		public virtual AudioEditorRecorder Recorder
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					AudioEditorRecorder recorder;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Recorder", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					recorder = this.ocx.Recorder;
					return recorder;
				}
			}
		}

		/// <summary>
		/// Returns the AudioEditorPosition object. Dispatch identifier 207 lies between this and
		/// Recorder and has no member in this wrapper.
		/// </summary>
		[DispId(208)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual AudioEditorPosition Position
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					AudioEditorPosition position;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					position = this.ocx.Position;
					return position;
				}
			}
		}

		/// <summary>
		/// Returns the control's AudioEditorChannel object, read-only here.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(209)]
		public virtual AudioEditorChannel Channels
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					AudioEditorChannel channels;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Channels", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					channels = this.ocx.Channels;
					return channels;
				}
			}
		}

		/// <summary>
		/// Returns the AudioEditorMarkers object. MarkerClick, NewMarker and ChangeMarker are the
		/// marker-related events this wrapper exposes.
		/// </summary>
		[DispId(210)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual AudioEditorMarkers Markers
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					AudioEditorMarkers markers;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Markers", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					markers = this.ocx.Markers;
					return markers;
				}
			}
		}

		/// <summary>
		/// Read-only ErrorConstants value taken from the control on each access. The wrapper does
		/// not clear it or store it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(220)]
		public virtual ErrorConstants LastErrorNum
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					ErrorConstants lastErrorNum;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("LastErrorNum", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					lastErrorNum = this.ocx.LastErrorNum;
					return lastErrorNum;
				}
			}
		}

		/// <summary>
		/// Read-only short taken from the control. Its values are not interpreted anywhere in this
		/// wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(222)]
		public virtual short Status
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					short status;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Status", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					status = this.ocx.Status;
					return status;
				}
			}
		}

		/// <summary>
		/// Boolean setting paired by name with SmoothTime. Both are forwarded independently, with
		/// no ordering enforced between them.
		/// </summary>
		[DispId(280)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool SmoothEnabled
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					bool smoothEnabled;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("SmoothEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					smoothEnabled = this.ocx.SmoothEnabled;
					return smoothEnabled;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("SmoothEnabled", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.SmoothEnabled = value;
				}
			}
		}

		/// <summary>
		/// An int forwarded both ways with no range check, so zero or negative values reach the
		/// control unchanged.
		/// </summary>
		[DispId(281)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SmoothTime
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					int smoothTime;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("SmoothTime", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					smoothTime = this.ocx.SmoothTime;
					return smoothTime;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("SmoothTime", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.SmoothTime = value;
				}
			}
		}

		/// <summary>
		/// A short like TypeBorder, so int values need a cast, and a checked cast overflows outside
		/// the 16-bit range.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(290)]
		public virtual short RecordVisualizationType
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					short recordVisualizationType;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("RecordVisualizationType", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					recordVisualizationType = this.ocx.RecordVisualizationType;
					return recordVisualizationType;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("RecordVisualizationType", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.RecordVisualizationType = value;
				}
			}
		}

		/// <summary>
		/// Boolean setting forwarded both ways.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(291)]
		public virtual bool MarkerBarEnabled
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					bool markerBarEnabled;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("MarkerBarEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					markerBarEnabled = this.ocx.MarkerBarEnabled;
					return markerBarEnabled;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("MarkerBarEnabled", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.MarkerBarEnabled = value;
				}
			}
		}

		/// <summary>
		/// Boolean setting forwarded both ways, next to MarkerBarEnabled in the control's dispatch
		/// numbering.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(292)]
		public virtual bool MarkerBackgroundEnabled
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					bool markerBackgroundEnabled;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("MarkerBackgroundEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					markerBackgroundEnabled = this.ocx.MarkerBackgroundEnabled;
					return markerBackgroundEnabled;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("MarkerBackgroundEnabled", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.MarkerBackgroundEnabled = value;
				}
			}
		}

		/// <summary>
		/// Selects among Mp3EncoderConstants values. The getter reads the control's current choice,
		/// not a cached one.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(294)]
		public virtual Mp3EncoderConstants Mp3TypeEncoder
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					Mp3EncoderConstants mp3TypeEncoder;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Mp3TypeEncoder", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					mp3TypeEncoder = this.ocx.Mp3TypeEncoder;
					return mp3TypeEncoder;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Mp3TypeEncoder", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.Mp3TypeEncoder = value;
				}
			}
		}

		/// <summary>
		/// Decoder counterpart of Mp3TypeEncoder, forwarded the same way.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(295)]
		public virtual Mp3DecoderConstants Mp3TypeDecoder
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					Mp3DecoderConstants mp3TypeDecoder;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Mp3TypeDecoder", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					mp3TypeDecoder = this.ocx.Mp3TypeDecoder;
					return mp3TypeDecoder;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Mp3TypeDecoder", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.Mp3TypeDecoder = value;
				}
			}
		}

		/// <summary>
		/// Read-only, and hidden from the property grid. It returns the AudioEditorLameMp3Encoder
		/// object whose own members hold that encoder's settings.
		/// </summary>
		[DispId(296)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual AudioEditorLameMp3Encoder Mp3LameEncoder
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					AudioEditorLameMp3Encoder mp3LameEncoder;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("Mp3LameEncoder", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					mp3LameEncoder = this.ocx.Mp3LameEncoder;
					return mp3LameEncoder;
				}
			}
		}

		/// <summary>
		/// Int forwarded both ways with no local range check. It sits in a separate dispatch range
		/// (501) from the other properties.
		/// </summary>
		[DispId(501)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int FileBufferSize
		{
			get
			{
				bool flag = this.ocx == null;
				checked
				{
					int fileBufferSize;
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("FileBufferSize", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					fileBufferSize = this.ocx.FileBufferSize;
					return fileBufferSize;
				}
			}
			set
			{
				bool flag = this.ocx == null;
				checked
				{
					if (flag)
					{
						throw new AxHost.InvalidActiveXStateException("FileBufferSize", AxHost.ActiveXInvokeKind.PropertySet);
					}
					this.ocx.FileBufferSize = value;
				}
			}
		}

		/// <summary>
		/// Synchronized accessors lock on this instance, so concurrent add and remove calls cannot
		/// lose a handler. Combining into a null field yields the new handler alone, and removing a
		/// handler that was never added leaves the field unchanged. Removing the last handler sets
		/// the field back to null, which RaiseOnDblClick checks for.
		/// </summary>
		public event EventHandler DblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.dblclickEvent = (EventHandler)Delegate.Combine(this.dblclickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.dblclickEvent = (EventHandler)Delegate.Remove(this.dblclickEvent, value);
			}
		}

		/// <summary>
		/// The public name carries an Event suffix, and handlers receive an
		/// _IAudioEditorEvents_MouseDownEvent argument object rather than EventArgs.
		/// </summary>
		public event _IAudioEditorEvents_MouseDownEventHandler MouseDownEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._IAudioEditorEvents_MouseDownEventEvent = (_IAudioEditorEvents_MouseDownEventHandler)Delegate.Combine(this._IAudioEditorEvents_MouseDownEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._IAudioEditorEvents_MouseDownEventEvent = (_IAudioEditorEvents_MouseDownEventHandler)Delegate.Remove(this._IAudioEditorEvents_MouseDownEventEvent, value);
			}
		}

		/// <summary>
		/// Same locking and null-on-empty rules as DblClick, stored in its own delegate field.
		/// </summary>
		public event _IAudioEditorEvents_MouseUpEventHandler MouseUpEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._IAudioEditorEvents_MouseUpEventEvent = (_IAudioEditorEvents_MouseUpEventHandler)Delegate.Combine(this._IAudioEditorEvents_MouseUpEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._IAudioEditorEvents_MouseUpEventEvent = (_IAudioEditorEvents_MouseUpEventHandler)Delegate.Remove(this._IAudioEditorEvents_MouseUpEventEvent, value);
			}
		}

		/// <summary>
		/// Same pattern, with a move-specific argument type.
		/// </summary>
		public event _IAudioEditorEvents_MouseMoveEventHandler MouseMoveEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._IAudioEditorEvents_MouseMoveEventEvent = (_IAudioEditorEvents_MouseMoveEventHandler)Delegate.Combine(this._IAudioEditorEvents_MouseMoveEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._IAudioEditorEvents_MouseMoveEventEvent = (_IAudioEditorEvents_MouseMoveEventHandler)Delegate.Remove(this._IAudioEditorEvents_MouseMoveEventEvent, value);
			}
		}

		/// <summary>
		/// Handlers receive an _IAudioEditorEvents_MeterEvent object. Adding or removing them locks
		/// this instance like every other accessor here.
		/// </summary>
		public event _IAudioEditorEvents_MeterEventHandler Meter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._IAudioEditorEvents_MeterEventEvent = (_IAudioEditorEvents_MeterEventHandler)Delegate.Combine(this._IAudioEditorEvents_MeterEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._IAudioEditorEvents_MeterEventEvent = (_IAudioEditorEvents_MeterEventHandler)Delegate.Remove(this._IAudioEditorEvents_MeterEventEvent, value);
			}
		}

		/// <summary>
		/// Typed handler event, raised only through RaiseOnBlockOperation.
		/// </summary>
		public event _IAudioEditorEvents_BlockOperationEventHandler BlockOperation
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._IAudioEditorEvents_BlockOperationEventEvent = (_IAudioEditorEvents_BlockOperationEventHandler)Delegate.Combine(this._IAudioEditorEvents_BlockOperationEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._IAudioEditorEvents_BlockOperationEventEvent = (_IAudioEditorEvents_BlockOperationEventHandler)Delegate.Remove(this._IAudioEditorEvents_BlockOperationEventEvent, value);
			}
		}

		/// <summary>
		/// Uses plain EventHandler, so handlers get EventArgs with no payload from this wrapper.
		/// </summary>
		public event EventHandler ChangePosition
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.ChangePositionEvent = (EventHandler)Delegate.Combine(this.ChangePositionEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.ChangePositionEvent = (EventHandler)Delegate.Remove(this.ChangePositionEvent, value);
			}
		}

		/// <summary>
		/// Plain EventHandler event. It has no data, so handlers must query properties such as
		/// Position or Status for details.
		/// </summary>
		public event EventHandler EndPlay
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.EndPlayEvent = (EventHandler)Delegate.Combine(this.EndPlayEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.EndPlayEvent = (EventHandler)Delegate.Remove(this.EndPlayEvent, value);
			}
		}

		/// <summary>
		/// Plain EventHandler event, kept separate from ChangePosition in its own field.
		/// </summary>
		public event EventHandler ChangePlayPosition
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.ChangePlayPositionEvent = (EventHandler)Delegate.Combine(this.ChangePlayPositionEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.ChangePlayPositionEvent = (EventHandler)Delegate.Remove(this.ChangePlayPositionEvent, value);
			}
		}

		/// <summary>
		/// Handlers receive an _IAudioEditorEvents_ErrorEvent object. The LastErrorNum property can
		/// be read separately at any time.
		/// </summary>
		public event _IAudioEditorEvents_ErrorEventHandler Error
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._IAudioEditorEvents_ErrorEventEvent = (_IAudioEditorEvents_ErrorEventHandler)Delegate.Combine(this._IAudioEditorEvents_ErrorEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._IAudioEditorEvents_ErrorEventEvent = (_IAudioEditorEvents_ErrorEventHandler)Delegate.Remove(this._IAudioEditorEvents_ErrorEventEvent, value);
			}
		}

		/// <summary>
		/// Plain EventHandler event with its own backing field.
		/// </summary>
		public event EventHandler EndOperation
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.EndOperationEvent = (EventHandler)Delegate.Combine(this.EndOperationEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.EndOperationEvent = (EventHandler)Delegate.Remove(this.EndOperationEvent, value);
			}
		}

		/// <summary>
		/// Typed event for marker clicks, same accessor rules.
		/// </summary>
		public event _IAudioEditorEvents_MarkerClickEventHandler MarkerClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._IAudioEditorEvents_MarkerClickEventEvent = (_IAudioEditorEvents_MarkerClickEventHandler)Delegate.Combine(this._IAudioEditorEvents_MarkerClickEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._IAudioEditorEvents_MarkerClickEventEvent = (_IAudioEditorEvents_MarkerClickEventHandler)Delegate.Remove(this._IAudioEditorEvents_MarkerClickEventEvent, value);
			}
		}

		/// <summary>
		/// Typed event, same accessor rules.
		/// </summary>
		public event _IAudioEditorEvents_NewMarkerEventHandler NewMarker
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._IAudioEditorEvents_NewMarkerEventEvent = (_IAudioEditorEvents_NewMarkerEventHandler)Delegate.Combine(this._IAudioEditorEvents_NewMarkerEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._IAudioEditorEvents_NewMarkerEventEvent = (_IAudioEditorEvents_NewMarkerEventHandler)Delegate.Remove(this._IAudioEditorEvents_NewMarkerEventEvent, value);
			}
		}

		/// <summary>
		/// Typed event carrying an _IAudioEditorEvents_GainChangeEvent argument.
		/// </summary>
		public event _IAudioEditorEvents_GainChangeEventHandler GainChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._IAudioEditorEvents_GainChangeEventEvent = (_IAudioEditorEvents_GainChangeEventHandler)Delegate.Combine(this._IAudioEditorEvents_GainChangeEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._IAudioEditorEvents_GainChangeEventEvent = (_IAudioEditorEvents_GainChangeEventHandler)Delegate.Remove(this._IAudioEditorEvents_GainChangeEventEvent, value);
			}
		}

		/// <summary>
		/// Plain EventHandler event.
		/// </summary>
		public event EventHandler ScaleXClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.ScaleXClickEvent = (EventHandler)Delegate.Combine(this.ScaleXClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.ScaleXClickEvent = (EventHandler)Delegate.Remove(this.ScaleXClickEvent, value);
			}
		}

		/// <summary>
		/// Plain EventHandler event, the other axis of ScaleXClick.
		/// </summary>
		public event EventHandler ScaleYClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.ScaleYClickEvent = (EventHandler)Delegate.Combine(this.ScaleYClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.ScaleYClickEvent = (EventHandler)Delegate.Remove(this.ScaleYClickEvent, value);
			}
		}

		/// <summary>
		/// Typed event carrying an _IAudioEditorEvents_ChangeMarkerEvent argument, and the last
		/// event this wrapper exposes.
		/// </summary>
		public event _IAudioEditorEvents_ChangeMarkerEventHandler ChangeMarker
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this._IAudioEditorEvents_ChangeMarkerEventEvent = (_IAudioEditorEvents_ChangeMarkerEventHandler)Delegate.Combine(this._IAudioEditorEvents_ChangeMarkerEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this._IAudioEditorEvents_ChangeMarkerEventEvent = (_IAudioEditorEvents_ChangeMarkerEventHandler)Delegate.Remove(this._IAudioEditorEvents_ChangeMarkerEventEvent, value);
			}
		}

		/// <summary>
		/// Arguments go in the order frequency, bitrate, channels, the same order SetFormatMP3
		/// uses. The boolean answer is the control's, passed back unchanged.
		/// </summary>
		public virtual bool IsAvailableFormatMpeg(FrequencyConstants frequency, BitrateConstants bitrate, ChannelsConstants channels)
		{
			bool flag = this.ocx == null;
			checked
			{
				bool result;
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("IsAvailableFormatMpeg", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				bool flag2 = this.ocx.IsAvailableFormatMpeg(frequency, bitrate, channels);
				result = flag2;
				return result;
			}
		}

		/// <summary>
		/// Fills the five Ogg Vorbis arguments with 44100 Hz, stereo, 128 nominal bitrate and
		/// BitsRateNone for both minimum and maximum. These match SetFormatOggVorbis(), which adds
		/// a quality argument.
		/// </summary>
		public virtual bool IsAvailableFormatOggVorbis()
		{
			bool flag = this.ocx == null;
			checked
			{
				bool result;
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("IsAvailableFormatOggVorbis", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				bool flag2 = this.ocx.IsAvailableFormatOggVorbis(FrequencyConstants.FrequencyHz44100, ChannelsConstants.ChannelsStereo, BitrateConstants.BitsRatePerSencond128, BitrateConstants.BitsRateNone, BitrateConstants.BitsRateNone);
				result = flag2;
				return result;
			}
		}

		/// <summary>
		/// Frequency and channel count come before the three bitrates here. This differs from
		/// IsAvailableFormatMpeg, where bitrate precedes channels, so arguments must not be copied
		/// across positionally.
		/// </summary>
		public virtual bool IsAvailableFormatOggVorbis(FrequencyConstants frequency, ChannelsConstants nChannels, BitrateConstants nominalBitrate, BitrateConstants minBitrate, BitrateConstants maxBitrate)
		{
			bool flag = this.ocx == null;
			checked
			{
				bool result;
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("IsAvailableFormatOggVorbis", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				bool flag2 = this.ocx.IsAvailableFormatOggVorbis(frequency, nChannels, nominalBitrate, minBitrate, maxBitrate);
				result = flag2;
				return result;
			}
		}

		/// <summary>
		/// Both strings are forwarded immediately and not kept by the wrapper.
		/// </summary>
		public virtual void Register(string bstrUser, string bstrPassword)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Register", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Register(bstrUser, bstrPassword);
			}
		}

		/// <summary>
		/// The parameterless form supplies FrequencyHz8000.
		/// </summary>
		public virtual void SetFormatGSM()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatGSM", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatGSM(FrequencyConstants.FrequencyHz8000);
			}
		}

		/// <summary>
		/// Forwards the caller's frequency in place of the 8000 Hz default.
		/// </summary>
		public virtual void SetFormatGSM(FrequencyConstants frequency)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatGSM", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatGSM(frequency);
			}
		}

		/// <summary>
		/// Defaults to 8000 Hz, mono, 16 bits per sample. A call with no arguments is the same as
		/// SetFormatPCM(FrequencyHz8000, ChannelsMono, BitsPerSample16).
		/// </summary>
		public virtual void SetFormatPCM()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatPCM", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatPCM(FrequencyConstants.FrequencyHz8000, ChannelsConstants.ChannelsMono, BitsPerSampleConstants.BitsPerSample16);
			}
		}

		/// <summary>
		/// The three settings go on in the order frequency, channels, bits per sample, with no
		/// local validation of the combination.
		/// </summary>
		public virtual void SetFormatPCM(FrequencyConstants frequency, ChannelsConstants nChannels, BitsPerSampleConstants bitsPerSample)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatPCM", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatPCM(frequency, nChannels, bitsPerSample);
			}
		}

		/// <summary>
		/// Has no parameters and no overload. It only forwards after the null check.
		/// </summary>
		public virtual void SetFormatDSP()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatDSP", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatDSP();
			}
		}

		/// <summary>
		/// Defaults to 8000 Hz mono, the same defaults SetFormatULAW uses.
		/// </summary>
		public virtual void SetFormatALAW()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatALAW", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatALAW(FrequencyConstants.FrequencyHz8000, ChannelsConstants.ChannelsMono);
			}
		}

		/// <summary>
		/// Forwards frequency and channel count in that order.
		/// </summary>
		public virtual void SetFormatALAW(FrequencyConstants frequency, ChannelsConstants nChannels)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatALAW", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatALAW(frequency, nChannels);
			}
		}

		/// <summary>
		/// Defaults to 8000 Hz mono, identical to SetFormatALAW().
		/// </summary>
		public virtual void SetFormatULAW()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatULAW", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatULAW(FrequencyConstants.FrequencyHz8000, ChannelsConstants.ChannelsMono);
			}
		}

		/// <summary>
		/// Forwards frequency and channel count unchanged.
		/// </summary>
		public virtual void SetFormatULAW(FrequencyConstants frequency, ChannelsConstants nChannels)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatULAW", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatULAW(frequency, nChannels);
			}
		}

		/// <summary>
		/// The default bitrate argument is ALF2CDBitrateConstants.StereoCDAtAudioRate176400.
		/// </summary>
		public virtual void SetFormatALF2CD()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatALF2CD", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatALF2CD(ALF2CDBitrateConstants.StereoCDAtAudioRate176400);
			}
		}

		/// <summary>
		/// Forwards the caller's ALF2CD bitrate value.
		/// </summary>
		public virtual void SetFormatALF2CD(ALF2CDBitrateConstants bitrate)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatALF2CD", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatALF2CD(bitrate);
			}
		}

		/// <summary>
		/// Unlike ALAW and ULAW, the defaults here are 44100 Hz stereo rather than 8000 Hz mono.
		/// </summary>
		public virtual void SetFormatADPCM()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatADPCM", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatADPCM(FrequencyConstants.FrequencyHz44100, ChannelsConstants.ChannelsStereo);
			}
		}

		/// <summary>
		/// Forwards frequency and channel count.
		/// </summary>
		public virtual void SetFormatADPCM(FrequencyConstants frequency, ChannelsConstants nChannels)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatADPCM", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatADPCM(frequency, nChannels);
			}
		}

		/// <summary>
		/// Uses the same five defaults as IsAvailableFormatOggVorbis() and passes -1 as the quality
		/// argument.
		/// </summary>
		public virtual void SetFormatOggVorbis()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatOggVorbis", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatOggVorbis(FrequencyConstants.FrequencyHz44100, ChannelsConstants.ChannelsStereo, BitrateConstants.BitsRatePerSencond128, BitrateConstants.BitsRateNone, BitrateConstants.BitsRateNone, -1);
			}
		}

		/// <summary>
		/// The order is frequency, channels, nominal, minimum and maximum bitrate, then quality as
		/// a short. The three bitrates share a type, so the compiler cannot catch them being
		/// swapped.
		/// </summary>
		public virtual void SetFormatOggVorbis(FrequencyConstants frequency, ChannelsConstants nChannels, BitrateConstants nominalBitrate, BitrateConstants minBitrate, BitrateConstants maxBitrate, short quality)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatOggVorbis", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatOggVorbis(frequency, nChannels, nominalBitrate, minBitrate, maxBitrate, quality);
			}
		}

		/// <summary>
		/// Defaults to 8000 Hz with BitsPerSampleConstants.BitsPerSample3.
		/// </summary>
		public virtual void SetFormatG723()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatG723", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatG723(FrequencyConstants.FrequencyHz8000, BitsPerSampleConstants.BitsPerSample3);
			}
		}

		/// <summary>
		/// Forwards frequency and bits per sample.
		/// </summary>
		public virtual void SetFormatG723(FrequencyConstants frequency, BitsPerSampleConstants bitsPerSample)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatG723", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatG723(frequency, bitsPerSample);
			}
		}

		/// <summary>
		/// The parameterless form supplies FrequencyHz8000.
		/// </summary>
		public virtual void SetFormatG721()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatG721", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatG721(FrequencyConstants.FrequencyHz8000);
			}
		}

		/// <summary>
		/// Forwards the caller's frequency.
		/// </summary>
		public virtual void SetFormatG721(FrequencyConstants frequency)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatG721", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatG721(frequency);
			}
		}

		/// <summary>
		/// The channel count here is the short literal 2, not a ChannelsConstants value as in
		/// SetFormatMP3. The other defaults are 44100 Hz and 128.
		/// </summary>
		public virtual void SetFormatMP2()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatMP2", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatMP2(FrequencyConstants.FrequencyHz44100, BitrateConstants.BitsRatePerSencond128, 2);
			}
		}

		/// <summary>
		/// nChannels is a raw short. Any number, including zero or a negative value, is forwarded
		/// without a check here.
		/// </summary>
		public virtual void SetFormatMP2(FrequencyConstants frequency, BitrateConstants bitrate, short nChannels)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatMP2", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatMP2(frequency, bitrate, nChannels);
			}
		}

		/// <summary>
		/// Takes no arguments and returns nothing. Any outcome must be observed through properties
		/// or events.
		/// </summary>
		public virtual void Reverse()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Reverse", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Reverse();
			}
		}

		/// <summary>
		/// Argument-free operation, forwarded after the null check.
		/// </summary>
		public virtual void Invert()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Invert", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Invert();
			}
		}

		/// <summary>
		/// The float gain goes to the control unchanged. The wrapper enforces no range, so zero,
		/// negative and NaN values are all passed on.
		/// </summary>
		public virtual void Amplify(float amplify)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Amplify", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Amplify(amplify);
			}
		}

		/// <summary>
		/// noiseType is a plain int rather than an enum, so nothing on this side limits which
		/// values are sent.
		/// </summary>
		public virtual void AddNoise(float amplitude, int noiseType)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("AddNoise", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.AddNoise(amplitude, noiseType);
			}
		}

		/// <summary>
		/// All four gains are floats passed by position as LL, LR, RL, RR. Swapping ampLR and ampRL
		/// compiles silently, so callers must keep this order.
		/// </summary>
		public virtual void MixStereoChannels(float ampLL, float ampLR, float ampRL, float ampRR)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("MixStereoChannels", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.MixStereoChannels(ampLL, ampLR, ampRL, ampRR);
			}
		}

		/// <summary>
		/// The left and right gains share a type and are passed positionally, so reversing them is
		/// not caught by the compiler.
		/// </summary>
		public virtual void Fade(float amplifyLeft, float amplifyRight)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Fade", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Fade(amplifyLeft, amplifyRight);
			}
		}

		/// <summary>
		/// Passes a float level and a boolean flag, in that order.
		/// </summary>
		public virtual void Normalize(float normalization, bool dCBiasAdjust)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Normalize", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Normalize(normalization, dCBiasAdjust);
			}
		}

		/// <summary>
		/// Three floats forwarded in the order depth, frequency, phase.
		/// </summary>
		public virtual void Vibrato(float sweepDepth, float sweepFrequency, float sweepPhase)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Vibrato", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Vibrato(sweepDepth, sweepFrequency, sweepPhase);
			}
		}

		/// <summary>
		/// The array is passed by ref, so the control may replace the caller's array reference.
		/// After the call, the caller's variable holds whatever the control wrote back.
		/// </summary>
		public virtual void Envelope(ref Array dbEnvelopeArray)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Envelope", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Envelope(ref dbEnvelopeArray);
			}
		}

		/// <summary>
		/// Threshold, rate and RMS time are all floats. Expander takes the same three in the same
		/// order.
		/// </summary>
		public virtual void Compressor(float dbThreshold, float compressionRate, float rMSTime)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Compressor", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Compressor(dbThreshold, compressionRate, rMSTime);
			}
		}

		/// <summary>
		/// Same signature and argument order as Compressor.
		/// </summary>
		public virtual void Expander(float dbThreshold, float expansionRate, float rMSTime)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Expander", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Expander(dbThreshold, expansionRate, rMSTime);
			}
		}

		/// <summary>
		/// Phaser has the same three float parameters in the same order. Only the method chosen
		/// differs.
		/// </summary>
		public virtual void Delay(float delayTime, float mixDepth, float feedBackGain)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Delay", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Delay(delayTime, mixDepth, feedBackGain);
			}
		}

		/// <summary>
		/// Mirrors Delay's parameter list exactly.
		/// </summary>
		public virtual void Phaser(float delayTime, float mixDepth, float feedBackGain)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Phaser", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Phaser(delayTime, mixDepth, feedBackGain);
			}
		}

		/// <summary>
		/// Six floats passed positionally. The first three follow the Delay pattern and the last
		/// three are sweep settings, and none of them is checked.
		/// </summary>
		public virtual void Flanger(float delayRate, float mixDepth, float feedBackGain, float sweepDepth, float sweepRate, float sweepPhase)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Flanger", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Flanger(delayRate, mixDepth, feedBackGain, sweepDepth, sweepRate, sweepPhase);
			}
		}

		/// <summary>
		/// Four floats. The first three match Delay and the fourth is a rate.
		/// </summary>
		public virtual void Reverb(float delayTime, float mixDepth, float feedBackGain, float reverbrationRate)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Reverb", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Reverb(delayTime, mixDepth, feedBackGain, reverbrationRate);
			}
		}

		/// <summary>
		/// A single float percentage forwarded unchanged.
		/// </summary>
		public virtual void Stretch(float percent)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Stretch", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Stretch(percent);
			}
		}

		/// <summary>
		/// Frequency first, then steepness, the same as the high-pass, low-pass and band-pass
		/// filters.
		/// </summary>
		public virtual void NotchFilter(float frequency, float steepness)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("NotchFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.NotchFilter(frequency, steepness);
			}
		}

		/// <summary>
		/// Like Envelope, the array goes by ref, so the caller's reference may be replaced by the
		/// control.
		/// </summary>
		public virtual void FFTFilter(ref Array fFTArray)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("FFTFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.FFTFilter(ref fFTArray);
			}
		}

		/// <summary>
		/// Two floats, frequency then steepness.
		/// </summary>
		public virtual void HighPassFilter(float frequency, float steepness)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("HighPassFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.HighPassFilter(frequency, steepness);
			}
		}

		/// <summary>
		/// Same parameter order as HighPassFilter.
		/// </summary>
		public virtual void LowPassFilter(float frequency, float steepness)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("LowPassFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.LowPassFilter(frequency, steepness);
			}
		}

		/// <summary>
		/// The order is frequency, gain, steepness. PeakEQFilter puts gain first, so argument lists
		/// cannot be shared between them.
		/// </summary>
		public virtual void HighShelfFilter(float frequency, float dbGain, float steepness)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("HighShelfFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.HighShelfFilter(frequency, dbGain, steepness);
			}
		}

		/// <summary>
		/// Same order as HighShelfFilter: frequency, dbGain, steepness.
		/// </summary>
		public virtual void LowShelfFilter(float frequency, float dbGain, float steepness)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("LowShelfFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.LowShelfFilter(frequency, dbGain, steepness);
			}
		}

		/// <summary>
		/// Frequency then steepness, like the other two-argument filters.
		/// </summary>
		public virtual void BandPassFilter(float frequency, float steepness)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("BandPassFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.BandPassFilter(frequency, steepness);
			}
		}

		/// <summary>
		/// Both arrays are passed by ref and either may be replaced. Gains come first and
		/// frequencies second.
		/// </summary>
		public virtual void Equalizer(ref Array dbGainArray, ref Array freqArray)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Equalizer", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Equalizer(ref dbGainArray, ref freqArray);
			}
		}

		/// <summary>
		/// Gain comes first here, unlike the shelf filters. For example, PeakEQFilter(6f, 1000f,
		/// 1f) and HighShelfFilter(1000f, 6f, 1f) place the same values differently.
		/// </summary>
		public virtual void PeakEQFilter(float dbGain, float frequency, float steepness)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("PeakEQFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.PeakEQFilter(dbGain, frequency, steepness);
			}
		}

		/// <summary>
		/// Takes no arguments and forwards after the null check.
		/// </summary>
		public virtual void SetFormatFromMenu()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatFromMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatFromMenu();
			}
		}

		/// <summary>
		/// Defaults to PCM compression, 44100 Hz, stereo and 16 bits per sample.
		/// </summary>
		public virtual void SetFormatRAW()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatRAW", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatRAW(RawTypeCompressConstants.RawTypeCompressPCM, FrequencyConstants.FrequencyHz44100, ChannelsConstants.ChannelsStereo, BitsPerSampleConstants.BitsPerSample16);
			}
		}

		/// <summary>
		/// Four settings forwarded in the order compression, frequency, channels, bits per sample.
		/// </summary>
		public virtual void SetFormatRAW(RawTypeCompressConstants typeCompress, FrequencyConstants frequency, ChannelsConstants nChannels, BitsPerSampleConstants bitsPerSample)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatRAW", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatRAW(typeCompress, frequency, nChannels, bitsPerSample);
			}
		}

		/// <summary>
		/// Defaults to 44100 Hz, 128 and stereo. This is the same argument order as
		/// IsAvailableFormatMpeg, so one set of values can be checked and then applied.
		/// </summary>
		public virtual void SetFormatMP3()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatMP3", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatMP3(FrequencyConstants.FrequencyHz44100, BitrateConstants.BitsRatePerSencond128, ChannelsConstants.ChannelsStereo);
			}
		}

		/// <summary>
		/// Forwards frequency, bitrate and channels in that order.
		/// </summary>
		public virtual void SetFormatMP3(FrequencyConstants frequency, BitrateConstants bitrate, ChannelsConstants nChannels)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatMP3", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatMP3(frequency, bitrate, nChannels);
			}
		}

		/// <summary>
		/// The parameterless form supplies FrequencyHz8000.
		/// </summary>
		public virtual void SetFormatVOX()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatVOX", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatVOX(FrequencyConstants.FrequencyHz8000);
			}
		}

		/// <summary>
		/// Forwards the caller's frequency.
		/// </summary>
		public virtual void SetFormatVOX(FrequencyConstants frequency)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatVOX", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatVOX(frequency);
			}
		}

		/// <summary>
		/// Defaults to 8000 Hz with BitsPerSampleConstants.BitsPerSample4. This default differs
		/// from SetFormatG723's.
		/// </summary>
		public virtual void SetFormatG726()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatG726", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatG726(FrequencyConstants.FrequencyHz8000, BitsPerSampleConstants.BitsPerSample4);
			}
		}

		/// <summary>
		/// Forwards frequency and bits per sample.
		/// </summary>
		public virtual void SetFormatG726(FrequencyConstants frequency, BitsPerSampleConstants bitsPerSample)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatG726", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatG726(frequency, bitsPerSample);
			}
		}

		/// <summary>
		/// The file name is forwarded as given, with no existence check on this side.
		/// </summary>
		public virtual void SetFormatLikeSample(string fileName)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatLikeSample", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatLikeSample(fileName);
			}
		}

		/// <summary>
		/// The profile is a plain int. No enum or range limits what is sent.
		/// </summary>
		public virtual void SetFormatWMA(int wmaProfile)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SetFormatWMA", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SetFormatWMA(wmaProfile);
			}
		}

		/// <summary>
		/// Passes FormatTypeConstants.UnknownFormat as the format.
		/// </summary>
		public virtual void Open(string fileName)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Open(fileName, FormatTypeConstants.UnknownFormat);
			}
		}

		/// <summary>
		/// Forwards the name and the caller's format choice.
		/// </summary>
		public virtual void Open(string fileName, FormatTypeConstants formatType)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Open(fileName, formatType);
			}
		}

		/// <summary>
		/// Takes frequency and channel count. There is no parameterless overload.
		/// </summary>
		public virtual void New(FrequencyConstants frequency, ChannelsConstants nChannels)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("New", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.New(frequency, nChannels);
			}
		}

		/// <summary>
		/// Defaults the selected flag to false and the format to UnknownFormat. Save(name)
		/// therefore equals Save(name, false, FormatTypeConstants.UnknownFormat).
		/// </summary>
		public virtual void Save(string fileName)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Save(fileName, false, FormatTypeConstants.UnknownFormat);
			}
		}

		/// <summary>
		/// Forwards all three arguments in order.
		/// </summary>
		public virtual void Save(string fileName, bool selected, FormatTypeConstants formatType)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Save(fileName, selected, formatType);
			}
		}

		/// <summary>
		/// Forwards to the control. Close does not touch ocx, the cookie or any event field.
		/// </summary>
		public virtual void Close()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Close();
			}
		}

		/// <summary>
		/// The default play type is PlayTypeConstants.PlayFromCurrent.
		/// </summary>
		public virtual void Play()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Play", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Play(PlayTypeConstants.PlayFromCurrent);
			}
		}

		/// <summary>
		/// Forwards the caller's play type.
		/// </summary>
		public virtual void Play(PlayTypeConstants playType)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Play", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Play(playType);
			}
		}

		/// <summary>
		/// The default record type is RecordTypeConstants.RecordDeleteSelect.
		/// </summary>
		public virtual void Record()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Record", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Record(RecordTypeConstants.RecordDeleteSelect);
			}
		}

		/// <summary>
		/// Forwards the caller's record type.
		/// </summary>
		public virtual void Record(RecordTypeConstants recordType)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Record", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Record(recordType);
			}
		}

		/// <summary>
		/// Argument-free transport call, forwarded after the null check.
		/// </summary>
		public virtual void Stop()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Stop();
			}
		}

		/// <summary>
		/// Argument-free, forwarded like Stop.
		/// </summary>
		public virtual void Pause()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Pause", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Pause();
			}
		}

		/// <summary>
		/// Argument-free, forwarded like Pause.
		/// </summary>
		public virtual void Continue()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Continue", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Continue();
			}
		}

		/// <summary>
		/// The sample count is an int forwarded unchecked. The Array returned by the control is
		/// handed straight back to the caller.
		/// </summary>
		public virtual Array GetCurrentArray(int nSamples)
		{
			bool flag = this.ocx == null;
			checked
			{
				Array result;
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("GetCurrentArray", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				Array currentArray = this.ocx.GetCurrentArray(nSamples);
				result = currentArray;
				return result;
			}
		}

		/// <summary>
		/// Argument-free view call.
		/// </summary>
		public virtual void ZoomIn()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("ZoomIn", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.ZoomIn();
			}
		}

		/// <summary>
		/// Argument-free view call.
		/// </summary>
		public virtual void ZoomOut()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("ZoomOut", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.ZoomOut();
			}
		}

		/// <summary>
		/// Argument-free view call.
		/// </summary>
		public virtual void ZoomFull()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("ZoomFull", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.ZoomFull();
			}
		}

		/// <summary>
		/// Declared virtual without override or new, so it hides Control.Refresh instead of
		/// overriding it. A call made through a Control-typed reference runs Control.Refresh, not
		/// this forwarding method.
		/// </summary>
		public virtual void Refresh()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Refresh();
			}
		}

		/// <summary>
		/// The parameterless form passes 100.
		/// </summary>
		public virtual void ZoomVertical()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("ZoomVertical", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.ZoomVertical(100);
			}
		}

		/// <summary>
		/// Forwards the caller's int unchanged. Callers should not assume any bounds from this
		/// wrapper.
		/// </summary>
		public virtual void ZoomVertical(int procent)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("ZoomVertical", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.ZoomVertical(procent);
			}
		}

		/// <summary>
		/// The file name is forwarded as given.
		/// </summary>
		public virtual void SaveWaveImage(string fileBMP)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("SaveWaveImage", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.SaveWaveImage(fileBMP);
			}
		}

		/// <summary>
		/// Forwarded with no check of UndoEnabled first, so the control alone decides what happens
		/// when nothing can be undone.
		/// </summary>
		public virtual void Undo()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Undo", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Undo();
			}
		}

		/// <summary>
		/// Likewise forwarded without consulting RedoEnabled.
		/// </summary>
		public virtual void Redo()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Redo", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Redo();
			}
		}

		/// <summary>
		/// Argument-free edit call. CopyToClipboard is a separate method on the control.
		/// </summary>
		public virtual void Copy()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Copy", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Copy();
			}
		}

		/// <summary>
		/// Argument-free edit call.
		/// </summary>
		public virtual void Cut()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Cut", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Cut();
			}
		}

		/// <summary>
		/// Argument-free edit call, distinct from PasteFromClipboard.
		/// </summary>
		public virtual void Paste()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Paste", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Paste();
			}
		}

		/// <summary>
		/// Forwards the file name unchanged.
		/// </summary>
		public virtual void PasteFromFile(string fileName)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("PasteFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.PasteFromFile(fileName);
			}
		}

		/// <summary>
		/// Two float gains in the order selection, then pasted material.
		/// </summary>
		public virtual void Mix(float amplifySelect, float amplifyPaste)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Mix", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Mix(amplifySelect, amplifyPaste);
			}
		}

		/// <summary>
		/// The file name sits between the two gains, so the order is gain, file, gain.
		/// </summary>
		public virtual void MixFromFile(float amplifySelect, string fileNamePaste, float amplifyPaste)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("MixFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.MixFromFile(amplifySelect, fileNamePaste, amplifyPaste);
			}
		}

		/// <summary>
		/// Argument-free, separate from Paste.
		/// </summary>
		public virtual void PasteFromClipboard()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("PasteFromClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.PasteFromClipboard();
			}
		}

		/// <summary>
		/// Argument-free, separate from Copy.
		/// </summary>
		public virtual void CopyToClipboard()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("CopyToClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.CopyToClipboard();
			}
		}

		/// <summary>
		/// The duration is an int in milliseconds. Zero or negative values are passed on without a
		/// check.
		/// </summary>
		public virtual void InsertSilence(int millisec)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("InsertSilence", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.InsertSilence(millisec);
			}
		}

		/// <summary>
		/// Argument-free edit call.
		/// </summary>
		public virtual void DeleteSelect()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("DeleteSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.DeleteSelect();
			}
		}

		/// <summary>
		/// Mixes types: the threshold and RMS time are floats, while the attack and release times
		/// are ints, in that positional order.
		/// </summary>
		public virtual void DeleteSilence(float dbThreshold, int attackTime, int releaseTime, float rMSTime)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("DeleteSilence", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.DeleteSilence(dbThreshold, attackTime, releaseTime, rMSTime);
			}
		}

		/// <summary>
		/// Supplies TrimConstants.TrimSilenceAfterLast as the third argument.
		/// </summary>
		public virtual void Trim(float dbTrimLevel, int fadeTime)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Trim", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Trim(dbTrimLevel, fadeTime, TrimConstants.TrimSilenceAfterLast);
			}
		}

		/// <summary>
		/// Forwards level, fade time and trim mode.
		/// </summary>
		public virtual void Trim(float dbTrimLevel, int fadeTime, TrimConstants trimParam)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Trim", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Trim(dbTrimLevel, fadeTime, trimParam);
			}
		}

		/// <summary>
		/// Defaults to 44100 Hz stereo, the same pair SetFormatADPCM() uses.
		/// </summary>
		public virtual void ConvertSampleType()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("ConvertSampleType", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.ConvertSampleType(FrequencyConstants.FrequencyHz44100, ChannelsConstants.ChannelsStereo);
			}
		}

		/// <summary>
		/// Forwards frequency and channel count.
		/// </summary>
		public virtual void ConvertSampleType(FrequencyConstants frequency, ChannelsConstants channels)
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("ConvertSampleType", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.ConvertSampleType(frequency, channels);
			}
		}

		/// <summary>
		/// Argument-free edit call and the last forwarding method.
		/// </summary>
		public virtual void Silence()
		{
			bool flag = this.ocx == null;
			checked
			{
				if (flag)
				{
					throw new AxHost.InvalidActiveXStateException("Silence", AxHost.ActiveXInvokeKind.MethodInvoke);
				}
				this.ocx.Silence();
			}
		}

		/// <summary>
		/// AxHost calls this to connect incoming events. The multicaster is built first because the
		/// cookie needs it as the sink object. If anything throws, for example because ocx is still
		/// null, the exception is discarded and no event is ever raised.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxAudioEditorEventMulticaster(this);
				// Registers the multicaster with the control's connection point for
				// _IAudioEditorEvents. The returned cookie is the handle DetachSink later uses to
				// disconnect.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_IAudioEditorEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Undoes CreateSink. Any exception is discarded, including the one thrown when CreateSink
		/// failed and cookie was never assigned.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this once the COM object exists. A failed cast is swallowed, which leaves
		/// ocx null, so every member of this class then throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the raw COM object, and casting it to IAudioEditor gives the
				// typed interface that all forwarding goes through.
				this.ocx = (IAudioEditor)this.GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Internal, so code in this assembly, such as the multicaster created with this control in
		/// CreateSink, can call it. The null test matters because the field is null whenever no
		/// handler is attached. The sender and arguments are passed through untouched.
		/// </summary>
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			bool flag = this.dblclickEvent != null;
			if (flag)
			{
				this.dblclickEvent(sender, e);
			}
		}

		/// <summary>
		/// Invokes the mouse-down handlers only when at least one is attached.
		/// </summary>
		internal void RaiseOnMouseDownEvent(object sender, _IAudioEditorEvents_MouseDownEvent e)
		{
			bool flag = this._IAudioEditorEvents_MouseDownEventEvent != null;
			if (flag)
			{
				this._IAudioEditorEvents_MouseDownEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Same null-checked invocation for mouse-up handlers.
		/// </summary>
		internal void RaiseOnMouseUpEvent(object sender, _IAudioEditorEvents_MouseUpEvent e)
		{
			bool flag = this._IAudioEditorEvents_MouseUpEventEvent != null;
			if (flag)
			{
				this._IAudioEditorEvents_MouseUpEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Same null-checked invocation for mouse-move handlers.
		/// </summary>
		internal void RaiseOnMouseMoveEvent(object sender, _IAudioEditorEvents_MouseMoveEvent e)
		{
			bool flag = this._IAudioEditorEvents_MouseMoveEventEvent != null;
			if (flag)
			{
				this._IAudioEditorEvents_MouseMoveEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked invocation of Meter handlers, with the argument object passed through.
		/// </summary>
		internal void RaiseOnMeter(object sender, _IAudioEditorEvents_MeterEvent e)
		{
			bool flag = this._IAudioEditorEvents_MeterEventEvent != null;
			if (flag)
			{
				this._IAudioEditorEvents_MeterEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked invocation of BlockOperation handlers.
		/// </summary>
		internal void RaiseOnBlockOperation(object sender, _IAudioEditorEvents_BlockOperationEvent e)
		{
			bool flag = this._IAudioEditorEvents_BlockOperationEventEvent != null;
			if (flag)
			{
				this._IAudioEditorEvents_BlockOperationEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Plain EventArgs raise with the sender passed as given.
		/// </summary>
		internal void RaiseOnChangePosition(object sender, EventArgs e)
		{
			bool flag = this.ChangePositionEvent != null;
			if (flag)
			{
				this.ChangePositionEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked raise for EndPlay.
		/// </summary>
		internal void RaiseOnEndPlay(object sender, EventArgs e)
		{
			bool flag = this.EndPlayEvent != null;
			if (flag)
			{
				this.EndPlayEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked raise for ChangePlayPosition.
		/// </summary>
		internal void RaiseOnChangePlayPosition(object sender, EventArgs e)
		{
			bool flag = this.ChangePlayPositionEvent != null;
			if (flag)
			{
				this.ChangePlayPositionEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked raise passing the error argument object unchanged.
		/// </summary>
		internal void RaiseOnError(object sender, _IAudioEditorEvents_ErrorEvent e)
		{
			bool flag = this._IAudioEditorEvents_ErrorEventEvent != null;
			if (flag)
			{
				this._IAudioEditorEvents_ErrorEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked raise for EndOperation.
		/// </summary>
		internal void RaiseOnEndOperation(object sender, EventArgs e)
		{
			bool flag = this.EndOperationEvent != null;
			if (flag)
			{
				this.EndOperationEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked raise for MarkerClick.
		/// </summary>
		internal void RaiseOnMarkerClick(object sender, _IAudioEditorEvents_MarkerClickEvent e)
		{
			bool flag = this._IAudioEditorEvents_MarkerClickEventEvent != null;
			if (flag)
			{
				this._IAudioEditorEvents_MarkerClickEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked raise for NewMarker.
		/// </summary>
		internal void RaiseOnNewMarker(object sender, _IAudioEditorEvents_NewMarkerEvent e)
		{
			bool flag = this._IAudioEditorEvents_NewMarkerEventEvent != null;
			if (flag)
			{
				this._IAudioEditorEvents_NewMarkerEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked raise for GainChange.
		/// </summary>
		internal void RaiseOnGainChange(object sender, _IAudioEditorEvents_GainChangeEvent e)
		{
			bool flag = this._IAudioEditorEvents_GainChangeEventEvent != null;
			if (flag)
			{
				this._IAudioEditorEvents_GainChangeEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked raise for ScaleXClick.
		/// </summary>
		internal void RaiseOnScaleXClick(object sender, EventArgs e)
		{
			bool flag = this.ScaleXClickEvent != null;
			if (flag)
			{
				this.ScaleXClickEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked raise for ScaleYClick.
		/// </summary>
		internal void RaiseOnScaleYClick(object sender, EventArgs e)
		{
			bool flag = this.ScaleYClickEvent != null;
			if (flag)
			{
				this.ScaleYClickEvent(sender, e);
			}
		}

		/// <summary>
		/// Null-checked raise for ChangeMarker, the last of the raise methods.
		/// </summary>
		internal void RaiseOnChangeMarker(object sender, _IAudioEditorEvents_ChangeMarkerEvent e)
		{
			bool flag = this._IAudioEditorEvents_ChangeMarkerEventEvent != null;
			if (flag)
			{
				this._IAudioEditorEvents_ChangeMarkerEventEvent(sender, e);
			}
		}

		/// <summary>
		/// Assigned only in AttachInterfaces. While it is null, every property and method throws
		/// InvalidActiveXStateException.
		/// </summary>
		private IAudioEditor ocx;

		/// <summary>
		/// Kept in a field alongside the cookie, so the sink object stays referenced by this
		/// control while the connection exists.
		/// </summary>
		private AxAudioEditorEventMulticaster eventMulticaster;

		/// <summary>
		/// Set by CreateSink and read only by DetachSink, which disconnects it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Backing delegate for DblClick. It is null when no handlers are attached, which is the
		/// state RaiseOnDblClick tests.
		/// </summary>
		private EventHandler dblclickEvent;

		/// <summary>
		/// Backing delegate for MouseDownEvent, null when empty.
		/// </summary>
		private _IAudioEditorEvents_MouseDownEventHandler _IAudioEditorEvents_MouseDownEventEvent;

		private _IAudioEditorEvents_MouseUpEventHandler _IAudioEditorEvents_MouseUpEventEvent;

		private _IAudioEditorEvents_MouseMoveEventHandler _IAudioEditorEvents_MouseMoveEventEvent;

		private _IAudioEditorEvents_MeterEventHandler _IAudioEditorEvents_MeterEventEvent;

		private _IAudioEditorEvents_BlockOperationEventHandler _IAudioEditorEvents_BlockOperationEventEvent;

		/// <summary>
		/// Backing delegate for ChangePosition. Its name is PascalCase, unlike the typed event
		/// fields.
		/// </summary>
		private EventHandler ChangePositionEvent;

		private EventHandler EndPlayEvent;

		private EventHandler ChangePlayPositionEvent;

		private _IAudioEditorEvents_ErrorEventHandler _IAudioEditorEvents_ErrorEventEvent;

		private EventHandler EndOperationEvent;

		private _IAudioEditorEvents_MarkerClickEventHandler _IAudioEditorEvents_MarkerClickEventEvent;

		private _IAudioEditorEvents_NewMarkerEventHandler _IAudioEditorEvents_NewMarkerEventEvent;

		private _IAudioEditorEvents_GainChangeEventHandler _IAudioEditorEvents_GainChangeEventEvent;

		private EventHandler ScaleXClickEvent;

		private EventHandler ScaleYClickEvent;

		/// <summary>
		/// Backing delegate for ChangeMarker, filled and emptied only by its synchronized
		/// accessors.
		/// </summary>
		private _IAudioEditorEvents_ChangeMarkerEventHandler _IAudioEditorEvents_ChangeMarkerEventEvent;
	}
}
