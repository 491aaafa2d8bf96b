/*
 * Holds the short x and y coordinates reported by OnMouseMove, copied unchanged into public
 * fields.
 */
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnMouseMoveEvent
    {
        public short x = default(short);

        public short y = default(short);

        public _ICVVideoEvents_OnMouseMoveEvent(short x, short y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
