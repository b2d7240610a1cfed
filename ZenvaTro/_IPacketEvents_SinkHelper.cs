/*
 * Sink type with no callback methods, holding only an Advise cookie that starts at zero.
 */
using System.Runtime.InteropServices;

namespace ZenvaTro
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IPacketEvents_SinkHelper : _IPacketEvents
	{
		internal _IPacketEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}

		public int m_dwCookie;
	}
}
