/*
 * Completes the READAPTERLib event providers. Each explicit event of a provider's _Event interface
 * passes subscribe and unsubscribe on to that provider's add_X and remove_X methods. Each
 * finalizer locks the provider object and gives its connection point and sink list to
 * EventProviderFinalizer.Release. Subscribing through the interface therefore follows the same
 * path as calling add_X directly, and both affect the same connection point and sink list. The
 * finalizers differ only in the sink helper type they cast to when reading cookies. That type has
 * to match what the provider's add methods store in m_aEventSinkHelpers.
 */
namespace READAPTERLib
{
	using ZenvaTro;

	/// <summary>
	/// The other part of each event provider: its finalizer and, for a provider written as add_X
	/// and remove_X methods, the events of its _Event interface, each going through those methods.
	/// </summary>
	internal sealed partial class _IRetrievalStreamEvents_EventProvider
	{
		/// <summary>
		/// This is an explicit implementation, so the event can be reached only through a
		/// _IRetrievalStreamEvents_Event reference. Using += or -= on it becomes
		/// add_OnPacketReceived or remove_OnPacketReceived, with the handler passed as value.
		/// </summary>
		event _IRetrievalStreamEvents_OnPacketReceivedEventHandler _IRetrievalStreamEvents_Event.OnPacketReceived
		{
			add { add_OnPacketReceived(value); }
			remove { remove_OnPacketReceived(value); }
		}

		event _IRetrievalStreamEvents_OnErrorEventHandler _IRetrievalStreamEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		/// <summary>
		/// Each accessor passes on the same delegate it receives. A later -= therefore matches an
		/// earlier += only if the two delegates compare equal.
		/// </summary>
		event _IRetrievalStreamEvents_OnLogMessageEventHandler _IRetrievalStreamEvents_Event.OnLogMessage
		{
			add { add_OnLogMessage(value); }
			remove { remove_OnLogMessage(value); }
		}

		event _IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler _IRetrievalStreamEvents_Event.OnStreamHeaderReceived
		{
			add { add_OnStreamHeaderReceived(value); }
			remove { remove_OnStreamHeaderReceived(value); }
		}

		event _IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler _IRetrievalStreamEvents_Event.OnGOVPacketReceived
		{
			add { add_OnGOVPacketReceived(value); }
			remove { remove_OnGOVPacketReceived(value); }
		}

		/// <summary>
		/// OnError2 has its own pair of methods, separate from OnError. A handler subscribed here
		/// is taken out only by unsubscribing OnError2.
		/// </summary>
		event _IRetrievalStreamEvents_OnError2EventHandler _IRetrievalStreamEvents_Event.OnError2
		{
			add { add_OnError2(value); }
			remove { remove_OnError2(value); }
		}

		/// <summary>
		/// Runs on the finalizer thread once the provider is unreachable. Release unadvises each
		/// sink still in the list and clears both fields, even when a COM call throws.
		/// </summary>
		~_IRetrievalStreamEvents_EventProvider()
		{
			lock (this)
			{
				// The lambda casts each list entry to this provider's sink type to read the cookie
				// given by Advise. The cast runs inside Release's try, so a failure there is
				// swallowed and the fields are still set to null.
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IRetrievalStreamEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _IRapidEyeAlarmHandlerEvents_EventProvider
	{
		/// <summary>
		/// The alarm-handler provider passes on two events, each to its own add_/remove_ pair, in
		/// the same way as the retrieval-stream provider above.
		/// </summary>
		event _IRapidEyeAlarmHandlerEvents_OnAlarmStatusEventHandler _IRapidEyeAlarmHandlerEvents_Event.OnAlarmStatus
		{
			add { add_OnAlarmStatus(value); }
			remove { remove_OnAlarmStatus(value); }
		}

		event _IRapidEyeAlarmHandlerEvents_OnErrorEventHandler _IRapidEyeAlarmHandlerEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		~_IRapidEyeAlarmHandlerEvents_EventProvider()
		{
			lock (this)
			{
				// This is the same release as the retrieval-stream finalizer. Only the sink type
				// in the cast differs.
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IRapidEyeAlarmHandlerEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _IRapidEyeClipHandlerEvents_EventProvider
	{
		event _IRapidEyeClipHandlerEvents_OnErrorEventHandler _IRapidEyeClipHandlerEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		/// <summary>
		/// OnPacketRead passes to add_OnPacketRead and remove_OnPacketRead. It is a separate event
		/// from OnError on this interface.
		/// </summary>
		event _IRapidEyeClipHandlerEvents_OnPacketReadEventHandler _IRapidEyeClipHandlerEvents_Event.OnPacketRead
		{
			add { add_OnPacketRead(value); }
			remove { remove_OnPacketRead(value); }
		}

		~_IRapidEyeClipHandlerEvents_EventProvider()
		{
			lock (this)
			{
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IRapidEyeClipHandlerEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _ISynchronousRetrievalStreamsEvents_EventProvider
	{
		event _ISynchronousRetrievalStreamsEvents_OnErrorEventHandler _ISynchronousRetrievalStreamsEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		/// <summary>
		/// This OnPacketReceived belongs to the synchronous-streams interface. It has nothing to do
		/// with the retrieval-stream event of the same name.
		/// </summary>
		event _ISynchronousRetrievalStreamsEvents_OnPacketReceivedEventHandler _ISynchronousRetrievalStreamsEvents_Event.OnPacketReceived
		{
			add { add_OnPacketReceived(value); }
			remove { remove_OnPacketReceived(value); }
		}

		~_ISynchronousRetrievalStreamsEvents_EventProvider()
		{
			lock (this)
			{
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_ISynchronousRetrievalStreamsEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _IRapidEyeConfigurationEvents_EventProvider
	{
		event _IRapidEyeConfigurationEvents_OnErrorEventHandler _IRapidEyeConfigurationEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		/// <summary>
		/// Even a provider with a single event still owns a connection point and sink list that
		/// have to be let go here.
		/// </summary>
		~_IRapidEyeConfigurationEvents_EventProvider()
		{
			lock (this)
			{
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IRapidEyeConfigurationEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _ILiveStreamEvents_EventProvider
	{
		event _ILiveStreamEvents_OnPacketReceivedEventHandler _ILiveStreamEvents_Event.OnPacketReceived
		{
			add { add_OnPacketReceived(value); }
			remove { remove_OnPacketReceived(value); }
		}

		event _ILiveStreamEvents_OnErrorEventHandler _ILiveStreamEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		event _ILiveStreamEvents_OnLogMessageEventHandler _ILiveStreamEvents_Event.OnLogMessage
		{
			add { add_OnLogMessage(value); }
			remove { remove_OnLogMessage(value); }
		}

		/// <summary>
		/// OnStreamHeaderReceived passes on like the other live-stream events. All four use the one
		/// connection point this provider keeps.
		/// </summary>
		event _ILiveStreamEvents_OnStreamHeaderReceivedEventHandler _ILiveStreamEvents_Event.OnStreamHeaderReceived
		{
			add { add_OnStreamHeaderReceived(value); }
			remove { remove_OnStreamHeaderReceived(value); }
		}

		~_ILiveStreamEvents_EventProvider()
		{
			lock (this)
			{
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_ILiveStreamEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _IDrawAnnotationsEvents_EventProvider
	{
		event _IDrawAnnotationsEvents_OnLogMessageEventHandler _IDrawAnnotationsEvents_Event.OnLogMessage
		{
			add { add_OnLogMessage(value); }
			remove { remove_OnLogMessage(value); }
		}

		~_IDrawAnnotationsEvents_EventProvider()
		{
			lock (this)
			{
				// The lock is taken on the provider itself, so Release does not run while another
				// holder of that lock is still in the middle of changing the fields.
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IDrawAnnotationsEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _IDecompressEvents_EventProvider
	{
		event _IDecompressEvents_OnLogMessageEventHandler _IDecompressEvents_Event.OnLogMessage
		{
			add { add_OnLogMessage(value); }
			remove { remove_OnLogMessage(value); }
		}

		~_IDecompressEvents_EventProvider()
		{
			lock (this)
			{
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IDecompressEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _IAdaptorEvents_EventProvider
	{
		event _IAdaptorEvents_OnLogMessageEventHandler _IAdaptorEvents_Event.OnLogMessage
		{
			add { add_OnLogMessage(value); }
			remove { remove_OnLogMessage(value); }
		}

		/// <summary>
		/// OnDiscoveredStreamDevice passes on like OnLogMessage. Unsubscribing one of them leaves
		/// the sinks of the other in place.
		/// </summary>
		event _IAdaptorEvents_OnDiscoveredStreamDeviceEventHandler _IAdaptorEvents_Event.OnDiscoveredStreamDevice
		{
			add { add_OnDiscoveredStreamDevice(value); }
			remove { remove_OnDiscoveredStreamDevice(value); }
		}

		~_IAdaptorEvents_EventProvider()
		{
			lock (this)
			{
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IAdaptorEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _ICreateClipEvents_EventProvider
	{
		event _ICreateClipEvents_OnErrorEventHandler _ICreateClipEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		event _ICreateClipEvents_OnClipDoneEventHandler _ICreateClipEvents_Event.OnClipDone
		{
			add { add_OnClipDone(value); }
			remove { remove_OnClipDone(value); }
		}

		/// <summary>
		/// Progress handlers are registered through add_OnDownloadClipProgress in the same way as
		/// the clip-done and error handlers.
		/// </summary>
		event _ICreateClipEvents_OnDownloadClipProgressEventHandler _ICreateClipEvents_Event.OnDownloadClipProgress
		{
			add { add_OnDownloadClipProgress(value); }
			remove { remove_OnDownloadClipProgress(value); }
		}

		~_ICreateClipEvents_EventProvider()
		{
			lock (this)
			{
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_ICreateClipEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _IStreamDeviceEvents_EventProvider
	{
		/// <summary>
		/// This provider declares no events in this part, only its finalizer. The release it runs
		/// still needs m_ConnectionPoint and m_aEventSinkHelpers.
		/// </summary>
		~_IStreamDeviceEvents_EventProvider()
		{
			lock (this)
			{
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IStreamDeviceEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _ICameraHeadComsEvents_EventProvider
	{
		~_ICameraHeadComsEvents_EventProvider()
		{
			lock (this)
			{
				// The cast to _ICameraHeadComsEvents_SinkHelper has to match the sinks this
				// provider adds, or reading the cookie fails and Release swallows the error.
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_ICameraHeadComsEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _IRapidEyeSearchEvents_EventProvider
	{
		~_IRapidEyeSearchEvents_EventProvider()
		{
			lock (this)
			{
				// This follows the same pattern for the search provider. Afterwards both fields
				// are null, whatever state they were in before.
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IRapidEyeSearchEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _ICameraHeadEvents_EventProvider
	{
		~_ICameraHeadEvents_EventProvider()
		{
			lock (this)
			{
				// The finalizer for camera-head events releases the provider's sinks in the same
				// way as the camera-head-coms finalizer above.
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_ICameraHeadEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}

	internal sealed partial class _ICompressEvents_EventProvider
	{
		~_ICompressEvents_EventProvider()
		{
			lock (this)
			{
				// This is the last finalizer in the set. Like all the others, it reads each sink's
				// m_dwCookie and leaves m_ConnectionPoint and m_aEventSinkHelpers null.
				EventProviderFinalizer.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_ICompressEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}
}
