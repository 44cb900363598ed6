/*
 * Names four parameter kinds, apparently one per input control style.
 */
namespace IDATA_Plus_Monitor
{
    public enum ParamType
    {
        Text,
        CheckBox,
        ComboBox,
        Numeric
    }
}
