/*
 * Operator node shown as "!=" in text, code byte 6.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Not_Equal : CanEngine_Operator
    {
        public CanEngine_Op_Not_Equal() : base("!=", 6)
        {
        }

    }
}
