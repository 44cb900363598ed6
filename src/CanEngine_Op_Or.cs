/*
 * Operator node shown as "or" in text, code byte 12.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Or : CanEngine_Operator
    {
        public CanEngine_Op_Or() : base("or", 12)
        {
        }

    }
}
