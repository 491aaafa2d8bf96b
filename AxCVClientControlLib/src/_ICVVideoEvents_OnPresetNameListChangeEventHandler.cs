/*
 * Handler signature for preset-list changes; the sender is the AxCVVideo wrapper.
 */
namespace AxCVClientControlLib
{
    public delegate void _ICVVideoEvents_OnPresetNameListChangeEventHandler(System.Object sender, _ICVVideoEvents_OnPresetNameListChangeEvent e);
}
