using AxCVClientControlLib;
namespace AxCVClientControlLib
{
    /// <summary>
    /// In the shown multicaster, sender is always the owning AxCVVideo instance.
    /// </summary>
    public delegate void _ICVVideoEvents_OnFailedConnectionEventHandler(System.Object sender, _ICVVideoEvents_OnFailedConnectionEvent e);
}
