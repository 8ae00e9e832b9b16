/*
 * Receives the control's _DBarcodeEvents calls and forwards each one to a stored delegate. For
 * each handler added, _DBarcodeEvents_EventProvider creates one helper, advises it on the
 * connection point, sets the single delegate field for that event, and keeps the helper. The
 * cookie that Advise returns lands in m_dwCookie for the later Unadvise. An advised sink receives
 * every event the control raises, so each method calls its delegate only when that field is set; a
 * helper added for Click ignores a MouseMove. For example, adding Click handlers A and B yields
 * two helpers, and one Click from the control runs A once and B once.
 */
using System.Runtime.InteropServices;

namespace BARCODELib
{
	//============================================================
	// <T>Sink helper for the source interface.</T>
	//============================================================
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DBarcodeEvents_SinkHelper : _DBarcodeEvents
	{
		/// <summary>
		/// In the provider's use only one of these fields is non-null per helper. The remove_
		/// methods find a handler by comparing it with Equals against the field for its event.
		/// </summary>
		public _DBarcodeEvents_ClickEventHandler m_ClickDelegate;
		public _DBarcodeEvents_DblClickEventHandler m_DblClickDelegate;
		public _DBarcodeEvents_KeyDownEventHandler m_KeyDownDelegate;
		public _DBarcodeEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _DBarcodeEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _DBarcodeEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DBarcodeEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DBarcodeEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DBarcodeEvents_ChangedEventHandler m_ChangedDelegate;
		/// <summary>
		/// Written by IConnectionPoint.Advise through an out argument; 0 until then.
		/// </summary>
		public int m_dwCookie;

		//------------------------------------------------------------
		// <T>Implementation for Click.</T>
		//------------------------------------------------------------
		
		public void Click()
		{
			if (m_ClickDelegate != null) m_ClickDelegate();
		}


		//------------------------------------------------------------
		// <T>Implementation for DblClick.</T>
		//------------------------------------------------------------
		
		public void DblClick()
		{
			if (m_DblClickDelegate != null) m_DblClickDelegate();
		}


		//------------------------------------------------------------
		// <T>Implementation for KeyDown.</T>
		//------------------------------------------------------------
		
		public void KeyDown(ref short KeyCode, short Shift)
		{
			// KeyCode is passed by ref, so a value the handler writes is passed back through the
			// interface call.
			if (m_KeyDownDelegate != null) m_KeyDownDelegate(ref KeyCode, Shift);
		}


		//------------------------------------------------------------
		// <T>Implementation for KeyPress.</T>
		//------------------------------------------------------------
		
		public void KeyPress(ref short KeyAscii)
		{
			// Same by-ref rule as KeyDown: the handler may change KeyAscii.
			if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref KeyAscii);
		}


		//------------------------------------------------------------
		// <T>Implementation for KeyUp.</T>
		//------------------------------------------------------------
		
		public void KeyUp(ref short KeyCode, short Shift)
		{
			// KeyCode is by ref as in KeyDown, but Shift is by value, so any change a handler
			// makes to Shift stays local.
			if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref KeyCode, Shift);
		}


		//------------------------------------------------------------
		// <T>Implementation for MouseDown.</T>
		//------------------------------------------------------------
		
		public void MouseDown(short Button, short Shift, int x, int y)
		{
			// Button, Shift, x and y go to the handler unchanged.
			if (m_MouseDownDelegate != null) m_MouseDownDelegate(Button, Shift, x, y);
		}


		//------------------------------------------------------------
		// <T>Implementation for MouseMove.</T>
		//------------------------------------------------------------
		
		public void MouseMove(short Button, short Shift, int x, int y)
		{
			if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(Button, Shift, x, y);
		}


		//------------------------------------------------------------
		// <T>Implementation for MouseUp.</T>
		//------------------------------------------------------------
		
		public void MouseUp(short Button, short Shift, int x, int y)
		{
			if (m_MouseUpDelegate != null) m_MouseUpDelegate(Button, Shift, x, y);
		}


		//------------------------------------------------------------
		// <T>Implementation for Changed.</T>
		//------------------------------------------------------------
		
		public void Changed()
		{
			if (m_ChangedDelegate != null) m_ChangedDelegate();
		}

		//------------------------------------------------------------
		// <T>Constructor.</T>
		//------------------------------------------------------------
		internal _DBarcodeEvents_SinkHelper()
		{
			// Sets the cookie to 0 and every slot to null, so a helper invokes nothing until the
			// provider assigns its one delegate after Advise.
			m_dwCookie              = 0;
			m_ClickDelegate         = null;
			m_DblClickDelegate      = null;
			m_KeyDownDelegate       = null;
			m_KeyPressDelegate      = null;
			m_KeyUpDelegate         = null;
			m_MouseDownDelegate     = null;
			m_MouseMoveDelegate     = null;
			m_MouseUpDelegate       = null;
			m_ChangedDelegate       = null;

		}
	}
}
