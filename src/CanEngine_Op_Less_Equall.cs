/*
 * Operator node shown as "<=" in text, code byte 10.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Less_Equall : CanEngine_Operator
    {
        public CanEngine_Op_Less_Equall() : base("<=", 10)
        {
        }

    }
}
