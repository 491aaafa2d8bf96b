/*
 * Handler signature for thumbnail search results; the sender is the AxCVVideo wrapper.
 */
namespace AxCVClientControlLib
{
    public delegate void _ICVVideoEvents_OnThumbnailSearchResultEventHandler(System.Object sender, _ICVVideoEvents_OnThumbnailSearchResultEvent e);
}
