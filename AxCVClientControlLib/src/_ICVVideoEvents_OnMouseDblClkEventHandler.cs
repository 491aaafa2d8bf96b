/*
 * Handler signature for double-click events; the sender is the AxCVVideo wrapper.
 */
namespace AxCVClientControlLib
{
    public delegate void _ICVVideoEvents_OnMouseDblClkEventHandler(System.Object sender, _ICVVideoEvents_OnMouseDblClkEvent e);
}
