/*
 * Operator node shown as ">=" in text, code byte 8.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Greater_Equall : CanEngine_Operator
    {
        public CanEngine_Op_Greater_Equall() : base(">=", 8)
        {
        }

    }
}
