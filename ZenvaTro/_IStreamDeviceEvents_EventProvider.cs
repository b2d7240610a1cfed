/*
 * Connects managed handlers to a COM source's eight stream-device events. The first add finds the
 * connection point through Init. Every add advises its own sink helper, which carries one handler
 * in one delegate field. Every remove unadvises the first sink whose field for that event equals
 * the handler. When the removed sink was the only one left, the connection point is released and
 * both fields return to null. Dispose hands whatever remains to EventProviderFinalizer.Release.
 * Each method locks the provider object, which orders adds, removes and Dispose against each
 * other.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ZenvaTro
{
	/// <summary>
	/// All eight stream-device events share one connection point and one list of sinks, with one sink
	/// for each subscribed handler.
	/// </summary>
	internal sealed class _IStreamDeviceEvents_EventProvider : _IStreamDeviceEvents_Event, IDisposable
	{
		/// <summary>
		/// Kept from the constructor for the provider's whole life. Init asks it for the connection
		/// point every time that point has been released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// A sink list shared by all eight events. Its entries differ only in which delegate field
		/// is set.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Tested for null on every add to decide whether Init must run. It becomes null together
		/// with the sink list.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// The source must implement IConnectionPointContainer, or the cast throws here.
		/// </summary>
		public _IStreamDeviceEvents_EventProvider(object objSource)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
		}

		/// <summary>
		/// If FindConnectionPoint throws, m_ConnectionPoint stays null. The next add tries Init
		/// again, and the exception leaves the add that called it.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmp = null;
			// These 16 bytes build the IID of the outgoing interface whose connection point is
			// requested.
			Guid tmpGuid = new Guid(new byte[] {156, 245, 98, 69, 145, 141, 194, 78, 157, 152, 213, 80, 115, 100, 169, 197});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Every call advises a new sink. Adding the same handler twice gives two sinks, and two
		/// removes are needed to take both out.
		/// </summary>
		public void add_OnAlarmStatusChange(_IStreamDeviceEvents_OnAlarmStatusChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IStreamDeviceEvents_SinkHelper eventSink = new _IStreamDeviceEvents_SinkHelper();
				int cookie = 0;
				// The sink is registered before its delegate is assigned. A callback in that gap
				// finds the delegate null and does nothing.
				m_ConnectionPoint.Advise(eventSink, out cookie);
				// Stored so that a later remove, or Release, can unadvise this connection.
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnAlarmStatusChangeDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// The handler need not be the same instance. A new delegate over the same method and
		/// target compares equal under Delegate.Equals.
		/// </summary>
		public void remove_OnAlarmStatusChange(_IStreamDeviceEvents_OnAlarmStatusChangeEventHandler handler)
		{
			lock (this)
			{
				// Null before any add and after the last remove or Dispose. A remove then does
				// nothing.
				if (m_aEventSinkHelpers != null)
				{
					int index = 0;
					// Taken before removal. The test below compares this earlier size against 1.
					int count = m_aEventSinkHelpers.Count;
					if (0 < count)
					{
						do
						{
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Sinks for the other seven events have this field null and are
							// skipped. A null handler never matches.
							if (helper.m_OnAlarmStatusChangeDelegate != null &&
								helper.m_OnAlarmStatusChangeDelegate.Equals(handler))
							{
								// Example: with [alarm h1, status h2, alarm h1], removing h1 takes
								// out index 0 and stops; a second call finds h1 at index 1.
								// Removing h2 last finds count 1 and releases the connection
								// point.
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count > 1) break;
								// Only when the removed sink was the only one: the connection
								// point's COM reference is released and both fields are set to
								// null.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_OnAlarmStatusChange. Only the delegate field set on the new sink
		/// differs.
		/// </summary>
		public void add_OnError(_IStreamDeviceEvents_OnErrorEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IStreamDeviceEvents_SinkHelper eventSink = new _IStreamDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnErrorDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Matches on m_OnErrorDelegate. Alarm or status sinks holding the same handler are left
		/// alone.
		/// </summary>
		public void remove_OnError(_IStreamDeviceEvents_OnErrorEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = m_aEventSinkHelpers.Count;
					if (0 < count)
					{
						do
						{
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnErrorDelegate != null &&
								helper.m_OnErrorDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count > 1) break;
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Log-message handlers each get their own sink on the shared connection point.
		/// </summary>
		public void add_OnLogMessage(_IStreamDeviceEvents_OnLogMessageEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IStreamDeviceEvents_SinkHelper eventSink = new _IStreamDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnLogMessageDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Removes the first matching log-message sink. If the handler was added twice, one advised
		/// sink still remains afterwards.
		/// </summary>
		public void remove_OnLogMessage(_IStreamDeviceEvents_OnLogMessageEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = m_aEventSinkHelpers.Count;
					if (0 < count)
					{
						do
						{
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnLogMessageDelegate != null &&
								helper.m_OnLogMessageDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count > 1) break;
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// An analytics-detected sink has its other seven delegates null, so it reacts only to
		/// OnAnalyticsDetected.
		/// </summary>
		public void add_OnAnalyticsDetected(_IStreamDeviceEvents_OnAnalyticsDetectedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IStreamDeviceEvents_SinkHelper eventSink = new _IStreamDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnAnalyticsDetectedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Matches only m_OnAnalyticsDetectedDelegate. A handler also added for
		/// OnAnalyticsReturnedToNormal keeps that other sink.
		/// </summary>
		public void remove_OnAnalyticsDetected(_IStreamDeviceEvents_OnAnalyticsDetectedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = m_aEventSinkHelpers.Count;
					if (0 < count)
					{
						do
						{
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnAnalyticsDetectedDelegate != null &&
								helper.m_OnAnalyticsDetectedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count > 1) break;
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// The returned-to-normal event has its own delegate field. Pairing it with
		/// OnAnalyticsDetected takes two adds and two sinks.
		/// </summary>
		public void add_OnAnalyticsReturnedToNormal(_IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IStreamDeviceEvents_SinkHelper eventSink = new _IStreamDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnAnalyticsReturnedToNormalDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// If this was the last sink of any kind, the connection point for all eight events is
		/// released here.
		/// </summary>
		public void remove_OnAnalyticsReturnedToNormal(_IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = m_aEventSinkHelpers.Count;
					if (0 < count)
					{
						do
						{
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnAnalyticsReturnedToNormalDelegate != null &&
								helper.m_OnAnalyticsReturnedToNormalDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count > 1) break;
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Input value changes follow the same advise-then-assign order as the other adds.
		/// </summary>
		public void add_OnInputValueChange(_IStreamDeviceEvents_OnInputValueChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IStreamDeviceEvents_SinkHelper eventSink = new _IStreamDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnInputValueChangeDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Scans from index 0 and stops at the first match. An equal handler later in the list
		/// stays subscribed.
		/// </summary>
		public void remove_OnInputValueChange(_IStreamDeviceEvents_OnInputValueChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = m_aEventSinkHelpers.Count;
					if (0 < count)
					{
						do
						{
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnInputValueChangeDelegate != null &&
								helper.m_OnInputValueChangeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count > 1) break;
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Status-change handlers get one sink per add, like every other event here.
		/// </summary>
		public void add_OnStatusChange(_IStreamDeviceEvents_OnStatusChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IStreamDeviceEvents_SinkHelper eventSink = new _IStreamDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnStatusChangeDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// An empty list, left when Init ran but the first Advise threw, makes count 0 and skips
		/// the scan.
		/// </summary>
		public void remove_OnStatusChange(_IStreamDeviceEvents_OnStatusChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = m_aEventSinkHelpers.Count;
					if (0 < count)
					{
						do
						{
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnStatusChangeDelegate != null &&
								helper.m_OnStatusChangeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count > 1) break;
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// This is the last of the eight add methods. Its sink carries only
		/// m_OnOutputValueChangeDelegate.
		/// </summary>
		public void add_OnOutputValueChange(_IStreamDeviceEvents_OnOutputValueChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IStreamDeviceEvents_SinkHelper eventSink = new _IStreamDeviceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnOutputValueChangeDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// After this remove, whether the connection point survives depends only on whether any
		/// other sink, for any event, was in the list.
		/// </summary>
		public void remove_OnOutputValueChange(_IStreamDeviceEvents_OnOutputValueChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = m_aEventSinkHelpers.Count;
					if (0 < count)
					{
						do
						{
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnOutputValueChangeDelegate != null &&
								helper.m_OnOutputValueChangeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count > 1) break;
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// These interface events pass on to the public add_/remove_ methods. Both routes change
		/// the same sink list.
		/// </summary>
		event _IStreamDeviceEvents_OnAlarmStatusChangeEventHandler _IStreamDeviceEvents_Event.OnAlarmStatusChange
		{
			add { add_OnAlarmStatusChange(value); }
			remove { remove_OnAlarmStatusChange(value); }
		}

		event _IStreamDeviceEvents_OnErrorEventHandler _IStreamDeviceEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		event _IStreamDeviceEvents_OnLogMessageEventHandler _IStreamDeviceEvents_Event.OnLogMessage
		{
			add { add_OnLogMessage(value); }
			remove { remove_OnLogMessage(value); }
		}

		event _IStreamDeviceEvents_OnAnalyticsDetectedEventHandler _IStreamDeviceEvents_Event.OnAnalyticsDetected
		{
			add { add_OnAnalyticsDetected(value); }
			remove { remove_OnAnalyticsDetected(value); }
		}

		event _IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler _IStreamDeviceEvents_Event.OnAnalyticsReturnedToNormal
		{
			add { add_OnAnalyticsReturnedToNormal(value); }
			remove { remove_OnAnalyticsReturnedToNormal(value); }
		}

		event _IStreamDeviceEvents_OnInputValueChangeEventHandler _IStreamDeviceEvents_Event.OnInputValueChange
		{
			add { add_OnInputValueChange(value); }
			remove { remove_OnInputValueChange(value); }
		}

		event _IStreamDeviceEvents_OnStatusChangeEventHandler _IStreamDeviceEvents_Event.OnStatusChange
		{
			add { add_OnStatusChange(value); }
			remove { remove_OnStatusChange(value); }
		}

		/// <summary>
		/// Output value changes pass on like the other seven events.
		/// </summary>
		event _IStreamDeviceEvents_OnOutputValueChangeEventHandler _IStreamDeviceEvents_Event.OnOutputValueChange
		{
			add { add_OnOutputValueChange(value); }
			remove { remove_OnOutputValueChange(value); }
		}

		/// <summary>
		/// Calling it again finds m_ConnectionPoint null and only clears fields that are already
		/// null. A later add reconnects through Init.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				// The lambda reads the cookie of each remaining sink. Any exception, including a
				// failed cast, is swallowed inside Release, and both fields still end up null.
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IStreamDeviceEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
			// Called after the lock is released, once both fields are already cleared. The runtime
			// then does not run a finalizer for this object.
			GC.SuppressFinalize(this);
		}
	}
}
