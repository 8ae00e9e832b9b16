/*
 * Implements the _DBarcodeEvents_Event events on the provider by handing each subscription and
 * removal to the provider's add_ or remove_ method of the same name. Finalize undoes the
 * provider's connection: it unadvises every sink helper's cookie from the connection point,
 * releases that point, and clears both fields.
 */
using System;
using System.Runtime.InteropServices;

namespace BARCODELib
{
	//============================================================
	// <T>_DBarcodeEvents_Event's events on the event provider.</T>
	//============================================================
	internal sealed partial class _DBarcodeEvents_EventProvider
	{
		/// <summary>
		/// Each event hands its handler to the add_ and remove_ method of its name.
		/// </summary>
		event _DBarcodeEvents_ClickEventHandler _DBarcodeEvents_Event.Click
		{
			// These are explicit interface implementations, so callers can reach them only through
			// a _DBarcodeEvents_Event reference. The tests get one by assigning the provider to a
			// variable of that type.
			add { add_Click(value); }
			remove { remove_Click(value); }
		}

		event _DBarcodeEvents_DblClickEventHandler _DBarcodeEvents_Event.DblClick
		{
			add { add_DblClick(value); }
			remove { remove_DblClick(value); }
		}

		event _DBarcodeEvents_KeyDownEventHandler _DBarcodeEvents_Event.KeyDown
		{
			add { add_KeyDown(value); }
			remove { remove_KeyDown(value); }
		}

		event _DBarcodeEvents_KeyPressEventHandler _DBarcodeEvents_Event.KeyPress
		{
			add { add_KeyPress(value); }
			remove { remove_KeyPress(value); }
		}

		event _DBarcodeEvents_KeyUpEventHandler _DBarcodeEvents_Event.KeyUp
		{
			add { add_KeyUp(value); }
			remove { remove_KeyUp(value); }
		}

		event _DBarcodeEvents_MouseDownEventHandler _DBarcodeEvents_Event.MouseDown
		{
			add { add_MouseDown(value); }
			remove { remove_MouseDown(value); }
		}

		event _DBarcodeEvents_MouseMoveEventHandler _DBarcodeEvents_Event.MouseMove
		{
			add { add_MouseMove(value); }
			remove { remove_MouseMove(value); }
		}

		event _DBarcodeEvents_MouseUpEventHandler _DBarcodeEvents_Event.MouseUp
		{
			add { add_MouseUp(value); }
			remove { remove_MouseUp(value); }
		}

		event _DBarcodeEvents_ChangedEventHandler _DBarcodeEvents_Event.Changed
		{
			add { add_Changed(value); }
			remove { remove_Changed(value); }
		}

		//------------------------------------------------------
		// <T>Disconnect every sink and release the connection point.</T>
		//------------------------------------------------------
		public void Finalize()
		{
			// Holding the provider's own lock keeps threads that lock the provider from seeing the
			// sink list and connection point while they are being unadvised and cleared.
			lock (this)
			{
				// It stands for the finalizer, so nothing may escape it.
				try
				{
					// There is no connection point when no sink was ever advised or an earlier
					// call already ran; the finally block still runs on this early return.
					if (m_ConnectionPoint == null) return;
					foreach (_DBarcodeEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch (Exception)
				{
				}
				finally
				{
					// Nulling both fields in finally, even after an exception, makes any later
					// call stop at the null check instead of unadvising the same cookies again.
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}
	}
}
