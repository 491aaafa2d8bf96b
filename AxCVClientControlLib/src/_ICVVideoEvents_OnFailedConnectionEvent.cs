/*
 * Holds the raw integer reason code from OnFailedConnection in a public field.
 */
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnFailedConnectionEvent
    {
        public int reason = default(int);

        public _ICVVideoEvents_OnFailedConnectionEvent(int reason)
        {
            this.reason = reason;
        }
    }
}
