/*
 * Handler signature for export progress events; the sender is the AxCVVideo wrapper.
 */
namespace AxCVClientControlLib
{
    public delegate void _ICVVideoEvents_OnExportProgressEventHandler(System.Object sender, _ICVVideoEvents_OnExportProgressEvent e);
}
