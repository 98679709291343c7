/*
 * Checks the remoting server from outside. The class fixture starts RemotingSrv once and waits for
 * its "Press Any Key" line. One test matches the client's timing output, and the other calls Calc
 * through a direct TCP proxy.
 */
using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Srv.Interface;
using Xunit;

namespace Tests
{
    public class RemotingServer : Server
    {
        public RemotingServer() : base("RemotingSrv", "Press Any Key") { }
    }

    public class RemotingTests : IClassFixture<RemotingServer>
    {
        [Fact]
        public void ClientTimesTenThousandCalls()
        {
            Assert.Matches(@"run 10000 times use [\d.,]+ms", Programs.RunClient("RemotingClient"));
        }

        [Fact]
        public void ServerAnswersCalc()
        {
            ChannelServices.RegisterChannel(new TcpClientChannel(), false);
            // GetObject only builds a proxy, so the first Calc call is what connects to port 6666.
            Programs.AssertAnswers((ICalc)Activator.GetObject(typeof(ICalc), "tcp://localhost:6666/Calc"));
        }
    }
}
