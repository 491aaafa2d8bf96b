/*
 * Handler signature for stream-end events; the sender is the AxCVVideo wrapper.
 */
namespace AxCVClientControlLib
{
    public delegate void _ICVVideoEvents_OnPlaybackStreamEndEventHandler(System.Object sender, _ICVVideoEvents_OnPlaybackStreamEndEvent e);
}
