/*
 * Receives the four live stream callbacks and passes each to its delegate when one is set. The
 * provider sets exactly one delegate per sink, so on any given sink three of the four methods do
 * nothing.
 */
using System.Runtime.InteropServices;

namespace ZenvaTro
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ILiveStreamEvents_SinkHelper : _ILiveStreamEvents
	{
		internal _ILiveStreamEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnPacketReceivedDelegate = null;
			m_OnErrorDelegate = null;
			m_OnLogMessageDelegate = null;
			m_OnStreamHeaderReceivedDelegate = null;
		}

		/// <summary>
		/// Holds the cookie returned by Advise; the provider passes it to Unadvise when the sink is
		/// removed.
		/// </summary>
		public int m_dwCookie;
		public _ILiveStreamEvents_OnPacketReceivedEventHandler m_OnPacketReceivedDelegate;
		public _ILiveStreamEvents_OnErrorEventHandler m_OnErrorDelegate;
		public _ILiveStreamEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;
		public _ILiveStreamEvents_OnStreamHeaderReceivedEventHandler m_OnStreamHeaderReceivedDelegate;

		public void OnPacketReceived(GenericPacket pPacket)
		{
			if (m_OnPacketReceivedDelegate != null) m_OnPacketReceivedDelegate(pPacket);
		}

		public void OnError(string strError)
		{
			if (m_OnErrorDelegate != null) m_OnErrorDelegate(strError);
		}

		public void OnLogMessage(string strModule, string strErrorCode, string strErrorMsg, ZenvaTro.LOG_LEVEL Level)
		{
			if (m_OnLogMessageDelegate != null) m_OnLogMessageDelegate(strModule, strErrorCode, strErrorMsg, Level);
		}

		/// <summary>
		/// The header string is passed through unchanged; no parsing happens here.
		/// </summary>
		public void OnStreamHeaderReceived(string strXMLHeader)
		{
			if (m_OnStreamHeaderReceivedDelegate != null) m_OnStreamHeaderReceivedDelegate(strXMLHeader);
		}
	}
}
