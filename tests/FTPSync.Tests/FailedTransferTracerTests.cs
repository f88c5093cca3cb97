/*
 * Traces a.txt twice, b.txt, then c.txt failed, then clears b.txt, so only a.txt and c.txt remain;
 * a success for a file that never failed changes nothing.
 */
using Xunit;

namespace FTPSync.Tests
{
    public class FailedTransferTracerTests
    {
        [Fact]
        public void CountsFilesThatStillStandFailed()
        {
            var tracer = new FailedTransferTracer();
            tracer.Failed("a.txt");
            tracer.Failed("b.txt");
            tracer.Failed("a.txt");
            tracer.Failed("c.txt");
            tracer.Succeeded("b.txt");
            tracer.Succeeded("never-failed.txt");
            Assert.Equal(2, tracer.Count());
        }
    }
}
