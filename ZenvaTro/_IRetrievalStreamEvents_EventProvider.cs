/*
 * Connects managed handlers to a COM source's retrieval-stream events. The constructor keeps the
 * source as a connection point container. The first add calls Init to find the connection point
 * and create the sink list, and each add advises a new sink helper that carries one handler. Each
 * remove finds the first sink holding an equal handler and unadvises it; if that was the last
 * sink, it releases the connection point and sets both fields to null, so the next add starts
 * over. Every method locks the provider itself, so on one provider they run one at a time.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ZenvaTro
{
	/// <summary>
	/// All six retrieval-stream events share one connection point and one list of sinks, with one sink
	/// for each subscribed handler.
	/// </summary>
	internal sealed class _IRetrievalStreamEvents_EventProvider : _IRetrievalStreamEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and only read after that, by Init, each time the connection
		/// point has to be found again.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Null until the first add, and null again after the last remove or Dispose. When it is
		/// not null, it holds one sink helper for each subscribed handler, in the order they were
		/// added.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Every add tests this against null to decide whether Init must run. It and the sink list
		/// are set together and cleared together.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// The cast throws InvalidCastException if the source does not implement
		/// IConnectionPointContainer. A wrong source therefore fails here, not at the first add.
		/// </summary>
		public _IRetrievalStreamEvents_EventProvider(object objSource)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
		}

		/// <summary>
		/// Assigns m_ConnectionPoint before creating the list. If FindConnectionPoint throws,
		/// neither field changes, and the next add runs Init again.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmp = null;
			// These 16 bytes build the IID of the outgoing interface whose connection point is
			// requested.
			Guid tmpGuid = new Guid(new byte[] {201, 225, 71, 162, 75, 3, 109, 68, 166, 27, 194, 230, 193, 188, 13, 199});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Every call makes a new sink. Adding the same handler twice therefore advises two sinks,
		/// and the handler then runs twice for each event.
		/// </summary>
		public void add_OnPacketReceived(_IRetrievalStreamEvents_OnPacketReceivedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IRetrievalStreamEvents_SinkHelper eventSink = new _IRetrievalStreamEvents_SinkHelper();
				int cookie = 0;
				// The sink is advised before its delegate is set. An event that arrives in between
				// reaches the sink, finds the delegate null, and is ignored. If Advise throws, the
				// sink is never put in the list.
				m_ConnectionPoint.Advise(eventSink, out cookie);
				// The cookie is stored on the sink so that remove and Release can unadvise exactly
				// this connection.
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnPacketReceivedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Removes at most one sink: the first one whose OnPacketReceived delegate equals handler.
		/// A null handler, or one that was never added, matches nothing, and the call has no
		/// effect.
		/// </summary>
		public void remove_OnPacketReceived(_IRetrievalStreamEvents_OnPacketReceivedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index = 0;
					// count holds the size before anything is removed. After a match, it decides
					// whether the connection point is still needed.
					int count = m_aEventSinkHelpers.Count;
					// An empty list can remain when Init ran but the first Advise threw. In that
					// case there is nothing to scan.
					if (0 < count)
					{
						do
						{
							_IRetrievalStreamEvents_SinkHelper helper = (_IRetrievalStreamEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Sinks made by the other add methods have this delegate null and are
							// skipped. A remove only ever takes out a sink for its own event.
							if (helper.m_OnPacketReceivedDelegate != null &&
								helper.m_OnPacketReceivedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// Example: with sinks [packet, error], remove_OnError matches the
								// second one. count is 2, so the loop stops here and the
								// connection point stays for the packet sink. With only [error],
								// count is 1, and the lines below release the connection point.
								if (count > 1) break;
								// After the last sink is unadvised, the COM reference to the
								// connection point is released and both fields are set to null. A
								// later add then goes through Init again.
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
		/// Same steps as add_OnPacketReceived. Only the delegate field set on the new sink differs,
		/// and that field is what lets remove_OnError find it.
		/// </summary>
		public void add_OnError(_IRetrievalStreamEvents_OnErrorEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IRetrievalStreamEvents_SinkHelper eventSink = new _IRetrievalStreamEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnErrorDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Matches on m_OnErrorDelegate. Removing the last remaining sink, whatever its event,
		/// releases the connection point that all six events share.
		/// </summary>
		public void remove_OnError(_IRetrievalStreamEvents_OnErrorEventHandler handler)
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
							_IRetrievalStreamEvents_SinkHelper helper = (_IRetrievalStreamEvents_SinkHelper)m_aEventSinkHelpers[index];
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

		public void add_OnLogMessage(_IRetrievalStreamEvents_OnLogMessageEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IRetrievalStreamEvents_SinkHelper eventSink = new _IRetrievalStreamEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnLogMessageDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		/// <summary>
		/// Each log-message sink is matched on its own delegate. A handler that was added for log
		/// messages and for errors needs one remove of each kind.
		/// </summary>
		public void remove_OnLogMessage(_IRetrievalStreamEvents_OnLogMessageEventHandler handler)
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
							_IRetrievalStreamEvents_SinkHelper helper = (_IRetrievalStreamEvents_SinkHelper)m_aEventSinkHelpers[index];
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

		public void add_OnStreamHeaderReceived(_IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IRetrievalStreamEvents_SinkHelper eventSink = new _IRetrievalStreamEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnStreamHeaderReceivedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		public void remove_OnStreamHeaderReceived(_IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler handler)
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
							_IRetrievalStreamEvents_SinkHelper helper = (_IRetrievalStreamEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnStreamHeaderReceivedDelegate != null &&
								helper.m_OnStreamHeaderReceivedDelegate.Equals(handler))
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
		/// A GOV-packet sink has its other five delegates left null, so it reacts only to
		/// OnGOVPacketReceived.
		/// </summary>
		public void add_OnGOVPacketReceived(_IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IRetrievalStreamEvents_SinkHelper eventSink = new _IRetrievalStreamEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnGOVPacketReceivedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		public void remove_OnGOVPacketReceived(_IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler handler)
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
							_IRetrievalStreamEvents_SinkHelper helper = (_IRetrievalStreamEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnGOVPacketReceivedDelegate != null &&
								helper.m_OnGOVPacketReceivedDelegate.Equals(handler))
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
		/// OnError2 uses a delegate field separate from OnError. A handler added here is removed
		/// only by remove_OnError2.
		/// </summary>
		public void add_OnError2(_IRetrievalStreamEvents_OnError2EventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IRetrievalStreamEvents_SinkHelper eventSink = new _IRetrievalStreamEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnError2Delegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		public void remove_OnError2(_IRetrievalStreamEvents_OnError2EventHandler handler)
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
							_IRetrievalStreamEvents_SinkHelper helper = (_IRetrievalStreamEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnError2Delegate != null &&
								helper.m_OnError2Delegate.Equals(handler))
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
		/// These interface events pass on to the public add_/remove_ methods. Subscribing through
		/// the interface and calling the methods directly leave the same state.
		/// </summary>
		event _IRetrievalStreamEvents_OnPacketReceivedEventHandler _IRetrievalStreamEvents_Event.OnPacketReceived
		{
			add { add_OnPacketReceived(value); }
			remove { remove_OnPacketReceived(value); }
		}

		event _IRetrievalStreamEvents_OnErrorEventHandler _IRetrievalStreamEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		event _IRetrievalStreamEvents_OnLogMessageEventHandler _IRetrievalStreamEvents_Event.OnLogMessage
		{
			add { add_OnLogMessage(value); }
			remove { remove_OnLogMessage(value); }
		}

		event _IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler _IRetrievalStreamEvents_Event.OnStreamHeaderReceived
		{
			add { add_OnStreamHeaderReceived(value); }
			remove { remove_OnStreamHeaderReceived(value); }
		}

		event _IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler _IRetrievalStreamEvents_Event.OnGOVPacketReceived
		{
			add { add_OnGOVPacketReceived(value); }
			remove { remove_OnGOVPacketReceived(value); }
		}

		event _IRetrievalStreamEvents_OnError2EventHandler _IRetrievalStreamEvents_Event.OnError2
		{
			add { add_OnError2(value); }
			remove { remove_OnError2(value); }
		}

		/// <summary>
		/// A second call finds the connection point null and only clears fields that are already
		/// null. Dispose does not block later adds; one after Dispose runs Init and connects again.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IRetrievalStreamEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
			// Called outside the lock, after both fields have been cleared. The runtime then does
			// not run a finalizer for this object.
			GC.SuppressFinalize(this);
		}
	}
}
