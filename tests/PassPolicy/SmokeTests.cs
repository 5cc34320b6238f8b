using Xunit;

namespace Tests.PassPolicy
{
    public class SmokeTests
    {
        [Fact]
        public void Builds() { Assert.True(true); }
    }
}
