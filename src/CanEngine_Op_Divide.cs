/*
 * Operator node shown as "/" in text, code byte 4.
 */
namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Divide : CanEngine_Operator
    {
        public CanEngine_Op_Divide() : base("/", 4)
        {
        }

    }
}
