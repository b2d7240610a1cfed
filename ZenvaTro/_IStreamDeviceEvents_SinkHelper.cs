/*
 * Implements the _IStreamDeviceEvents source interface as a sink that relays each of its eight
 * methods to one public delegate field, passing the arguments through unchanged. A call whose
 * field is null is dropped without error, so the code that creates the sink through the internal
 * constructor chooses which events reach a handler by assigning fields. m_dwCookie is only stored
 * here and never read.
 */
using System.Runtime.InteropServices;

namespace ZenvaTro
{
	/// <summary>
	/// Every stream-device sink receives all eight events, but only the one delegate set by its
	/// provider is non-null.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IStreamDeviceEvents_SinkHelper : _IStreamDeviceEvents
	{
		/// <summary>
		/// Every field starts empty, so until a delegate is assigned each incoming event is ignored
		/// rather than failing.
		/// </summary>
		internal _IStreamDeviceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAlarmStatusChangeDelegate = null;
			m_OnErrorDelegate = null;
			m_OnLogMessageDelegate = null;
			m_OnAnalyticsDetectedDelegate = null;
			m_OnAnalyticsReturnedToNormalDelegate = null;
			m_OnInputValueChangeDelegate = null;
			m_OnStatusChangeDelegate = null;
			m_OnOutputValueChangeDelegate = null;
		}

		/// <summary>
		/// Set to 0 here and not touched again by this class; any other value comes from the code
		/// that holds the sink.
		/// </summary>
		public int m_dwCookie;
		public _IStreamDeviceEvents_OnAlarmStatusChangeEventHandler m_OnAlarmStatusChangeDelegate;
		public _IStreamDeviceEvents_OnErrorEventHandler m_OnErrorDelegate;
		public _IStreamDeviceEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;
		public _IStreamDeviceEvents_OnAnalyticsDetectedEventHandler m_OnAnalyticsDetectedDelegate;
		public _IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler m_OnAnalyticsReturnedToNormalDelegate;
		public _IStreamDeviceEvents_OnInputValueChangeEventHandler m_OnInputValueChangeDelegate;
		public _IStreamDeviceEvents_OnStatusChangeEventHandler m_OnStatusChangeDelegate;
		public _IStreamDeviceEvents_OnOutputValueChangeEventHandler m_OnOutputValueChangeDelegate;

		/// <summary>
		/// The JSON text is forwarded as received; nothing here parses or checks it, and a null
		/// string is passed on as null.
		/// </summary>
		public void OnAlarmStatusChange(string Json)
		{
			if (m_OnAlarmStatusChangeDelegate != null) m_OnAlarmStatusChangeDelegate(Json);
		}

		public void OnError(string errorJson)
		{
			if (m_OnErrorDelegate != null) m_OnErrorDelegate(errorJson);
		}

		/// <summary>
		/// The timestamp arrives as text, not as a date, and the level keeps its LOG_LEVEL value,
		/// so conversion is left to the handler.
		/// </summary>
		public void OnLogMessage(string dateTime, string id, string message, ZenvaTro.LOG_LEVEL level)
		{
			if (m_OnLogMessageDelegate != null) m_OnLogMessageDelegate(dateTime, id, message, level);
		}

		public void OnAnalyticsDetected(string Json)
		{
			if (m_OnAnalyticsDetectedDelegate != null) m_OnAnalyticsDetectedDelegate(Json);
		}

		public void OnAnalyticsReturnedToNormal(string Json)
		{
			if (m_OnAnalyticsReturnedToNormalDelegate != null) m_OnAnalyticsReturnedToNormalDelegate(Json);
		}

		/// <summary>
		/// The integer is forwarded with no range check, so negative and zero values reach the
		/// handler as they are.
		/// </summary>
		public void OnInputValueChange(string inputName, int inputValue)
		{
			if (m_OnInputValueChangeDelegate != null) m_OnInputValueChangeDelegate(inputName, inputValue);
		}

		public void OnStatusChange(string Json)
		{
			if (m_OnStatusChangeDelegate != null) m_OnStatusChangeDelegate(Json);
		}

		public void OnOutputValueChange(string outputName, int outputValue)
		{
			if (m_OnOutputValueChangeDelegate != null) m_OnOutputValueChangeDelegate(outputName, outputValue);
		}
	}
}
