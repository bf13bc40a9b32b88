using Xunit;
namespace Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Runs()
        {
            using (var f = new EGGNEXT_FW48.Form1()) { Assert.NotNull(f.topBtn); }
        }
    }
}
