/*
 * Holds the export id, its ExportStatus value and an error string from OnExportStatus, stored
 * exactly as the control sent them. The error is not checked, so it can be null or empty.
 */
using CVClientControlLib;
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnExportStatusEvent
    {
        public uint exportId = default(uint);

        public ExportStatus exportStatus = default(ExportStatus);

        public string error = default(string);

        public _ICVVideoEvents_OnExportStatusEvent(uint exportId, ExportStatus exportStatus, string error)
        {
            this.exportId = exportId;
            this.exportStatus = exportStatus;
            this.error = error;
        }
    }
}
