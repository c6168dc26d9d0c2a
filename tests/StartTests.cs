/*
 * Checks that GetData echoes its argument inside a fixed sentence.
 */
using Xunit;

namespace ZensaVia.CalvaLix
{
    [Collection("host")]
    public class StartTests
    {
        readonly IMobileServiceV2 c;
        public StartTests(Host h) { c = h.Client; }

        [Fact] public void GetDataAnswersWithTheValue() => Assert.Equal("You entered: 42", c.GetData("42"));
    }
}
