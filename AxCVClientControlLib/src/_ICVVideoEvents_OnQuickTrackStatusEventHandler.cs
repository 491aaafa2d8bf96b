/*
 * Handler signature for quick-track status events; the sender is the AxCVVideo wrapper.
 */
namespace AxCVClientControlLib
{
    public delegate void _ICVVideoEvents_OnQuickTrackStatusEventHandler(System.Object sender, _ICVVideoEvents_OnQuickTrackStatusEvent e);
}
