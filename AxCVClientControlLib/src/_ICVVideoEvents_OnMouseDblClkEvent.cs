/*
 * Holds the MouseButtons value the control reported for a double click, copied unchanged.
 */
using CVClientControlLib;
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnMouseDblClkEvent
    {
        public MouseButtons button = default(MouseButtons);

        public _ICVVideoEvents_OnMouseDblClkEvent(MouseButtons button)
        {
            this.button = button;
        }
    }
}
