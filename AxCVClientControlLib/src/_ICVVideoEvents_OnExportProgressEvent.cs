/*
 * Holds an export id and the current position from OnExportProgress, both copied unchanged into
 * public fields.
 */
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnExportProgressEvent
    {
        public uint exportId = default(uint);

        public System.DateTime position = default(System.DateTime);

        public _ICVVideoEvents_OnExportProgressEvent(uint exportId, System.DateTime position)
        {
            this.exportId = exportId;
            this.position = position;
        }
    }
}
