/*
 * Connects .NET handlers for four callbacks of a live stream source (packet received, error, log
 * message and stream header received) to its COM connection point. All four events share one
 * connection point, one sink list and one lock. Each add creates a sink that carries only that
 * event's delegate and advises it separately, so each sink responds only to the callback whose
 * delegate it holds. Removal searches the shared list using the delegate field of its own event.
 * Remove releases the connection point only when the shared list holds a single sink, whichever
 * event that sink belongs to.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ZenvaTro
{
	internal sealed class _ILiveStreamEvents_EventProvider : _ILiveStreamEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		public _ILiveStreamEvents_EventProvider(object objSource)
		{
			// The source must expose a connection-point container, or this cast throws.
			m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
		}

		private void Init()
		{
			IConnectionPoint tmp = null;
			// These bytes form the ID handed to FindConnectionPoint. Init runs on the first add of
			// any of the four events, and again after the shared list has been emptied.
			Guid tmpGuid = new Guid(new byte[] {3, 57, 37, 174, 235, 135, 119, 77, 133, 206, 194, 58, 60, 209, 69, 92});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_OnPacketReceived(_ILiveStreamEvents_OnPacketReceivedEventHandler handler)
		{
			lock (this)
			{
				// Shares the lazy lookup with the other three add methods, so subscribing to any
				// event first sets up the connection point for all.
				if (m_ConnectionPoint == null) Init();
				_ILiveStreamEvents_SinkHelper eventSink = new _ILiveStreamEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				// Only the packet delegate is set; the other three stay null, so this sink ignores
				// errors, log messages and headers.
				eventSink.m_OnPacketReceivedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		public void remove_OnPacketReceived(_ILiveStreamEvents_OnPacketReceivedEventHandler handler)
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
							_ILiveStreamEvents_SinkHelper helper = (_ILiveStreamEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Sinks added for other events have a null packet delegate and are
							// skipped here.
							if (helper.m_OnPacketReceivedDelegate != null && 
								helper.m_OnPacketReceivedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);	
								// count is the size of the shared list before RemoveAt. With one
								// packet sink and one error sink, removing the packet handler
								// breaks here, and the error sink keeps the connection point
								// alive.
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

		public void add_OnError(_ILiveStreamEvents_OnErrorEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_ILiveStreamEvents_SinkHelper eventSink = new _ILiveStreamEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				// Same pattern as the packet add, storing only the error delegate.
				eventSink.m_OnErrorDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		public void remove_OnError(_ILiveStreamEvents_OnErrorEventHandler handler)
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
							_ILiveStreamEvents_SinkHelper helper = (_ILiveStreamEvents_SinkHelper)m_aEventSinkHelpers[index];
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

		public void add_OnLogMessage(_ILiveStreamEvents_OnLogMessageEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_ILiveStreamEvents_SinkHelper eventSink = new _ILiveStreamEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				// The log delegate is assigned after Advise; a log call in that gap finds a null
				// delegate and is dropped.
				eventSink.m_OnLogMessageDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		public void remove_OnLogMessage(_ILiveStreamEvents_OnLogMessageEventHandler handler)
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
							_ILiveStreamEvents_SinkHelper helper = (_ILiveStreamEvents_SinkHelper)m_aEventSinkHelpers[index];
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

		public void add_OnStreamHeaderReceived(_ILiveStreamEvents_OnStreamHeaderReceivedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_ILiveStreamEvents_SinkHelper eventSink = new _ILiveStreamEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				// Only the header delegate is stored, so this sink reacts to
				// OnStreamHeaderReceived alone.
				eventSink.m_OnStreamHeaderReceivedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		public void remove_OnStreamHeaderReceived(_ILiveStreamEvents_OnStreamHeaderReceivedEventHandler handler)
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
							_ILiveStreamEvents_SinkHelper helper = (_ILiveStreamEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnStreamHeaderReceivedDelegate != null && 
								helper.m_OnStreamHeaderReceivedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);	
								// The teardown below nulls m_aEventSinkHelpers, so any later
								// remove for any of the four events returns at once, and any later
								// add rebuilds through Init.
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
		/// Each explicit event forwards to its public add_/remove_ pair, so subscribing through the
		/// interface and calling the methods directly behave the same.
		/// </summary>
		event _ILiveStreamEvents_OnPacketReceivedEventHandler _ILiveStreamEvents_Event.OnPacketReceived
		{
			add { add_OnPacketReceived(value); }
			remove { remove_OnPacketReceived(value); }
		}

		event _ILiveStreamEvents_OnErrorEventHandler _ILiveStreamEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		event _ILiveStreamEvents_OnLogMessageEventHandler _ILiveStreamEvents_Event.OnLogMessage
		{
			add { add_OnLogMessage(value); }
			remove { remove_OnLogMessage(value); }
		}

		event _ILiveStreamEvents_OnStreamHeaderReceivedEventHandler _ILiveStreamEvents_Event.OnStreamHeaderReceived
		{
			add { add_OnStreamHeaderReceived(value); }
			remove { remove_OnStreamHeaderReceived(value); }
		}

		/// <summary>
		/// Sinks still advised at this point are unadvised, and the connection point is released.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				// The cookie lambda casts each entry to the live stream sink type, which holds for
				// every entry because all four add methods store that type.
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_ILiveStreamEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
			GC.SuppressFinalize(this);
		}
	}
}
