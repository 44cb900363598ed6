/*
 * Operator node shown as "*" in text, code byte 3.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Multiply : CanEngine_Operator
    {
        public CanEngine_Op_Multiply() : base("*", 3)
        {
        }

    }
}
