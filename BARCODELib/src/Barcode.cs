using System.Runtime.InteropServices;

namespace BARCODELib
{
	/// <summary>
	/// The control's coclass interface: _DBarcode's members and _DBarcodeEvents_Event's events
	/// together. It shares _DBarcode's Guid, and CoClass lets new Barcode() create a BarcodeClass.
	/// </summary>
	[ComImport]
	[Guid("2EA98E81-8A5D-11D0-AEF4-444553540000")]
	[CoClass(typeof(BarcodeClass))]
	public interface Barcode : _DBarcode, _DBarcodeEvents_Event
	{
	}
}
