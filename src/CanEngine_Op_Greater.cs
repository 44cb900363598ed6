/*
 * Operator node shown as ">" in text, code byte 7.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Greater : CanEngine_Operator
    {
        public CanEngine_Op_Greater() : base(">", 7)
        {
        }

    }
}
