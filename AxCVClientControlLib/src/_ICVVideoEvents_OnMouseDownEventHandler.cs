/*
 * Handler signature for mouse-down events; the sender is the AxCVVideo wrapper.
 */
namespace AxCVClientControlLib
{
    public delegate void _ICVVideoEvents_OnMouseDownEventHandler(System.Object sender, _ICVVideoEvents_OnMouseDownEvent e);
}
