/*
 * Connects .NET handlers for two callbacks, OnError and OnLogMessage, to a COM event source
 * through its connection point. The explicit event accessors forward to the add_/remove_ methods.
 * The first add looks up the connection point; each add then creates its own sink helper, advises
 * it and keeps it in a list together with its cookie. Removing a handler unadvises the first
 * matching sink, and removing the last sink also releases the connection point and nulls the list,
 * so a later add starts over. Add, remove and Dispose all lock the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ZenvaTro
{
	internal sealed class _ICameraHeadComsEvents_EventProvider : _ICameraHeadComsEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		public _ICameraHeadComsEvents_EventProvider(object objSource)
		{
			// Throws InvalidCastException here if the source does not expose a connection-point
			// container.
			m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
		}

		private void Init()
		{
			IConnectionPoint tmp = null;
			// The 16 bytes form the ID passed to FindConnectionPoint; if the lookup throws,
			// neither field is set and the next add tries Init again.
			Guid tmpGuid = new Guid(new byte[] {233, 75, 77, 49, 158, 218, 101, 79, 175, 97, 209, 129, 113, 60, 149, 180});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_OnError(_ICameraHeadComsEvents_OnErrorEventHandler handler)
		{
			lock (this)
			{
				// Each handler gets its own sink and its own Advise cookie, so adding the same
				// handler twice makes two sinks, and each needs its own remove.
				if (m_ConnectionPoint == null) Init();
				_ICameraHeadComsEvents_SinkHelper eventSink = new _ICameraHeadComsEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				// The delegate is stored after Advise; a callback arriving in between finds it
				// null and is dropped by the sink's null check.
				eventSink.m_OnErrorDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		public void remove_OnError(_ICameraHeadComsEvents_OnErrorEventHandler handler)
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
							_ICameraHeadComsEvents_SinkHelper helper = (_ICameraHeadComsEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Delegate equality compares target and method, so a new delegate for
							// the same method and target matches; only the first match in list
							// order is removed.
							if (helper.m_OnErrorDelegate != null && 
								helper.m_OnErrorDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);	
								// count was read before RemoveAt: with 2 sinks, removing one
								// leaves 1 and keeps the connection point; with 1 sink, control
								// falls through to the teardown below.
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

		public void add_OnLogMessage(_ICameraHeadComsEvents_OnLogMessageEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_ICameraHeadComsEvents_SinkHelper eventSink = new _ICameraHeadComsEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnLogMessageDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		public void remove_OnLogMessage(_ICameraHeadComsEvents_OnLogMessageEventHandler handler)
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
							_ICameraHeadComsEvents_SinkHelper helper = (_ICameraHeadComsEvents_SinkHelper)m_aEventSinkHelpers[index];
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

		event _ICameraHeadComsEvents_OnErrorEventHandler _ICameraHeadComsEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		event _ICameraHeadComsEvents_OnLogMessageEventHandler _ICameraHeadComsEvents_Event.OnLogMessage
		{
			add { add_OnLogMessage(value); }
			remove { remove_OnLogMessage(value); }
		}

		public void Dispose()
		{
			lock (this)
			{
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_ICameraHeadComsEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
			GC.SuppressFinalize(this);
		}
	}
}
