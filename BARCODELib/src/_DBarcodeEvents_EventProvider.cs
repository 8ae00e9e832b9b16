using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BARCODELib
{
	//============================================================
	// <T>Event provider class for _DBarcodeEvents.</T>
	//============================================================
	internal sealed partial class _DBarcodeEvents_EventProvider
		: _DBarcodeEvents_Event, IDisposable
	{
		/// <summary>
		/// Cast from the object given to the constructor. It is used only by Init, to look up the
		/// connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink per added handler, in add order. It is null before the first add and
		/// after the last remove.
		/// </summary>
		private ArrayList                         m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected. Every add calls Init first, and the last remove sets this back
		/// to null.
		/// </summary>
		private IConnectionPoint                  m_ConnectionPoint;

		//--------------------------------------------------------
		// <T>Initialize the instance.</T>
		//--------------------------------------------------------
		private void Init()
		{
			// The Guid names the outgoing interface that FindConnectionPoint looks up.
			Guid theGuid = typeof(_DBarcodeEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(
				ref theGuid, out m_ConnectionPoint);
			// A fresh list comes with each lookup, so no sink carries over from before the last
			// remove.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Every add and remove locks the same provider instance, so changes to the list and the
		/// connection point never interleave.
		/// </summary>
		public void add_Click(_DBarcodeEvents_ClickEventHandler  handler)
		{
			// Use the lock statement to make add_Click a thread safe method.
			lock (this)
			{
				// Set-up is lazy: it runs on the first add, or on the first add after every
				// handler was removed.
				if (m_ConnectionPoint == null) Init();
				
				// Create a new sink helper.
				_DBarcodeEvents_SinkHelper eventSinkHelper
					= new _DBarcodeEvents_SinkHelper();
				// Insert the sink helper in the connection point. The cookie must be kept; it is
				// the only way to Unadvise this sink later.
				m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
				// Each handler gets its own sink and COM connection. Adding the same handler twice
				// makes it run twice per event, and it then needs two removes.
				eventSinkHelper.m_ClickDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes only the first sink whose Click delegate equals handler, meaning the same target
		/// and method. A handler never added, or already removed, leaves everything unchanged.
		/// </summary>
		public void remove_Click(
			_DBarcodeEvents_ClickEventHandler  handler)
		{
			// Use the lock statement to make remove_Click a thread safe method.
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				// count is read before removal. This holds because the loop breaks right after
				// removing.
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DBarcodeEvents_SinkHelper sinkHelper
						= (_DBarcodeEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_ClickDelegate == null) continue;
					if (!sinkHelper.m_ClickDelegate.Equals(handler)) continue;

					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Is this the last delegate?
					if (count == 1)
					{
						// count is the size before removal, so 1 means the list is now empty. The
						// connection point is released and both fields cleared, so the next add
						// runs Init again.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same pattern as add_Click, filling only the DblClick delegate of the new sink.
		/// </summary>
		public void add_DblClick(
			_DBarcodeEvents_DblClickEventHandler  handler)
		{
			// Use the lock statement to make add_DblClick a thread safe method.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				
				// Create a new sink helper.
				_DBarcodeEvents_SinkHelper eventSinkHelper
					= new _DBarcodeEvents_SinkHelper();
				// Insert the sink helper in the connection point.
				m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
				eventSinkHelper.m_DblClickDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Same as remove_Click, matching on the DblClick delegate.
		/// </summary>
		public void remove_DblClick(
			_DBarcodeEvents_DblClickEventHandler  handler)
		{
			// Use the lock statement to make remove_DblClick a thread safe method.
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DBarcodeEvents_SinkHelper sinkHelper
						= (_DBarcodeEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_DblClickDelegate == null) continue;
					if (!sinkHelper.m_DblClickDelegate.Equals(handler)) continue;

					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Is this the last delegate?
					if (count == 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same as add_Click, for the KeyDown delegate.
		/// </summary>
		public void add_KeyDown(
			_DBarcodeEvents_KeyDownEventHandler  handler)
		{
			// Use the lock statement to make add_KeyDown a thread safe method.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				
				// Create a new sink helper.
				_DBarcodeEvents_SinkHelper eventSinkHelper
					= new _DBarcodeEvents_SinkHelper();
				// Insert the sink helper in the connection point.
				m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
				eventSinkHelper.m_KeyDownDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Same as remove_Click, for the KeyDown delegate.
		/// </summary>
		public void remove_KeyDown(
			_DBarcodeEvents_KeyDownEventHandler  handler)
		{
			// Use the lock statement to make remove_KeyDown a thread safe method.
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DBarcodeEvents_SinkHelper sinkHelper
						= (_DBarcodeEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_KeyDownDelegate == null) continue;
					if (!sinkHelper.m_KeyDownDelegate.Equals(handler)) continue;

					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Is this the last delegate?
					if (count == 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same as add_Click, for the KeyPress delegate.
		/// </summary>
		public void add_KeyPress(
			_DBarcodeEvents_KeyPressEventHandler  handler)
		{
			// Use the lock statement to make add_KeyPress a thread safe method.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				
				// Create a new sink helper.
				_DBarcodeEvents_SinkHelper eventSinkHelper
					= new _DBarcodeEvents_SinkHelper();
				// Insert the sink helper in the connection point.
				m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
				eventSinkHelper.m_KeyPressDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Same as remove_Click, for the KeyPress delegate.
		/// </summary>
		public void remove_KeyPress(
			_DBarcodeEvents_KeyPressEventHandler  handler)
		{
			// Use the lock statement to make remove_KeyPress a thread safe method.
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DBarcodeEvents_SinkHelper sinkHelper
						= (_DBarcodeEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_KeyPressDelegate == null) continue;
					if (!sinkHelper.m_KeyPressDelegate.Equals(handler)) continue;

					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Is this the last delegate?
					if (count == 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same as add_Click, for the KeyUp delegate.
		/// </summary>
		public void add_KeyUp(
			_DBarcodeEvents_KeyUpEventHandler  handler)
		{
			// Use the lock statement to make add_KeyUp a thread safe method.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				
				// Create a new sink helper.
				_DBarcodeEvents_SinkHelper eventSinkHelper
					= new _DBarcodeEvents_SinkHelper();
				// Insert the sink helper in the connection point.
				m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
				eventSinkHelper.m_KeyUpDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Same as remove_Click, for the KeyUp delegate.
		/// </summary>
		public void remove_KeyUp(
			_DBarcodeEvents_KeyUpEventHandler  handler)
		{
			// Use the lock statement to make remove_KeyUp a thread safe method.
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DBarcodeEvents_SinkHelper sinkHelper
						= (_DBarcodeEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_KeyUpDelegate == null) continue;
					if (!sinkHelper.m_KeyUpDelegate.Equals(handler)) continue;

					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Is this the last delegate?
					if (count == 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same as add_Click, for the MouseDown delegate.
		/// </summary>
		public void add_MouseDown(
			_DBarcodeEvents_MouseDownEventHandler  handler)
		{
			// Use the lock statement to make add_MouseDown a thread safe method.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				
				// Create a new sink helper.
				_DBarcodeEvents_SinkHelper eventSinkHelper
					= new _DBarcodeEvents_SinkHelper();
				// Insert the sink helper in the connection point.
				m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
				eventSinkHelper.m_MouseDownDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Same as remove_Click, for the MouseDown delegate.
		/// </summary>
		public void remove_MouseDown(
			_DBarcodeEvents_MouseDownEventHandler  handler)
		{
			// Use the lock statement to make remove_MouseDown a thread safe method.
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DBarcodeEvents_SinkHelper sinkHelper
						= (_DBarcodeEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_MouseDownDelegate == null) continue;
					if (!sinkHelper.m_MouseDownDelegate.Equals(handler)) continue;

					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Is this the last delegate?
					if (count == 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same as add_Click, for the MouseMove delegate.
		/// </summary>
		public void add_MouseMove(
			_DBarcodeEvents_MouseMoveEventHandler  handler)
		{
			// Use the lock statement to make add_MouseMove a thread safe method.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				
				// Create a new sink helper.
				_DBarcodeEvents_SinkHelper eventSinkHelper
					= new _DBarcodeEvents_SinkHelper();
				// Insert the sink helper in the connection point.
				m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
				eventSinkHelper.m_MouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Same as remove_Click, for the MouseMove delegate.
		/// </summary>
		public void remove_MouseMove(
			_DBarcodeEvents_MouseMoveEventHandler  handler)
		{
			// Use the lock statement to make remove_MouseMove a thread safe method.
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DBarcodeEvents_SinkHelper sinkHelper
						= (_DBarcodeEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_MouseMoveDelegate == null) continue;
					if (!sinkHelper.m_MouseMoveDelegate.Equals(handler)) continue;

					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Is this the last delegate?
					if (count == 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same as add_Click, for the MouseUp delegate.
		/// </summary>
		public void add_MouseUp(
			_DBarcodeEvents_MouseUpEventHandler  handler)
		{
			// Use the lock statement to make add_MouseUp a thread safe method.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				
				// Create a new sink helper.
				_DBarcodeEvents_SinkHelper eventSinkHelper
					= new _DBarcodeEvents_SinkHelper();
				// Insert the sink helper in the connection point.
				m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
				eventSinkHelper.m_MouseUpDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Same as remove_Click, for the MouseUp delegate.
		/// </summary>
		public void remove_MouseUp(
			_DBarcodeEvents_MouseUpEventHandler  handler)
		{
			// Use the lock statement to make remove_MouseUp a thread safe method.
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DBarcodeEvents_SinkHelper sinkHelper
						= (_DBarcodeEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_MouseUpDelegate == null) continue;
					if (!sinkHelper.m_MouseUpDelegate.Equals(handler)) continue;

					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Is this the last delegate?
					if (count == 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same as add_Click, for the Changed delegate.
		/// </summary>
		public void add_Changed(
			_DBarcodeEvents_ChangedEventHandler  handler)
		{
			// Use the lock statement to make add_Changed a thread safe method.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				
				// Create a new sink helper.
				_DBarcodeEvents_SinkHelper eventSinkHelper
					= new _DBarcodeEvents_SinkHelper();
				// Insert the sink helper in the connection point.
				m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
				eventSinkHelper.m_ChangedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Same as remove_Click, for the Changed delegate.
		/// </summary>
		public void remove_Changed(
			_DBarcodeEvents_ChangedEventHandler  handler)
		{
			// Use the lock statement to make remove_Changed a thread safe method.
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DBarcodeEvents_SinkHelper sinkHelper
						= (_DBarcodeEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_ChangedDelegate == null) continue;
					if (!sinkHelper.m_ChangedDelegate.Equals(handler)) continue;

					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Is this the last delegate?
					if (count == 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
		
		//------------------------------------------------------
		// <T>Constructor.</T>
		//------------------------------------------------------
		public _DBarcodeEvents_EventProvider(object objectWithSource)
		{
			// The object must implement IConnectionPointContainer, or this cast throws
			// InvalidCastException. Nothing is connected until the first add.
			m_ConnectionPointContainer
				= (IConnectionPointContainer)objectWithSource;
		}

		//------------------------------------------------------
		// <T>Destroy _EventProvider instance.</T>
		//------------------------------------------------------
		public void Dispose()
		{
			// Call the finalizer.
			Finalize();
			// Stops the runtime from calling the finalizer a second time once Dispose has already
			// run it.
			GC.SuppressFinalize(this);
		}
	}
}
