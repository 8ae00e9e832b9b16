/*
 * Exposes a COM control that renders barcodes to managed code. Every member is extern and marked
 * InternalCall, so there is no C# body: the runtime forwards each call through COM interop to the
 * control object created for this class's Guid. The methods mirror _DBarcode with the same
 * DispIds, and string paths and results cross as BSTRs. The events are the control's outgoing
 * _DBarcodeEvents notifications, and their handler types match the methods of
 * _DBarcodeEvents_SinkHelper that invoke them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BARCODELib
{
	/// <summary>
	/// ComImport with the Guid makes new BarcodeClass() create the COM object by that class id.
	/// ClassInterfaceType.None exposes no extra class interface, ComSourceInterfaces names
	/// _DBarcodeEvents as the interface the control raises events on, and the type library flags
	/// mark it as creatable and as a control.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces(typeof(_DBarcodeEvents))]
	[Guid("74EE4984-8A4E-11D0-AEF4-444553540000")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class BarcodeClass : _DBarcode, Barcode, _DBarcodeEvents_Event
	{
		// -550
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-550)]
		public virtual extern void Refresh();
		// 57
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(57)]
		public virtual extern bool DoProperties();
		// 58
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(58)]
		public virtual extern void CopyMetafile();
		// 59
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(59)]
		public virtual extern void Draw([In][ComAliasName("stdole.OLE_HANDLE")] int hDC, [In] int Mode, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom);
		// 60
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(60)]
		public virtual extern bool WriteWMF([In][MarshalAs(UnmanagedType.BStr)] string szPath);
		// 61
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(61)]
		public virtual extern bool WriteBMP([In][MarshalAs(UnmanagedType.BStr)] string szPath, [In] short iResolution, [In] short iBitsPixel);
		// 62
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(62)]
		public virtual extern bool WriteJPG([In][MarshalAs(UnmanagedType.BStr)] string szPath, [In] short iResolution, [In] short iBpp, [In] short iQuality);
		// 63
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(63)]
		public virtual extern bool WriteEPS([In][MarshalAs(UnmanagedType.BStr)] string szPath);
		// 64
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(64)]
		public virtual extern string GetChecksumStr();
		// 65
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(65)]
		public virtual extern bool WriteTIFF([In][MarshalAs(UnmanagedType.BStr)] string szPath, [In] short iResolution);
		// -552
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		// No DispId: bound by name, as in _DBarcode
		public virtual extern string Data
		{
			// The getter receives a BSTR from the control, which the runtime turns into a managed
			// string.
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter's value crosses to the control as a BSTR, matching the getter.
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// The value crosses to the control as the integer underlying enumBarcodeType.
		/// </summary>
		public virtual extern enumBarcodeType BarcodeType
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// The value crosses to the control as the integer underlying enumModulBreite.
		/// </summary>
		public virtual extern enumModulBreite ModulBreite
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// Klartext crosses to the control as a COM boolean.
		/// </summary>
		public virtual extern bool Klartext
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			set;
		}
		// _DBarcodeEvents_Event
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DBarcodeEvents_ClickEventHandler Click;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DBarcodeEvents_DblClickEventHandler DblClick;
		/// <summary>
		/// KeyDown, KeyPress and KeyUp handlers take the key value by ref, so a value a handler
		/// writes is passed back through the sink call to the control.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DBarcodeEvents_KeyDownEventHandler KeyDown;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DBarcodeEvents_KeyPressEventHandler KeyPress;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DBarcodeEvents_KeyUpEventHandler KeyUp;
		/// <summary>
		/// The three mouse events pass Button and Shift as short and x, y as int, unchanged from
		/// the sink call.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DBarcodeEvents_MouseDownEventHandler MouseDown;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DBarcodeEvents_MouseMoveEventHandler MouseMove;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DBarcodeEvents_MouseUpEventHandler MouseUp;
		/// <summary>
		/// Changed carries no arguments, like Click and DblClick.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DBarcodeEvents_ChangedEventHandler Changed;
	}
}
