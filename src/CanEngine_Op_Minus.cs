/*
 * Operator node shown as "-" in text, code byte 2.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Minus : CanEngine_Operator
    {
        public CanEngine_Op_Minus() : base("-", 2)
        {
        }

    }
}
