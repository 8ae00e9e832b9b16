using System.Runtime.InteropServices;

namespace BARCODELib
{
	//============================================================
	// <T>.NET events of the source interface _DBarcodeEvents.</T>
	//============================================================
	/// <summary>
	/// One event for each method of _DBarcodeEvents. ComEventInterface tells the runtime to create
	/// a _DBarcodeEvents_EventProvider over the control when a caller subscribes.
	/// </summary>
	[ComEventInterface(typeof(_DBarcodeEvents), typeof(_DBarcodeEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DBarcodeEvents_Event
	{
		event _DBarcodeEvents_ClickEventHandler Click;
		event _DBarcodeEvents_DblClickEventHandler DblClick;
		event _DBarcodeEvents_KeyDownEventHandler KeyDown;
		event _DBarcodeEvents_KeyPressEventHandler KeyPress;
		event _DBarcodeEvents_KeyUpEventHandler KeyUp;
		event _DBarcodeEvents_MouseDownEventHandler MouseDown;
		event _DBarcodeEvents_MouseMoveEventHandler MouseMove;
		event _DBarcodeEvents_MouseUpEventHandler MouseUp;
		event _DBarcodeEvents_ChangedEventHandler Changed;
	}
}
