/*
 * Handler signature for mouse-up events; the sender is the AxCVVideo wrapper.
 */
namespace AxCVClientControlLib
{
    public delegate void _ICVVideoEvents_OnMouseUpEventHandler(System.Object sender, _ICVVideoEvents_OnMouseUpEvent e);
}
