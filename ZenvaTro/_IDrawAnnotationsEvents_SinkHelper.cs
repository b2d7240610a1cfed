/*
 * Sink advised on the draw-annotations event source. OnLogMessage forwards its four arguments to
 * the stored delegate, or does nothing if the delegate is null; m_dwCookie keeps the Advise
 * cookie.
 */
using System.Runtime.InteropServices;

namespace ZenvaTro
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IDrawAnnotationsEvents_SinkHelper : _IDrawAnnotationsEvents
	{
		internal _IDrawAnnotationsEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnLogMessageDelegate = null;
		}

		public int m_dwCookie;
		public _IDrawAnnotationsEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;

		public void OnLogMessage(string strModule, string strErrorCode, string strErrorMsg, ZenvaTro.LOG_LEVEL Level)
		{
			if (m_OnLogMessageDelegate != null) m_OnLogMessageDelegate(strModule, strErrorCode, strErrorMsg, Level);
		}
	}
}
