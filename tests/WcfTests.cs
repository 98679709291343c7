/*
 * Checks the WCF server from outside. The class fixture starts WcfSrv once and waits for its ready
 * line. One test matches the client's timing output, and the other calls Calc over a net.tcp
 * channel.
 */
using System.ServiceModel;
using Srv.Interface;
using Xunit;

namespace Tests
{
    public class WcfServer : Server
    {
        public WcfServer() : base("WcfSrv", "wcf is starting..any key to stop!") { }
    }

    public class WcfTests : IClassFixture<WcfServer>
    {
        // Under Mono each net.tcp call waits about 50 ms, so this takes 8 to 9 minutes.
        [Fact]
        public void ClientTimesTenThousandCalls()
        {
            Assert.Matches(@"run 10000 times use [\d.,]+ms", Programs.RunClient("WcfClient"));
        }

        [Fact]
        public void ServerAnswersCalc()
        {
            // Disposing the factory at the end of the using also closes the channel it created, so
            // the call must finish inside this block.
            using (ChannelFactory<ICalc> factory = new ChannelFactory<ICalc>(new NetTcpBinding(), "net.tcp://localhost:7777/Calc"))
                Programs.AssertAnswers(factory.CreateChannel());
        }
    }
}
