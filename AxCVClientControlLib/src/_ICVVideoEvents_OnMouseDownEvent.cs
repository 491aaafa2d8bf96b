/*
 * Holds the MouseButtons value the control reported for a button press, copied unchanged.
 */
using CVClientControlLib;
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnMouseDownEvent
    {
        public MouseButtons button = default(MouseButtons);

        public _ICVVideoEvents_OnMouseDownEvent(MouseButtons button)
        {
            this.button = button;
        }
    }
}
