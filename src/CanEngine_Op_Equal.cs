/*
 * Operator node shown as "=" in text, code byte 5.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Equal : CanEngine_Operator
    {
        public CanEngine_Op_Equal() : base("=", 5)
        {
        }

    }
}
