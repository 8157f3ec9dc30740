using Xunit;

namespace OutFit.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Builds() { Assert.Equal("2.13", cBase.ProgramVersion); }
    }
}
