/*
 * Function node shown as $TimeOf(...), encoded with code byte 22.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Fn_Time : CanEngine_Function
    {
        public CanEngine_Fn_Time() : base("TimeOf", 22)
        {
        }

    }
}
