/*
 * Holds the MouseButtons value the control reported for a button release, copied unchanged.
 */
using CVClientControlLib;
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnMouseUpEvent
    {
        public MouseButtons button = default(MouseButtons);

        public _ICVVideoEvents_OnMouseUpEvent(MouseButtons button)
        {
            this.button = button;
        }
    }
}
