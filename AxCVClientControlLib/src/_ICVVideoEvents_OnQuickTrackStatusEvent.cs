/*
 * Holds the success flag and error text from OnQuickTrackStatus. Nothing here ties the error text
 * to the value of the flag.
 */
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnQuickTrackStatusEvent
    {
        public bool success = default(bool);

        public string error = default(string);

        public _ICVVideoEvents_OnQuickTrackStatusEvent(bool success, string error)
        {
            this.success = success;
            this.error = error;
        }
    }
}
