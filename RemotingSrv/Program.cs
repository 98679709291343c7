/*
 * Hosts a .NET Remoting TCP server on port 6666 that exposes RemotCalc as "Calc", which answers
 * each request with a copy whose method name is prefixed and whose Result is raised by 999.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using Srv.Interface;
using System.Runtime.Remoting.Channels.Tcp;
namespace RemotingSrv
{
    class Program
    {
        static void Main(string[] args)
        {
            TcpServerChannel vTcpServerChannel = new TcpServerChannel(6666);
            ChannelServices.RegisterChannel(vTcpServerChannel, false);
            // SingleCall creates a new RemotCalc for each call, so no state survives between
            // calls.
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemotCalc), "Calc", WellKnownObjectMode.SingleCall);
            Console.WriteLine("Press Any Key");
            Console.ReadLine();
        }
    }

    public class RemotCalc: MarshalByRefObject,ICalc
    {
        #region ICalc 成员

        public CalcInfo Calc(CalcInfo pInfo)
        {
            CalcInfo  vResult = new CalcInfo ();
            vResult.Method = string.Format("back_{0}", pInfo.Method);
            vResult.Para1 = pInfo.Para1;
            vResult.Para2 = pInfo.Para2;
            // For example, Method "add" with Result 1 comes back as "back_add" with Result 1000.
            vResult.Result = pInfo.Result + 999;
            return vResult;
        }

        #endregion
    }
}
