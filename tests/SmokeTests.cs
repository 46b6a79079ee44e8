using Xunit;

namespace VelteNex.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void ScriptEntryStartsEmpty()
        {
            Assert.Equal("", new DaldaZa.YellowPagesRegex().Items);
        }
    }
}
