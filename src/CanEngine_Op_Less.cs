/*
 * Operator node shown as "<" in text, code byte 9.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Less : CanEngine_Operator
    {
        public CanEngine_Op_Less() : base("<", 9)
        {
        }

    }
}
