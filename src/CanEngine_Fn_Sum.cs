/*
 * Function node shown as $Sum(...), encoded with code byte 24.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Fn_Sum : CanEngine_Function
    {
        public CanEngine_Fn_Sum() : base("Sum", 24)
        {
        }

    }
}
