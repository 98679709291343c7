/*
 * Times a remote calculator over TCP by calling the object published at a fixed local address
 * 10000 times with one request, then printing the elapsed milliseconds.
 */
using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting;

using Srv.Interface;
namespace RemotingClient
{
    class Program
    {
        static void Main(string[] args)
        {
     
            ChannelServices.RegisterChannel(new TcpClientChannel(),false);
            ICalc calc = (ICalc)Activator.GetObject(typeof(ICalc), "tcp://localhost:6666/Calc");

            CalcInfo info = new CalcInfo();

            info.Method = "test";

            Console.WriteLine("press any key to run...");
            Console.ReadLine();

            int runtimes = 10000;
            DateTime start = DateTime.Now;
            for (int i = 0; i < runtimes; i++)
            {
                // Each call is a network round trip, so the total covers transport as well as the
                // server's work.
                calc.Calc(info);
            }
            TimeSpan timespan = DateTime.Now - start;
            Console.WriteLine("run {0} times use {1}ms ", runtimes, timespan.TotalMilliseconds);

            Console.ReadLine();
        }
    }
}
