/*
 * Sink object advised on the decompress event source. OnLogMessage passes its four arguments to
 * the stored delegate and ignores the call when none is set; m_dwCookie keeps the Advise cookie.
 */
using System.Runtime.InteropServices;

namespace ZenvaTro
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IDecompressEvents_SinkHelper : _IDecompressEvents
	{
		internal _IDecompressEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnLogMessageDelegate = null;
		}

		public int m_dwCookie;
		public _IDecompressEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;

		public void OnLogMessage(string strModule, string strErrorCode, string strErrorMsg, ZenvaTro.LOG_LEVEL Level)
		{
			if (m_OnLogMessageDelegate != null) m_OnLogMessageDelegate(strModule, strErrorCode, strErrorMsg, Level);
		}
	}
}
