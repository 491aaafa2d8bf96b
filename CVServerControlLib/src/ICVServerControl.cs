/*
 * Declares the managed view of a COM dual interface so .NET code can drive an external server
 * object, either through its vtable or late-bound through IDispatch using the DispId numbers. The
 * runtime supplies every body (InternalCall members of a ComImport interface), marshals strings as
 * BSTRs and hands results back through out parameters instead of return values. Three string
 * properties are plain get/set pairs, and the remaining methods mostly take a short camera or user
 * index.
 */
namespace CVServerControlLib {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  
  
  /// <summary>
  /// With FDual set, callers bind through the vtable as well as IDispatch; the CLR maps members to
  /// vtable slots in declared order, so reordering or inserting members here would invoke the wrong
  /// COM method.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [Guid("2EE6A96B-5612-4663-BD79-5CE14B969F32")]
  [ComImport()]
  public interface ICVServerControl {
    
    /// <summary>
    /// Getter and setter share DispId 1, matching IDispatch property get and put; late-bound
    /// callers depend on these numbers staying fixed.
    /// </summary>
    [DispId(1)]
    string Server {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(2)]
    string UserName {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(2)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(2)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [DispId(3)]
    string Password {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(3)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(3)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    void Connect();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    void Disconnect();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    void StartAlarm([In()] short CameraID);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    void StartAlarmReason([In()] short CameraID, [In()] [MarshalAs(UnmanagedType.BStr)] string Reason);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    void TimedAlarm([In()] short CameraID, [In()] short Seconds);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    void TimedAlarmReason([In()] short CameraID, [In()] short Seconds, [In()] [MarshalAs(UnmanagedType.BStr)] string Reason);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    void StopAlarm([In()] short CameraID);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    void StartMotion([In()] short CameraID);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(12)]
    void StartMotionReason([In()] short CameraID, [In()] [MarshalAs(UnmanagedType.BStr)] string Reason);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    void TimedMotion([In()] short CameraID, [In()] short Seconds);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    void TimedMotionReason([In()] short CameraID, [In()] short Seconds, [In()] [MarshalAs(UnmanagedType.BStr)] string Reason);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    void StopMotion([In()] short CameraID);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    void FlushCamera([In()] short CameraID);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    void GetStorageInfo(out int UsedSpace, out int AvailableSpace);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    void SetCameraOverlay([In()] short CameraID, [In()] [MarshalAs(UnmanagedType.BStr)] string OverlayText, [In()] bool ShowTimeStamp, [In()] bool ShowCameraName);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    void GetNumberOfCameras(out short Count);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    void GetCameraInfo([In()] short CameraID, [MarshalAs(UnmanagedType.BStr)] out string CameraName, out uint CameraStatus);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    void GetNumberOfUsers(out short Count);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    void GetUserNameW([In()] short UserID, [MarshalAs(UnmanagedType.BStr)] out string UserName);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    void SetServerTime([In()] System.DateTime Time, [In()] bool UTC);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    void IsServerConnected(out bool Connected);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(25)]
    void GotoPreset([In()] short CameraID, [In()] short Preset);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(26)]
    void GotoPattern([In()] short CameraID, [In()] short Pattern);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(27)]
    void GetServerName([MarshalAs(UnmanagedType.BStr)] out string ServerName);
    
    /// <summary>
    /// All four version parts come back as separate signed 32-bit out values.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(28)]
    void GetServerVersion(out int Major, out int Minor, out int Release, out int Build);
  }
}
