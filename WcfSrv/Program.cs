/*
 * Hosts WcfCalc as a WCF service until console input arrives.
 */
using System;
using System.ServiceModel;

namespace WcfSrv
{
    class Program
    {
        static void Main(string[] args)
        {
            using (ServiceHost host = new ServiceHost(typeof(WcfCalc)))
            {
                host.Opened += (sender, e) =>
                {
                    Console.WriteLine("wcf is starting..any key to stop!");
                };

                host.Open();

                // Blocks Main; once input arrives, leaving the using block disposes and closes the
                // host.
                Console.Read();
            }
        }
    }
}
