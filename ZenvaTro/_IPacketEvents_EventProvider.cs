/*
 * Keeps the event source cast to a connection-point container. Its private Init looks up one
 * connection point by a fixed ID and starts an empty sink list. Dispose only calls
 * GC.SuppressFinalize and touches no COM state.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace ZenvaTro
{
	internal sealed class _IPacketEvents_EventProvider : _IPacketEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		public _IPacketEvents_EventProvider(object objSource)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
		}

		private void Init()
		{
			IConnectionPoint tmp = null;
			Guid tmpGuid = new Guid(new byte[] {161, 24, 16, 111, 63, 253, 226, 71, 170, 187, 73, 104, 216, 214, 136, 143});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
