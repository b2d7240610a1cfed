/*
 * Connects .NET OnLogMessage handlers to a COM event source for the draw-annotations interface.
 * The connection point is looked up on the first add. Each add then advises a separate sink helper
 * holding the handler and records it; each remove unadvises the first sink whose delegate equals
 * the handler. When the removed sink was the last one, the connection point is released and the
 * list nulled, so the next add calls Init again. The instance itself serves as the lock.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ZenvaTro
{
	internal sealed class _IDrawAnnotationsEvents_EventProvider : _IDrawAnnotationsEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		public _IDrawAnnotationsEvents_EventProvider(object objSource)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
		}

		private void Init()
		{
			IConnectionPoint tmp = null;
			Guid tmpGuid = new Guid(new byte[] {99, 47, 66, 151, 100, 161, 165, 71, 135, 70, 238, 143, 58, 50, 43, 117});
			// These bytes form the ID handed to FindConnectionPoint; if it throws, neither field
			// changes.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_OnLogMessage(_IDrawAnnotationsEvents_OnLogMessageEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IDrawAnnotationsEvents_SinkHelper eventSink = new _IDrawAnnotationsEvents_SinkHelper();
				int cookie = 0;
				// The cookie from Advise is stored on the sink so remove can later pass it to
				// Unadvise.
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnLogMessageDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}

		public void remove_OnLogMessage(_IDrawAnnotationsEvents_OnLogMessageEventHandler handler)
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
							_IDrawAnnotationsEvents_SinkHelper helper = (_IDrawAnnotationsEvents_SinkHelper)m_aEventSinkHelpers[index];
							// A null delegate is skipped; otherwise delegate equality, comparing
							// target and method, decides the match.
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

		event _IDrawAnnotationsEvents_OnLogMessageEventHandler _IDrawAnnotationsEvents_Event.OnLogMessage
		{
			add { add_OnLogMessage(value); }
			remove { remove_OnLogMessage(value); }
		}

		/// <summary>
		/// There is no finalizer: Dispose unadvises the sinks and releases the connection point.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				// Runs under the same lock as add and remove, so no subscription change overlaps
				// the release; the lambda yields each sink's cookie.
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IDrawAnnotationsEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
			GC.SuppressFinalize(this);
		}
	}
}
