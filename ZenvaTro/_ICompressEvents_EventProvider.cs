/*
 * Connects .NET OnLogMessage handlers to a COM event source. The first add looks up the connection
 * point; each add advises a new sink helper and records it, and each remove unadvises the first
 * sink whose delegate equals the handler. When the last sink goes, the connection point is
 * released and the list nulled, so the next add runs Init again. Every change to these fields
 * happens under a lock on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ZenvaTro
{
	internal sealed class _ICompressEvents_EventProvider : _ICompressEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		public _ICompressEvents_EventProvider(object objSource)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
		}

		private void Init()
		{
			IConnectionPoint tmp = null;
			// The byte array forms the ID of the outgoing interface to find; a lookup that throws
			// leaves both fields null.
			Guid tmpGuid = new Guid(new byte[] {208, 85, 156, 227, 121, 211, 41, 75, 184, 250, 6, 50, 61, 11, 6, 130});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_OnLogMessage(_ICompressEvents_OnLogMessageEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_ICompressEvents_SinkHelper eventSink = new _ICompressEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnLogMessageDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		public void remove_OnLogMessage(_ICompressEvents_OnLogMessageEventHandler handler)
		{
			lock (this)
			{
				// A null list means no handler was ever added or the last one was already removed;
				// the call then does nothing.
				if (m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = m_aEventSinkHelpers.Count;
					if (0 < count)
					{
						do
						{
							_ICompressEvents_SinkHelper helper = (_ICompressEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnLogMessageDelegate != null && 
								helper.m_OnLogMessageDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);	
								// Example: with two sinks, count is 2, so this breaks and keeps
								// the connection point; with one sink, the teardown below runs.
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

		event _ICompressEvents_OnLogMessageEventHandler _ICompressEvents_Event.OnLogMessage
		{
			add { add_OnLogMessage(value); }
			remove { remove_OnLogMessage(value); }
		}

		public void Dispose()
		{
			lock (this)
			{
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_ICompressEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
			GC.SuppressFinalize(this);
		}
	}
}
