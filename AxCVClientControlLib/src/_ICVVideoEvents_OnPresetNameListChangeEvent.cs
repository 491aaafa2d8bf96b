/*
 * Holds the preset name list as an untyped object, so handlers must cast it to the type they
 * expect.
 */
namespace AxCVClientControlLib
{
    public class _ICVVideoEvents_OnPresetNameListChangeEvent
    {
        public object presetNameList = default(object);

        public _ICVVideoEvents_OnPresetNameListChangeEvent(object presetNameList)
        {
            this.presetNameList = presetNameList;
        }
    }
}
