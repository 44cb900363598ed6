/*
 * Function node shown as $Count(...), encoded with code byte 23.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Fn_Count : CanEngine_Function
    {
        public CanEngine_Fn_Count() : base("Count", 23)
        {
        }

    }
}
