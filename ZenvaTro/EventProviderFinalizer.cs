using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

[assembly: InternalsVisibleTo("Interop.READAPTERLib")]

namespace ZenvaTro
{
	/// <summary>
	/// How an event provider that connects lets its sinks go, under the provider's lock: unadvise
	/// every sink still in the list, release the connection point, and leave both fields null, so
	/// that a later add starts again through Init. The READAPTERLib providers do this in their
	/// finalizer, which their Dispose runs; the ZenvaTro ones in their Dispose.
	/// </summary>
	internal static class EventProviderFinalizer
	{
		internal static void Release(ref IConnectionPoint connectionPoint, ref ArrayList sinkHelpers, Func<object, int> cookie)
		{
			try
			{
				if (connectionPoint != null)
				{
					foreach (object sinkHelper in sinkHelpers)
					{
						connectionPoint.Unadvise(cookie(sinkHelper));
					}
					Marshal.ReleaseComObject(connectionPoint);
				}
			}
			catch (Exception)
			{
				// Neither a finalizer nor Dispose may throw, so a failure here goes no further.
			}
			finally
			{
				connectionPoint = null;
				sinkHelpers = null;
			}
		}
	}
}
