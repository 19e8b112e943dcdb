using Communicate;
using Xunit;

namespace tests
{
    public class CommunicationTests
    {
        [Fact]
        public void Placeholder()
        {
            Assert.NotNull(new Communication());
        }
    }
}
