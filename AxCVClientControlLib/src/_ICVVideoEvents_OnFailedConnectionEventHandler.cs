namespace AxCVClientControlLib
{
    /// <summary>
    /// AxCVVideoEventMulticaster always passes the owning AxCVVideo instance as sender.
    /// </summary>
    public delegate void _ICVVideoEvents_OnFailedConnectionEventHandler(System.Object sender, _ICVVideoEvents_OnFailedConnectionEvent e);
}
