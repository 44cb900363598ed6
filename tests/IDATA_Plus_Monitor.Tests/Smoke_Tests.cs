using Xunit;
namespace IDATA_Plus_Monitor.Tests
{
    public class Smoke_Tests
    {
        [Fact]
        public void Rule_Operator_Name()
        {
            Assert.Equal(1, (int)IDATA_Plus_Monitor.Can_Engine_Binary.Add_Operator);
        }
    }
}
