using _obdeLix;
using Xunit;

namespace Softphone.Tests
{
    public class ParseProfileTests
    {
        [Fact]
        public void EmptyOrBrokenXmlGivesNull()
        {
            Assert.Null(Provisioning.ParseProfileXml(""));
            Assert.Null(Provisioning.ParseProfileXml("<tconfig><Extension>"));
        }
    }
}
