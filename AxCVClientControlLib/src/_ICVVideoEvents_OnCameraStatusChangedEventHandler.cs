/*
 * Handler signature for camera status events; the sender is the AxCVVideo wrapper.
 */
namespace AxCVClientControlLib
{
    public delegate void _ICVVideoEvents_OnCameraStatusChangedEventHandler(System.Object sender, _ICVVideoEvents_OnCameraStatusChangedEvent e);
}
