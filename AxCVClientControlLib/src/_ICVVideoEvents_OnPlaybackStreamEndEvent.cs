/*
 * Holds the playback position reported when the playback stream ends, copied unchanged.
 */
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnPlaybackStreamEndEvent
    {
        public System.DateTime position = default(System.DateTime);

        public _ICVVideoEvents_OnPlaybackStreamEndEvent(System.DateTime position)
        {
            this.position = position;
        }
    }
}
