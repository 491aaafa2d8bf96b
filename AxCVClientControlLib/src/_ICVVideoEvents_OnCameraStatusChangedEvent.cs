/*
 * Holds the camera status integer from OnCameraStatusChanged, copied unchanged into a public
 * field.
 */
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnCameraStatusChangedEvent
    {
        public int cameraStatus = default(int);

        public _ICVVideoEvents_OnCameraStatusChangedEvent(int cameraStatus)
        {
            this.cameraStatus = cameraStatus;
        }
    }
}
