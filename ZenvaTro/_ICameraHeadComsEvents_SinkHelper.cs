/*
 * Receives the source's OnError and OnLogMessage calls and forwards each to its delegate when one
 * is set. The provider fills only one delegate per sink, so the other callback does nothing on
 * that sink. m_dwCookie holds the Advise cookie later used to unadvise it.
 */
using System.Runtime.InteropServices;

namespace ZenvaTro
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ICameraHeadComsEvents_SinkHelper : _ICameraHeadComsEvents
	{
		internal _ICameraHeadComsEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnErrorDelegate = null;
			m_OnLogMessageDelegate = null;
		}

		public int m_dwCookie;
		public _ICameraHeadComsEvents_OnErrorEventHandler m_OnErrorDelegate;
		public _ICameraHeadComsEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;

		public void OnError(string strError)
		{
			if (m_OnErrorDelegate != null) m_OnErrorDelegate(strError);
		}

		public void OnLogMessage(string strModule, string strErrorCode, string strErrorMsg, ZenvaTro.LOG_LEVEL Level)
		{
			if (m_OnLogMessageDelegate != null) m_OnLogMessageDelegate(strModule, strErrorCode, strErrorMsg, Level);
		}
	}
}
