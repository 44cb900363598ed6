/*
 * Operator node shown as "and" in text, code byte 13.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_And : CanEngine_Operator
    {
        public CanEngine_Op_And() : base("and", 13)
        {
        }

    }
}
