/*
 * Handler signature for export status events; the sender is the AxCVVideo wrapper.
 */
namespace AxCVClientControlLib
{
    public delegate void _ICVVideoEvents_OnExportStatusEventHandler(System.Object sender, _ICVVideoEvents_OnExportStatusEvent e);
}
