/*
 * Receives the COM source's retrieval-stream events as one advised sink. It passes each event to
 * the matching delegate only if that delegate is set, so events the provider set nothing for are
 * dropped without error. ClassInterfaceType.None means COM reaches the sink only through the event
 * interface it implements.
 */
using System.Runtime.InteropServices;

namespace ZenvaTro
{
	/// <summary>
	/// Every retrieval-stream sink receives all six events, but only the one delegate set by its
	/// provider is non-null.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IRetrievalStreamEvents_SinkHelper : _IRetrievalStreamEvents
	{
		/// <summary>
		/// The constructor is internal, so only code in this assembly creates sinks. The provider
		/// then overwrites the cookie and one delegate.
		/// </summary>
		internal _IRetrievalStreamEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnPacketReceivedDelegate = null;
			m_OnErrorDelegate = null;
			m_OnLogMessageDelegate = null;
			m_OnStreamHeaderReceivedDelegate = null;
			m_OnGOVPacketReceivedDelegate = null;
			m_OnError2Delegate = null;
		}

		public int m_dwCookie;
		public _IRetrievalStreamEvents_OnPacketReceivedEventHandler m_OnPacketReceivedDelegate;
		public _IRetrievalStreamEvents_OnErrorEventHandler m_OnErrorDelegate;
		public _IRetrievalStreamEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;
		public _IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler m_OnStreamHeaderReceivedDelegate;
		public _IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler m_OnGOVPacketReceivedDelegate;
		public _IRetrievalStreamEvents_OnError2EventHandler m_OnError2Delegate;

		public void OnPacketReceived(GenericPacket Packet)
		{
			if (m_OnPacketReceivedDelegate != null) m_OnPacketReceivedDelegate(Packet);
		}

		public void OnError(string bstrError)
		{
			if (m_OnErrorDelegate != null) m_OnErrorDelegate(bstrError);
		}

		public void OnLogMessage(string sMsg, string sTimestamp, string sMsgType, ZenvaTro.LOG_LEVEL eLogLevel)
		{
			if (m_OnLogMessageDelegate != null) m_OnLogMessageDelegate(sMsg, sTimestamp, sMsgType, eLogLevel);
		}

		public void OnStreamHeaderReceived(string bstrStreamHeader)
		{
			if (m_OnStreamHeaderReceivedDelegate != null) m_OnStreamHeaderReceivedDelegate(bstrStreamHeader);
		}

		/// <summary>
		/// The array is passed by ref. If the handler assigns a new array, that new array is what
		/// the caller gets back.
		/// </summary>
		public void OnGOVPacketReceived(ref System.Array arrGOVBytesPacket, string bstrGOVHeaderPkt)
		{
			if (m_OnGOVPacketReceivedDelegate != null) m_OnGOVPacketReceivedDelegate(ref arrGOVBytesPacket, bstrGOVHeaderPkt);
		}

		public void OnError2(string bstrError)
		{
			if (m_OnError2Delegate != null) m_OnError2Delegate(bstrError);
		}
	}
}
