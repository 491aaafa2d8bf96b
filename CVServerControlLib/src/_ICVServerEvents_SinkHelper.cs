namespace CVServerControlLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives the server events and forwards each one to the delegate registered for it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _ICVServerEvents_SinkHelper : _ICVServerEvents
    {
        // The cookie returned when this sink was advised to the connection point.
        public int m_dwCookie;

        // One delegate per event; the provider sets only the one its handler is for.
        public _ICVServerEvents_OnConnectionLostEventHandler m_OnConnectionLostDelegate;
        public _ICVServerEvents_OnMotionEventHandler m_OnMotionDelegate;
        public _ICVServerEvents_OnAlarmEventHandler m_OnAlarmDelegate;
        public _ICVServerEvents_OnSyncLostEventHandler m_OnSyncLostDelegate;
        public _ICVServerEvents_OnSyncGainedEventHandler m_OnSyncGainedDelegate;
        public _ICVServerEvents_OnConnectionGainedEventHandler m_OnConnectionGainedDelegate;
        public _ICVServerEvents_OnSmartSearchProgressEventHandler m_OnSmartSearchProgressDelegate;
        public _ICVServerEvents_OnSmartSearchResultEventHandler m_OnSmartSearchResultDelegate;
        public _ICVServerEvents_OnSystemStatsUpdateEventHandler m_OnSystemStatsUpdateDelegate;
        public _ICVServerEvents_OnVolumeInfoUpdateEventHandler m_OnVolumeInfoUpdateDelegate;
        public _ICVServerEvents_OnLicenseInfoUpdateEventHandler m_OnLicenseInfoUpdateDelegate;
        public _ICVServerEvents_OnConnectionInfoUpdateEventHandler m_OnConnectionInfoUpdateDelegate;
        public _ICVServerEvents_OnEventInfoUpdateEventHandler m_OnEventInfoUpdateDelegate;
        public _ICVServerEvents_OnCameraInfoUpdateEventHandler m_OnCameraInfoUpdateDelegate;
        public _ICVServerEvents_OnSnapshotResultEventHandler m_OnSnapshotResultDelegate;
        public _ICVServerEvents_OnEventDaysUpdateEventHandler m_OnEventDaysUpdateDelegate;
        public _ICVServerEvents_OnVideoDaysUpdateEventHandler m_OnVideoDaysUpdateDelegate;
        public _ICVServerEvents_OnLogEventsResultEventHandler m_OnLogEventsResultDelegate;
        public _ICVServerEvents_OnDeleteVideoFilesResultEventHandler m_OnDeleteVideoFilesResultDelegate;
        public _ICVServerEvents_OnAdminServiceTaskResultEventHandler m_OnAdminServiceTaskResultDelegate;
        public _ICVServerEvents_OnServiceStartupEventHandler m_OnServiceStartupDelegate;
        public _ICVServerEvents_OnServiceHeartbeatEventHandler m_OnServiceHeartbeatDelegate;
        public _ICVServerEvents_OnServiceShutdownEventHandler m_OnServiceShutdownDelegate;

        /// <summary>
        /// Called by the server to indicate that the connection the server has to one or more of the enabled services instance that connects, or, a session has
        /// been disconnected.
        /// </summary>
        /// <param name="bstrServer">
        /// The name of the server.
        /// </param>
        /// <param name="dateTime">
        /// The time that the lost connection occurred
        /// </param>
        public void OnConnectionLost(string bstrServer, DateTime dateTime)
        {
            // Each handler is optional. When none is registered, the event is dropped without any
            // error being returned to the server, and the same rule applies to every method in
            // this class.
            if (m_OnConnectionLostDelegate != null)
            {
                m_OnConnectionLostDelegate(bstrServer, dateTime);
            }
        }

        /// <summary>
        /// Called by the server to indicate a potential or actual motion event.
        /// </summary>
        /// <param name="bOnOff">
        /// TRUE if the motion event is continuing,FALSE if motion has ended.
        /// </param>
        /// <param name="bstrSessionName">
        /// The name of the session. The session name is the name of the machine that recorded this motion event.
        /// </param>
        /// <param name="nCamera">
        /// The camera ID within the specified session that detected motion.
        /// </param>
        /// <param name="dateTime">
        /// The time that the event occurred
        /// </param>
        public void OnMotion(bool bOnOff, string bstrSessionName, short nCamera, DateTime dateTime)
        {
            // When no handler is registered, both the start and the end of motion are dropped. A
            // handler assigned later does not see motion that is already in progress.
            if (m_OnMotionDelegate != null)
            {
                m_OnMotionDelegate(bOnOff, bstrSessionName, nCamera, dateTime);
            }
        }

        /// <summary>
        /// Called by the server to indicate a potential or actual alarm event.
        /// </summary>
        /// <param name="bOnOff">
        /// TRUE if the alarm event is continuing; FALSE if the alarm has ended.
        /// </param>
        /// <param name="bstrSessionName">
        /// The name of the session. The session name is the name of the machine that recorded this alarm event.
        /// </param>
        /// <param name="nCamera">
        /// The camera ID within the specified session that detected the alarm.
        /// </param>
        /// <param name="dateTime">
        /// The time that the event occurred
        /// </param>
        public void OnAlarm(bool bOnOff, string bstrSessionName, short nCamera, DateTime dateTime)
        {
            // Alarms follow the same rule as motion. Only transitions that arrive while a handler
            // is set are seen.
            if (m_OnAlarmDelegate != null)
            {
                m_OnAlarmDelegate(bOnOff, bstrSessionName, nCamera, dateTime);
            }
        }

        /// <summary>
        /// Called by the server to indicate that the specified session was expected to be connected but has gone away unexpectedly.  This typically indicates
        /// that there may be a network problem between the server and the remote session.  It could also indicate that the session service has gone down or
        /// has terminated unexpectedly.
        /// </summary>
        /// <param name="bstrSessionName">
        /// The session that has gone away.
        /// </param>
        /// <param name="dateTime">
        /// The time that the Sync Lost occurred
        /// </param>
        public void OnSyncLost(string bstrSessionName, short sessionId, DateTime dateTime)
        {
            // sessionId is forwarded together with the name. A handler that tracks sessions can
            // key on either value, since this code passes both unchanged.
            if (m_OnSyncLostDelegate != null)
            {
                m_OnSyncLostDelegate(bstrSessionName, sessionId, dateTime);
            }
        }

        /// <summary>
        /// Called by the server to indicate that the server was re-connected to the specified session after previously losing the connection.
        /// </summary>
        /// <param name="bstrSessionName">
        /// The session that was re-connected.
        /// </param>
        /// <param name="dateTime">
        /// The time that the Sync Gained occurred
        /// </param>
        public void OnSyncGained(string bstrSessionName, short sessionId, DateTime dateTime)
        {
            // The arguments match OnSyncLost, so one handler that keys on sessionId can pair each
            // gain with the loss before it.
            if (m_OnSyncGainedDelegate != null)
            {
                m_OnSyncGainedDelegate(bstrSessionName, sessionId, dateTime);
            }
        }

        /// <summary>
        /// Called by the server to indicate that the server has connected to a service instance.
        /// </summary>
        /// <param name="bstrServer">
        /// The name of the server.
        /// </param>
        /// <param name="dateTime">
        /// The time that the gained connection occurred
        /// </param>
        public void OnConnectionGained(string bstrServer, DateTime dateTime)
        {
            // This is the counterpart of OnConnectionLost and takes the same argument shape.
            if (m_OnConnectionGainedDelegate != null)
            {
                m_OnConnectionGainedDelegate(bstrServer, dateTime);
            }
        }

        /// <summary>
        /// Called by the server to reports Smart Search progress percentage.
        /// </summary>
        /// <param name="utc">
        /// The UTC time.
        /// </param>
        /// <param name="percent">
        /// The percent.
        /// </param>
        public void OnSmartSearchProgress(DateTime utc, int percent)
        {
            // percent is forwarded without clamping, so no range is enforced here.
            if (m_OnSmartSearchProgressDelegate != null)
            {
                m_OnSmartSearchProgressDelegate(utc, percent);
            }
        }

        /// <summary>
        /// Each result item is forwarded on its own. search_utc is passed with every item, which
        /// lets a handler group items by search.
        /// </summary>
        public void OnSmartSearchResult(DateTime search_utc, DateTime item_utc, int item_id, string item_difference)
        {
            if (m_OnSmartSearchResultDelegate != null)
            {
                m_OnSmartSearchResultDelegate(search_utc, item_utc, item_id, item_difference);
            }
        }

        /// <summary>
        /// Called by the Server to report the latest statistical information via the event sender.
        /// </summary>
        /// <param name="cpu">
        /// CPU usage
        /// </param>
        /// <param name="RAM">
        /// RAM used
        /// </param>
        /// <param name="ch00">
        /// FreeDisk
        /// </param>
        /// <param name="ch01">
        /// Physical
        /// </param>
        /// <param name="ch02">
        /// Remotes
        /// </param>
        /// <param name="outMegabits">
        /// MBits/s Output
        /// </param>
        /// <param name="when">
        /// UTC time of update
        /// </param>
        public void OnSystemStatsUpdate(double cpu, double RAM, double ch00, double ch01, double ch02, double outMegabits, DateTime when)
        {
            // The arguments keep the order of the call. ch00, ch01 and ch02 are handed on as
            // received, so any change to their order must also be made in the handler.
            if (m_OnSystemStatsUpdateDelegate != null)
                m_OnSystemStatsUpdateDelegate(cpu, RAM, ch00, ch01, ch02, outMegabits, when);
        }

        /// <summary>
        /// The six arguments arrive as untyped objects and are forwarded exactly as received,
        /// without conversion or length checks. A handler must not assume the arrays line up or are
        /// non-null unless the server guarantees it.
        /// </summary>
        public void OnVolumeInfoUpdate(
            object volume_names,
            object volume_paths,
            object total_disk_space,
            object total_space_available,
            object min_space_available,
            object time_to_reserve)
        {
            if (m_OnVolumeInfoUpdateDelegate != null)
                m_OnVolumeInfoUpdateDelegate(
                    volume_names,
                    volume_paths,
                    total_disk_space,
                    total_space_available,
                    min_space_available,
                    time_to_reserve);
        }

        /// <summary>
        /// Licence values go to the handler in the same order they arrive. The three licences_*
        /// objects are forwarded as received and are not checked against each other.
        /// </summary>
        public void OnLicenseInfoUpdate(
            string license_id,
            string license_state,
            int license_type,
            int internal_delay,
            int external_delay,
            int expiration_timeout,
            int license_bits,
            string sub_version,
            object licenses_names,
            object licenses_types,
            object licenses_configured)
        {
            if (m_OnLicenseInfoUpdateDelegate != null)
                m_OnLicenseInfoUpdateDelegate(
                    license_id,
                    license_state,
                    license_type,
                    internal_delay,
                    external_delay,
                    expiration_timeout,
                    license_bits,
                    sub_version,
                    licenses_names,
                    licenses_types,
                    licenses_configured);
        }

        /// <summary>
        /// These arguments are also passed through untouched as objects. Any unpacking of the
        /// per-session values happens in the registered handler, not here.
        /// </summary>
        public void OnConnectionInfoUpdate(
            object session_ids,
            object connection_states,
            object connection_ports,
            object outbound_session_rates,
            object local_connection)
        {
            if (m_OnConnectionInfoUpdateDelegate != null)
                m_OnConnectionInfoUpdateDelegate(
                    session_ids,
                    connection_states,
                    connection_ports,
                    outbound_session_rates,
                    local_connection);
        }

        /// <summary>
        /// nCamera is an int here, while OnMotion and OnAlarm use short. A handler that treats both
        /// as one camera ID must allow for the wider type.
        /// </summary>
        public void OnEventInfoUpdate(
            string strSession,
            DateTime utcTime,
            EventType eventType,
            int nCamera,
            int state,
            string strStream,
            string strText)
        {
            if (m_OnEventInfoUpdateDelegate != null)
                m_OnEventInfoUpdateDelegate(
                    strSession,
                    utcTime,
                    eventType,
                    nCamera,
                    state,
                    strStream,
                    strText);
        }

        /// <summary>
        /// The camera arrays are forwarded as received. This method does not validate them or match
        /// them by index.
        /// </summary>
        public void OnCameraInfoUpdate(
            object camera_ids,
            object camera_inbound_rates,
            object camera_has_stream0,
            object camera_has_stream1,
            object camera_has_mjpeg)
        {
            if (m_OnCameraInfoUpdateDelegate != null)
                m_OnCameraInfoUpdateDelegate(
                    camera_ids,
                    camera_inbound_rates,
                    camera_has_stream0,
                    camera_has_stream1,
                    camera_has_mjpeg);
        }

        /// <summary>
        /// pvarSnapshot is forwarded untyped whether or not bnRequestOk is set. The handler should
        /// check bnRequestOk and bstrRequestMessage before it uses it.
        /// </summary>
        public void OnSnapshotResult(
            string bstrPath,
            int nRequestSize,
            object pvarSnapshot,
            bool bnRequestOk,
            string bstrRequestMessage)
        {
            if (m_OnSnapshotResultDelegate != null)
                m_OnSnapshotResultDelegate(bstrPath, nRequestSize, pvarSnapshot, bnRequestOk, bstrRequestMessage);
        }

        /// <summary>
        /// Only the result flag and message are typed. dayInfo goes to the handler as received.
        /// </summary>
        public void OnEventDaysUpdate(
            object dayInfo,
            bool bResult,
            string strMessage)
        {
            if (m_OnEventDaysUpdateDelegate != null)
                m_OnEventDaysUpdateDelegate(dayInfo, bResult, strMessage);
        }
        /// <summary>
        /// This has the same shape as OnEventDaysUpdate, but it reports video days through its own
        /// handler.
        /// </summary>
        public void OnVideoDaysUpdate(
            object dayInfo,
            bool bResult,
            string strMessage)
        {
            if (m_OnVideoDaysUpdateDelegate != null)
                m_OnVideoDaysUpdateDelegate(dayInfo, bResult, strMessage);
        }

        /// <summary>
        /// Each event column arrives as its own untyped object and is handed on unchanged. bResult
        /// and strMessage are the only typed values, so the handler can check them before it reads
        /// the columns.
        /// </summary>
        public void OnLogEventsResult(
            object utcTime,
            object nEventType,
            object nCamera,
            object nState,
            object strSession,
            object strStream,
            bool bResult,
            string strMessage)
        {
            if (m_OnLogEventsResultDelegate != null)
            {
                m_OnLogEventsResultDelegate(utcTime,
                                            nEventType,
                                            nCamera,
                                            nState,
                                            strSession,
                                            strStream,
                                            bResult,
                                            strMessage);
            }
        }

        /// <summary>
        /// This carries only a result flag and a message. Nothing identifies which delete request
        /// it answers.
        /// </summary>
        public void OnDeleteVideoFilesResult(
            bool bResult,
            string strMessage)
        {
            if (m_OnDeleteVideoFilesResultDelegate != null)
            {
                m_OnDeleteVideoFilesResultDelegate(bResult, strMessage);
            }
        }

        /// <summary>
        /// eTask identifies which admin task finished, and bnMethodOk carries its outcome.
        /// </summary>
        public void OnAdminServiceTaskResult(
            string bstrSession,
            AdminServiceTask eTask,
            bool bnMethodOk,
            string bstrMessage)
        {
            if (m_OnAdminServiceTaskResultDelegate != null)
            {
                m_OnAdminServiceTaskResultDelegate(bstrSession, eTask, bnMethodOk, bstrMessage);
            }
        }

        /// <summary>
        /// Startup, heartbeat and shutdown all take the same three arguments but each one uses its
        /// own handler. Registering only one of them leaves the other two events dropped.
        /// </summary>
        public void OnServiceStartup(
            string bstrSession,
            DateTime utcDateTime,
            string bstrAdditional)
        {
            if (m_OnServiceStartupDelegate != null)
            {
                m_OnServiceStartupDelegate(bstrSession, utcDateTime, bstrAdditional);
            }
        }

        /// <summary>
        /// Heartbeats are dropped like any other event when no handler is set, so a missing handler
        /// looks the same as a silent service.
        /// </summary>
        public void OnServiceHeartbeat(
            string bstrSession,
            DateTime utcDateTime,
            string bstrAdditional)
        {
            if (m_OnServiceHeartbeatDelegate != null)
            {
                m_OnServiceHeartbeatDelegate(bstrSession, utcDateTime, bstrAdditional);
            }
        }

        /// <summary>
        /// bstrAdditional is forwarded as received. This code does not interpret it.
        /// </summary>
        public void OnServiceShutdown(
            string bstrSession,
            DateTime utcDateTime,
            string bstrAdditional)
        {
            if (m_OnServiceShutdownDelegate != null)
            {
                m_OnServiceShutdownDelegate(bstrSession, utcDateTime, bstrAdditional);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_ICVServerEvents_SinkHelper"/> class. 
        /// </summary>
        internal _ICVServerEvents_SinkHelper()
        {
            // Every field starts empty, so a new sink drops every event until handlers are
            // assigned. The cookie also starts at zero and is not read or changed by any of the
            // event methods.
            m_dwCookie = 0;
            m_OnConnectionLostDelegate = null;
            m_OnMotionDelegate = null;
            m_OnAlarmDelegate = null;
            m_OnSyncLostDelegate = null;
            m_OnSyncGainedDelegate = null;
            m_OnConnectionGainedDelegate = null;
            m_OnSmartSearchProgressDelegate = null;
            m_OnSmartSearchResultDelegate = null;
            m_OnSystemStatsUpdateDelegate = null;
            m_OnVolumeInfoUpdateDelegate = null;
            m_OnLicenseInfoUpdateDelegate = null;
            m_OnConnectionInfoUpdateDelegate = null;
            m_OnEventInfoUpdateDelegate = null;
            m_OnCameraInfoUpdateDelegate = null;
            m_OnSnapshotResultDelegate = null;
            m_OnEventDaysUpdateDelegate = null;
            m_OnVideoDaysUpdateDelegate = null;
            m_OnLogEventsResultDelegate = null;
            m_OnDeleteVideoFilesResultDelegate = null;
            m_OnAdminServiceTaskResultDelegate = null;
            m_OnServiceStartupDelegate = null;
            m_OnServiceHeartbeatDelegate = null;
            m_OnServiceShutdownDelegate = null;
        }
    }
}
