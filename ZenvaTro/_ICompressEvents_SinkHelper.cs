/*
 * Sink object advised on the compress event source: OnLogMessage forwards its four arguments to
 * the stored delegate, or does nothing when none is set. m_dwCookie holds its Advise cookie.
 */
using System.Runtime.InteropServices;

namespace ZenvaTro
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ICompressEvents_SinkHelper : _ICompressEvents
	{
		internal _ICompressEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnLogMessageDelegate = null;
		}

		public int m_dwCookie;
		public _ICompressEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;

		public void OnLogMessage(string strModule, string strErrorCode, string strErrorMsg, ZenvaTro.LOG_LEVEL Level)
		{
			if (m_OnLogMessageDelegate != null) m_OnLogMessageDelegate(strModule, strErrorCode, strErrorMsg, Level);
		}
	}
}
