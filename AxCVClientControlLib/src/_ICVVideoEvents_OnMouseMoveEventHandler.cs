/*
 * Handler signature for mouse-move events; the sender is the AxCVVideo wrapper.
 */
namespace AxCVClientControlLib
{
    public delegate void _ICVVideoEvents_OnMouseMoveEventHandler(System.Object sender, _ICVVideoEvents_OnMouseMoveEvent e);
}
