/*
 * Declares the control's dispatch interface: the methods and properties that BarcodeClass exposes,
 * each method tagged with the DispId the runtime passes to IDispatch.Invoke when it is called. The
 * Write methods take a file path as a BSTR. For the raster formats they also take short arguments
 * named for resolution, bits per pixel and quality, and each returns the control's bool result.
 * GetChecksumStr returns a BSTR, and Draw takes the device context as an int typed OLE_HANDLE.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BARCODELib
{
	/// <summary>
	/// InterfaceIsIDispatch means calls through this interface are late-bound through IDispatch
	/// rather than a vtable, so the DispIds, not member order, must match the control. FHidden
	/// keeps the interface out of type browsers.
	/// </summary>
	[ComImport]
	[Guid("2EA98E81-8A5D-11D0-AEF4-444553540000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DBarcode
	{
		// -550
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-550)]
		void Refresh();

		// 57
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(57)]
		bool DoProperties();

		// 58
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(58)]
		void CopyMetafile();

		// 59
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(59)]
		void Draw([In][ComAliasName("stdole.OLE_HANDLE")] int hDC, [In] int Mode, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom);

		// 60
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(60)]
		bool WriteWMF([In][MarshalAs(UnmanagedType.BStr)] string szPath);

		// 61
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(61)]
		bool WriteBMP([In][MarshalAs(UnmanagedType.BStr)] string szPath, [In] short iResolution, [In] short iBitsPixel);

		// 62
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(62)]
		bool WriteJPG([In][MarshalAs(UnmanagedType.BStr)] string szPath, [In] short iResolution, [In] short iBpp, [In] short iQuality);

		// 63
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(63)]
		bool WriteEPS([In][MarshalAs(UnmanagedType.BStr)] string szPath);

		// 64
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(64)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetChecksumStr();

		// 65
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(65)]
		bool WriteTIFF([In][MarshalAs(UnmanagedType.BStr)] string szPath, [In] short iResolution);

		// -552
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();

		// The DispIds of these properties are not known here, so they carry none: the runtime
		// binds them by name through IDispatch.
		string Data
		{
			// Data's value crosses as a BSTR in both directions.
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Each enum property crosses as its underlying integer.
		/// </summary>
		enumBarcodeType BarcodeType { get; set; }

		enumModulBreite ModulBreite { get; set; }

		bool Klartext { get; set; }
	}
}
