/*
 * Subscribes .NET handlers to the control's events over the COM connection-point protocol. Every
 * add takes the lock, sets up the connection point if none is held, advises a new sink helper and
 * lists it. Every remove finds the first helper whose delegate equals the handler, unadvises it by
 * its cookie and drops it. All nine event types share one helper list and one connection point.
 */
namespace CA2CFLib
{

	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// Forwards the control's _DCa2cfEvents to .NET handlers: one sink helper per subscribed handler,
	/// advised on the control's one connection point. The first add looks the connection point up;
	/// removing the last helper of any event releases it.
	/// </summary>
	internal sealed class _DCa2cfEvents_EventProvider : _DCa2cfEvents_Event, IDisposable
	{
		
		/// <summary>
		/// Comes from the object given to the constructor; only Init reads it.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		
		/// <summary>
		/// Sink helpers for every event type, in the order they were added. It is null before the
		/// first add and again after the last remove, which is why each remove checks it for null
		/// first.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// A null value means "not set up", and each add uses it as the trigger to run Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// The cast throws InvalidCastException if the object does not implement
		/// IConnectionPointContainer. No other COM call happens until the first add.
		/// </summary>
		public _DCa2cfEvents_EventProvider(object RCWofIConnectionPointContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWofIConnectionPointContainer;
		}
		
		/// <summary>
		/// Init also replaces the helper list with an empty one, so it may run only while no
		/// helpers are listed. The add path keeps this rule because it calls Init only when the
		/// connection point is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP;
			Guid iid = typeof(_DCa2cfEvents).GUID;
			// The ComTypes signature returns void, so a failing HRESULT surfaces as an exception.
			// When that happens, m_ConnectionPoint stays null and the add stops.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public event _DCa2cfEvents_NewMessValueEventHandler NewMessValue
		{
			add
			{
				// The lock on this serialises every add, remove and Finalize, so the list and the
				// connection point change together.
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DCa2cfEvents_SinkHelper sink = new _DCa2cfEvents_SinkHelper();
					int cookie = 0;
					// The helper is listed only after Advise returns. If Advise throws, nothing is
					// added and no cookie needs to be released.
					m_ConnectionPoint.Advise(sink, out cookie);
					sink.m_dwCookie = cookie;
					sink.m_NewMessValueDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					// A null list means nothing is subscribed, so the remove does nothing, even
					// for a handler that was never added.
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					// Count is taken before RemoveAt, so count == 1 below means this helper was
					// the only one of any event type. For example, with two NewMessValue handlers
					// and one NewTripStatus handler, count is 3 and the connection point stays
					// after this remove.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DCa2cfEvents_SinkHelper sink = (_DCa2cfEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate Equals compares target and method. If the same handler was
						// added twice, one remove detaches only the first of its two helpers.
						if (sink.m_NewMessValueDelegate != null && sink.m_NewMessValueDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
							if (count == 1)
							{
								// With the list now empty, the connection point is released and
								// both fields are nulled, so the next add runs Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stop at the first match. RemoveAt has also shifted the later items,
							// so continuing with i would skip one.
							break;
						}
					}
				}
			}
		}
		
		public event _DCa2cfEvents_UnitOfValueChangedEventHandler UnitOfValueChanged
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DCa2cfEvents_SinkHelper sink = new _DCa2cfEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink, out cookie);
					sink.m_dwCookie = cookie;
					// Same pattern as NewMessValue; only the delegate field this helper fills
					// differs.
					sink.m_UnitOfValueChangedDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DCa2cfEvents_SinkHelper sink = (_DCa2cfEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Matches only helpers created for UnitOfValueChanged; helpers for other
						// events hold null here and are skipped.
						if (sink.m_UnitOfValueChangedDelegate != null && sink.m_UnitOfValueChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
			}
		}
		
		public event _DCa2cfEvents_MaximumValueChangedEventHandler MaximumValueChanged
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DCa2cfEvents_SinkHelper sink = new _DCa2cfEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink, out cookie);
					sink.m_dwCookie = cookie;
					sink.m_MaximumValueChangedDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DCa2cfEvents_SinkHelper sink = (_DCa2cfEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_MaximumValueChangedDelegate != null && sink.m_MaximumValueChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
			}
		}
		
		public event _DCa2cfEvents_RBalanceChangedEventHandler RBalanceChanged
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DCa2cfEvents_SinkHelper sink = new _DCa2cfEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink, out cookie);
					sink.m_dwCookie = cookie;
					// Same add sequence. A helper created here answers only RBalanceChanged.
					sink.m_RBalanceChangedDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DCa2cfEvents_SinkHelper sink = (_DCa2cfEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_RBalanceChangedDelegate != null && sink.m_RBalanceChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
			}
		}
		
		public event _DCa2cfEvents_CBalanceChangedEventHandler CBalanceChanged
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DCa2cfEvents_SinkHelper sink = new _DCa2cfEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink, out cookie);
					sink.m_dwCookie = cookie;
					sink.m_CBalanceChangedDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DCa2cfEvents_SinkHelper sink = (_DCa2cfEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_CBalanceChangedDelegate != null && sink.m_CBalanceChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
			}
		}
		
		public event _DCa2cfEvents_NewPeakValueEventHandler NewPeakValue
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DCa2cfEvents_SinkHelper sink = new _DCa2cfEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink, out cookie);
					sink.m_dwCookie = cookie;
					// One helper serves one NewPeakValue handler and forwards both peak values to
					// it.
					sink.m_NewPeakValueDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DCa2cfEvents_SinkHelper sink = (_DCa2cfEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_NewPeakValueDelegate != null && sink.m_NewPeakValueDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
			}
		}
		
		public event _DCa2cfEvents_NewTripStatusEventHandler NewTripStatus
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DCa2cfEvents_SinkHelper sink = new _DCa2cfEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink, out cookie);
					sink.m_dwCookie = cookie;
					sink.m_NewTripStatusDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DCa2cfEvents_SinkHelper sink = (_DCa2cfEvents_SinkHelper)m_aEventSinkHelpers[i];
						// As in every remove, the Unadvise uses the cookie stored at Advise time
						// for this exact helper.
						if (sink.m_NewTripStatusDelegate != null && sink.m_NewTripStatusDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
			}
		}
		
		public event _DCa2cfEvents_NewChannelNameEventHandler NewChannelName
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DCa2cfEvents_SinkHelper sink = new _DCa2cfEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink, out cookie);
					sink.m_dwCookie = cookie;
					sink.m_NewChannelNameDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DCa2cfEvents_SinkHelper sink = (_DCa2cfEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_NewChannelNameDelegate != null && sink.m_NewChannelNameDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
			}
		}
		
		public event _DCa2cfEvents_GetInfoFromDeviceCompleteEventHandler GetInfoFromDeviceComplete
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DCa2cfEvents_SinkHelper sink = new _DCa2cfEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sink, out cookie);
					sink.m_dwCookie = cookie;
					// This is the last of the nine events, with the same lazy Init and one helper
					// per handler.
					sink.m_GetInfoFromDeviceCompleteDelegate = value;
					m_aEventSinkHelpers.Add(sink);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_DCa2cfEvents_SinkHelper sink = (_DCa2cfEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sink.m_GetInfoFromDeviceCompleteDelegate != null && sink.m_GetInfoFromDeviceCompleteDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
			}
		}
		
		/// <summary>
		/// Runs the cleanup now and then removes this object from the finalization queue, so the
		/// cleanup does not run a second time from the garbage collector.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Unadvises every sink still listed and releases the connection point; like a finalizer it
		/// must not throw, so any failure is dropped.
		/// </summary>
		void Finalize()
		{
			lock (this)
			{
				try
				{
					// A null connection point means no helper is advised, so there is nothing to
					// detach.
					if (m_ConnectionPoint != null)
					{
						// Each listed helper is unadvised with its own cookie, in the order it was
						// added, before the connection point itself is released.
						foreach (_DCa2cfEvents_SinkHelper sink in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						}
						Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (Exception)
				{
				}
			}
		}
	}
}
