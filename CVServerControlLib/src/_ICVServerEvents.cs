/*
 * Declares the .NET side of the video server control's COM events: three dispatch-only source
 * interfaces that the server calls, one delegate type per event method, and three hidden _Event
 * interfaces through which .NET code subscribes with += and -=. An event leaves the server as a
 * call on an object implementing a source interface, and the event provider named by the matching
 * _Event interface turns it into calls on the delegates added to that event. Each source interface
 * has its own GUID and so its own connection point: handlers added through _ICVServerEvents_Event
 * hear nothing sent on _ICVServerEvents2 or _ICVServerEvents3. The two empty enums only type
 * parameters.
 */
namespace CVServerControlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Kind of event that OnEventInfoUpdate reports. No member is named in this library.
    /// </summary>
    public enum EventType
    {
    }

    /// <summary>
    /// Admin task whose result OnAdminServiceTaskResult reports. No member is named in this library.
    /// </summary>
    public enum AdminServiceTask
    {
    }

    /// <summary>
    /// The server's event interface; its sink helper forwards each method to a handler. Dispatch
    /// only, like the video control's event interfaces. The dispatch ids are not in the source.
    /// </summary>
    [ComImport]
    [Guid("52E6F4A8-FACB-4F5A-9FD3-1C1333F4A58D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICVServerEvents
    {
        /// <summary>
        /// InternalCall gives the method no managed body, so a call goes through the runtime's COM
        /// interop as an IDispatch invoke. A BStr parameter arrives as a BSTR, and a null BSTR
        /// becomes a null string. A DateTime crosses as an OLE Automation DATE, so it arrives with
        /// Kind Unspecified, and the value itself never says whether it is local or UTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnConnectionLost([In, MarshalAs(UnmanagedType.BStr)] string bstrServer, [In] DateTime dateTime);

        /// <summary>
        /// bool crosses as a VARIANT_BOOL. nCamera is a 16-bit short here, while OnEventInfoUpdate
        /// passes its camera as an int, so code that keys one table by camera from both events has
        /// to widen this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMotion([In] bool bOnOff, [In, MarshalAs(UnmanagedType.BStr)] string bstrSessionName, [In] short nCamera, [In] DateTime dateTime);

        /// <summary>
        /// The parameter list is the same as OnMotion's, so a single method with that signature can
        /// be used for both delegates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAlarm([In] bool bOnOff, [In, MarshalAs(UnmanagedType.BStr)] string bstrSessionName, [In] short nCamera, [In] DateTime dateTime);

        /// <summary>
        /// The session id is a short, unlike the int camera of OnEventInfoUpdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSyncLost([In, MarshalAs(UnmanagedType.BStr)] string bstrSessionName, [In] short sessionId, [In] DateTime dateTime);

        /// <summary>
        /// The parameters are the same as OnSyncLost's, so one handler method fits both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSyncGained([In, MarshalAs(UnmanagedType.BStr)] string bstrSessionName, [In] short sessionId, [In] DateTime dateTime);

        /// <summary>
        /// The parameters are the same as OnConnectionLost's: the server name and a DATE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnConnectionGained([In, MarshalAs(UnmanagedType.BStr)] string bstrServer, [In] DateTime dateTime);

        /// <summary>
        /// percent is a plain int, and the declaration puts no range on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSmartSearchProgress([In] DateTime utc, [In] int percent);

        /// <summary>
        /// Two DATEs arrive, both with Kind Unspecified, and item_difference can be null like any
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSmartSearchResult([In] DateTime search_utc, [In] DateTime item_utc, [In] int item_id, [In, MarshalAs(UnmanagedType.BStr)] string item_difference);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSystemStatsUpdate([In] double cpu, [In] double RAM, [In] double ch00, [In] double ch01, [In] double ch02, [In] double outMegabits, [In] DateTime when);

        /// <summary>
        /// Each object marked Struct is a VARIANT. A handler receives whatever the VARIANT holds (a
        /// boxed value, a managed array for a SAFEARRAY, or null for VT_EMPTY) and has to test the
        /// type before casting. Nothing in the declaration makes these six values arrays of equal
        /// length, so a handler that indexes them together has to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVolumeInfoUpdate([In, MarshalAs(UnmanagedType.Struct)] object volume_names, [In, MarshalAs(UnmanagedType.Struct)] object volume_paths, [In, MarshalAs(UnmanagedType.Struct)] object total_disk_space, [In, MarshalAs(UnmanagedType.Struct)] object total_space_available, [In, MarshalAs(UnmanagedType.Struct)] object min_space_available, [In, MarshalAs(UnmanagedType.Struct)] object time_to_reserve);

        /// <summary>
        /// There are eleven parameters, in an order the delegate of the same name repeats exactly.
        /// The three trailing objects are VARIANTs, as in OnVolumeInfoUpdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnLicenseInfoUpdate([In, MarshalAs(UnmanagedType.BStr)] string license_id, [In, MarshalAs(UnmanagedType.BStr)] string license_state, [In] int license_type, [In] int internal_delay, [In] int external_delay, [In] int expiration_timeout, [In] int license_bits, [In, MarshalAs(UnmanagedType.BStr)] string sub_version, [In, MarshalAs(UnmanagedType.Struct)] object licenses_names, [In, MarshalAs(UnmanagedType.Struct)] object licenses_types, [In, MarshalAs(UnmanagedType.Struct)] object licenses_configured);

        /// <summary>
        /// All five values are VARIANTs and need the same type tests before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnConnectionInfoUpdate([In, MarshalAs(UnmanagedType.Struct)] object session_ids, [In, MarshalAs(UnmanagedType.Struct)] object connection_states, [In, MarshalAs(UnmanagedType.Struct)] object connection_ports, [In, MarshalAs(UnmanagedType.Struct)] object outbound_session_rates, [In, MarshalAs(UnmanagedType.Struct)] object local_connection);

        /// <summary>
        /// EventType has no named members, so every value the server sends passes as its int.
        /// Enum.IsDefined is false for each value, and ToString prints the number: a value of 3
        /// prints "3". Compare the value as (int)eventType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEventInfoUpdate([In, MarshalAs(UnmanagedType.BStr)] string strSession, [In] DateTime utcTime, [In] EventType eventType, [In] int nCamera, [In] int state, [In, MarshalAs(UnmanagedType.BStr)] string strStream, [In, MarshalAs(UnmanagedType.BStr)] string strText);

        /// <summary>
        /// Each of the five values is a VARIANT, even the ones whose names read like flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCameraInfoUpdate([In, MarshalAs(UnmanagedType.Struct)] object camera_ids, [In, MarshalAs(UnmanagedType.Struct)] object camera_inbound_rates, [In, MarshalAs(UnmanagedType.Struct)] object camera_has_stream0, [In, MarshalAs(UnmanagedType.Struct)] object camera_has_stream1, [In, MarshalAs(UnmanagedType.Struct)] object camera_has_mjpeg);

        /// <summary>
        /// pvarSnapshot is a VARIANT, so its type has to be tested before it is used. nRequestSize
        /// and bnRequestOk arrive as plain values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSnapshotResult([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] int nRequestSize, [In, MarshalAs(UnmanagedType.Struct)] object pvarSnapshot, [In] bool bnRequestOk, [In, MarshalAs(UnmanagedType.BStr)] string bstrRequestMessage);

        /// <summary>
        /// The parameters are the same as OnVideoDaysUpdate's, so one handler method can serve
        /// both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEventDaysUpdate([In, MarshalAs(UnmanagedType.Struct)] object dayInfo, [In] bool bResult, [In, MarshalAs(UnmanagedType.BStr)] string strMessage);

        /// <summary>
        /// Here dayInfo is also a VARIANT, and bResult and strMessage are plain values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVideoDaysUpdate([In, MarshalAs(UnmanagedType.Struct)] object dayInfo, [In] bool bResult, [In, MarshalAs(UnmanagedType.BStr)] string strMessage);

        /// <summary>
        /// utcTime through strStream are all VARIANTs, even where their names suggest a time, a
        /// number or a string, so a handler gets objects and casts them only after a type test.
        /// Only bResult and strMessage arrive typed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnLogEventsResult([In, MarshalAs(UnmanagedType.Struct)] object utcTime, [In, MarshalAs(UnmanagedType.Struct)] object nEventType, [In, MarshalAs(UnmanagedType.Struct)] object nCamera, [In, MarshalAs(UnmanagedType.Struct)] object nState, [In, MarshalAs(UnmanagedType.Struct)] object strSession, [In, MarshalAs(UnmanagedType.Struct)] object strStream, [In] bool bResult, [In, MarshalAs(UnmanagedType.BStr)] string strMessage);

        /// <summary>
        /// Only a flag and a message arrive, with no identifier of the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeleteVideoFilesResult([In] bool bResult, [In, MarshalAs(UnmanagedType.BStr)] string strMessage);

        /// <summary>
        /// AdminServiceTask is empty like EventType: eTask arrives as its int value, and no named
        /// member can match it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAdminServiceTaskResult([In, MarshalAs(UnmanagedType.BStr)] string bstrSession, [In] AdminServiceTask eTask, [In] bool bnMethodOk, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);

        /// <summary>
        /// OnServiceStartup, OnServiceHeartbeat and OnServiceShutdown share one parameter list, so
        /// one handler method fits all three delegates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnServiceStartup([In, MarshalAs(UnmanagedType.BStr)] string bstrSession, [In] DateTime utcDateTime, [In, MarshalAs(UnmanagedType.BStr)] string bstrAdditional);

        /// <summary>
        /// The parameters are the same as OnServiceStartup's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnServiceHeartbeat([In, MarshalAs(UnmanagedType.BStr)] string bstrSession, [In] DateTime utcDateTime, [In, MarshalAs(UnmanagedType.BStr)] string bstrAdditional);

        /// <summary>
        /// The parameters are the same as OnServiceStartup's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnServiceShutdown([In, MarshalAs(UnmanagedType.BStr)] string bstrSession, [In] DateTime utcDateTime, [In, MarshalAs(UnmanagedType.BStr)] string bstrAdditional);
    }

    /// <summary>
    /// Second event interface of the server, in the same form.
    /// </summary>
    [ComImport]
    [Guid("ECD28EB9-85B2-4474-95B3-FA7AA01E5306")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICVServerEvents2
    {
        /// <summary>
        /// first through fourth are VARIANTs, with the same type tests as in the first interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnLicenseInfoUpdate2([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string type, [In] int status, [In, MarshalAs(UnmanagedType.BStr)] string description, [In, MarshalAs(UnmanagedType.Struct)] object first, [In, MarshalAs(UnmanagedType.Struct)] object second, [In, MarshalAs(UnmanagedType.Struct)] object third, [In, MarshalAs(UnmanagedType.Struct)] object fourth);

        /// <summary>
        /// There are eight unnamed doubles, followed by the timestamp, so only their position tells
        /// them apart. This event is separate from OnSystemStatsUpdate, which sends seven values on
        /// the first interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSystemStatsUpdate2([In] double first, [In] double second, [In] double third, [In] double fourth, [In] double fifth, [In] double sixth, [In] double seventh, [In] double eighth, [In] DateTime timestamp);
    }

    /// <summary>
    /// Third event interface of the server, in the same form; nothing here gives its methods
    /// parameters.
    /// </summary>
    [ComImport]
    [Guid("A91309C9-F9D8-4615-B672-30D42128F55F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICVServerEvents3
    {
        /// <summary>
        /// There are no parameters, so a handler learns only that a change happened.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEntityConfigChange();

        /// <summary>
        /// There are no parameters here either.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStoragePoolInfoUpdate();
    }

    // Handlers taken by the providers' add_ and remove_ methods, one per event method.
    public delegate void _ICVServerEvents_OnConnectionLostEventHandler(string bstrServer, DateTime dateTime);
    /// <summary>
    /// Each delegate repeats its interface method's parameters in the same order, without the
    /// marshalling attributes, so a change to one has to be made to the other.
    /// </summary>
    public delegate void _ICVServerEvents_OnMotionEventHandler(bool bOnOff, string bstrSessionName, short nCamera, DateTime dateTime);
    public delegate void _ICVServerEvents_OnAlarmEventHandler(bool bOnOff, string bstrSessionName, short nCamera, DateTime dateTime);
    public delegate void _ICVServerEvents_OnSyncLostEventHandler(string bstrSessionName, short sessionId, DateTime dateTime);
    public delegate void _ICVServerEvents_OnSyncGainedEventHandler(string bstrSessionName, short sessionId, DateTime dateTime);
    public delegate void _ICVServerEvents_OnConnectionGainedEventHandler(string bstrServer, DateTime dateTime);
    public delegate void _ICVServerEvents_OnSmartSearchProgressEventHandler(DateTime utc, int percent);
    public delegate void _ICVServerEvents_OnSmartSearchResultEventHandler(DateTime search_utc, DateTime item_utc, int item_id, string item_difference);
    public delegate void _ICVServerEvents_OnSystemStatsUpdateEventHandler(double cpu, double RAM, double ch00, double ch01, double ch02, double outMegabits, DateTime when);
    /// <summary>
    /// The object parameters reach the handler as the VARIANT contents described on the interface
    /// method.
    /// </summary>
    public delegate void _ICVServerEvents_OnVolumeInfoUpdateEventHandler(object volume_names, object volume_paths, object total_disk_space, object total_space_available, object min_space_available, object time_to_reserve);
    public delegate void _ICVServerEvents_OnLicenseInfoUpdateEventHandler(string license_id, string license_state, int license_type, int internal_delay, int external_delay, int expiration_timeout, int license_bits, string sub_version, object licenses_names, object licenses_types, object licenses_configured);
    public delegate void _ICVServerEvents_OnConnectionInfoUpdateEventHandler(object session_ids, object connection_states, object connection_ports, object outbound_session_rates, object local_connection);
    /// <summary>
    /// eventType keeps the empty enum type, so its values are only ints.
    /// </summary>
    public delegate void _ICVServerEvents_OnEventInfoUpdateEventHandler(string strSession, DateTime utcTime, EventType eventType, int nCamera, int state, string strStream, string strText);
    public delegate void _ICVServerEvents_OnCameraInfoUpdateEventHandler(object camera_ids, object camera_inbound_rates, object camera_has_stream0, object camera_has_stream1, object camera_has_mjpeg);
    public delegate void _ICVServerEvents_OnSnapshotResultEventHandler(string bstrPath, int nRequestSize, object pvarSnapshot, bool bnRequestOk, string bstrRequestMessage);
    public delegate void _ICVServerEvents_OnEventDaysUpdateEventHandler(object dayInfo, bool bResult, string strMessage);
    public delegate void _ICVServerEvents_OnVideoDaysUpdateEventHandler(object dayInfo, bool bResult, string strMessage);
    public delegate void _ICVServerEvents_OnLogEventsResultEventHandler(object utcTime, object nEventType, object nCamera, object nState, object strSession, object strStream, bool bResult, string strMessage);
    public delegate void _ICVServerEvents_OnDeleteVideoFilesResultEventHandler(bool bResult, string strMessage);
    public delegate void _ICVServerEvents_OnAdminServiceTaskResultEventHandler(string bstrSession, AdminServiceTask eTask, bool bnMethodOk, string bstrMessage);
    public delegate void _ICVServerEvents_OnServiceStartupEventHandler(string bstrSession, DateTime utcDateTime, string bstrAdditional);
    public delegate void _ICVServerEvents_OnServiceHeartbeatEventHandler(string bstrSession, DateTime utcDateTime, string bstrAdditional);
    public delegate void _ICVServerEvents_OnServiceShutdownEventHandler(string bstrSession, DateTime utcDateTime, string bstrAdditional);

    /// <summary>
    /// These delegates carry the _ICVServerEvents2 prefix, and their events are added only through
    /// _ICVServerEvents2_Event.
    /// </summary>
    public delegate void _ICVServerEvents2_OnLicenseInfoUpdate2EventHandler(string name, string type, int status, string description, object first, object second, object third, object fourth);
    public delegate void _ICVServerEvents2_OnSystemStatsUpdate2EventHandler(double first, double second, double third, double fourth, double fifth, double sixth, double seventh, double eighth, DateTime timestamp);

    /// <summary>
    /// A handler for either of these takes no arguments.
    /// </summary>
    public delegate void _ICVServerEvents3_OnEntityConfigChangeEventHandler();
    public delegate void _ICVServerEvents3_OnStoragePoolInfoUpdateEventHandler();

    /// <summary>
    /// How .NET code subscribes to the events of _ICVServerEvents: the COM runtime creates the
    /// provider named here for the event source and sends each add and remove to it.
    /// </summary>
    [ComEventInterface(typeof(_ICVServerEvents), typeof(_ICVServerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ICVServerEvents_Event
    {
        /// <summary>
        /// Each event matches the source method of the same name. Adding a handler goes to the
        /// provider named in the attribute, which the runtime creates for the COM object the first
        /// time it is used.
        /// </summary>
        event _ICVServerEvents_OnConnectionLostEventHandler OnConnectionLost;
        event _ICVServerEvents_OnMotionEventHandler OnMotion;
        event _ICVServerEvents_OnAlarmEventHandler OnAlarm;
        event _ICVServerEvents_OnSyncLostEventHandler OnSyncLost;
        event _ICVServerEvents_OnSyncGainedEventHandler OnSyncGained;
        event _ICVServerEvents_OnConnectionGainedEventHandler OnConnectionGained;
        event _ICVServerEvents_OnSmartSearchProgressEventHandler OnSmartSearchProgress;
        event _ICVServerEvents_OnSmartSearchResultEventHandler OnSmartSearchResult;
        event _ICVServerEvents_OnSystemStatsUpdateEventHandler OnSystemStatsUpdate;
        event _ICVServerEvents_OnVolumeInfoUpdateEventHandler OnVolumeInfoUpdate;
        event _ICVServerEvents_OnLicenseInfoUpdateEventHandler OnLicenseInfoUpdate;
        event _ICVServerEvents_OnConnectionInfoUpdateEventHandler OnConnectionInfoUpdate;
        event _ICVServerEvents_OnEventInfoUpdateEventHandler OnEventInfoUpdate;
        event _ICVServerEvents_OnCameraInfoUpdateEventHandler OnCameraInfoUpdate;
        event _ICVServerEvents_OnSnapshotResultEventHandler OnSnapshotResult;
        event _ICVServerEvents_OnEventDaysUpdateEventHandler OnEventDaysUpdate;
        event _ICVServerEvents_OnVideoDaysUpdateEventHandler OnVideoDaysUpdate;
        event _ICVServerEvents_OnLogEventsResultEventHandler OnLogEventsResult;
        event _ICVServerEvents_OnDeleteVideoFilesResultEventHandler OnDeleteVideoFilesResult;
        event _ICVServerEvents_OnAdminServiceTaskResultEventHandler OnAdminServiceTaskResult;
        event _ICVServerEvents_OnServiceStartupEventHandler OnServiceStartup;
        event _ICVServerEvents_OnServiceHeartbeatEventHandler OnServiceHeartbeat;
        event _ICVServerEvents_OnServiceShutdownEventHandler OnServiceShutdown;
    }

    /// <summary>
    /// How .NET code subscribes to the events of _ICVServerEvents2: the COM runtime creates the
    /// provider named here for the event source and sends each add and remove to it.
    /// </summary>
    [ComEventInterface(typeof(_ICVServerEvents2), typeof(_ICVServerEvents2_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ICVServerEvents2_Event
    {
        /// <summary>
        /// These two events come only from the second connection point. Getting them needs this
        /// interface, not _ICVServerEvents_Event.
        /// </summary>
        event _ICVServerEvents2_OnLicenseInfoUpdate2EventHandler OnLicenseInfoUpdate2;
        event _ICVServerEvents2_OnSystemStatsUpdate2EventHandler OnSystemStatsUpdate2;
    }

    /// <summary>
    /// How .NET code subscribes to the events of _ICVServerEvents3: the COM runtime creates the
    /// provider named here for the event source and sends each add and remove to it.
    /// </summary>
    [ComEventInterface(typeof(_ICVServerEvents3), typeof(_ICVServerEvents3_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ICVServerEvents3_Event
    {
        /// <summary>
        /// These two events come only from the third connection point, with handlers that take no
        /// arguments.
        /// </summary>
        event _ICVServerEvents3_OnEntityConfigChangeEventHandler OnEntityConfigChange;
        event _ICVServerEvents3_OnStoragePoolInfoUpdateEventHandler OnStoragePoolInfoUpdate;
    }
}
