/*
 * Operator node shown as "+" in text, code byte 1.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Plus : CanEngine_Operator
    {
        public CanEngine_Op_Plus() : base("+", 1)
        {
        }

    }
}
