/*
 * Times 10000 synchronous Calc calls through a WCF channel built from the "Calc2" endpoint
 * configuration, then prints the elapsed milliseconds; a line of input is awaited before starting
 * and before closing.
 */
using System;
using Srv.Interface;
namespace WcfClient
{
    class Program
    {
           

        static void Main(string[] args)
        {
            using (System.ServiceModel.ChannelFactory<ICalc> factory = new System.ServiceModel.ChannelFactory<ICalc>("Calc2"))
            {
                ICalc channel = factory.CreateChannel();
                // One request object is reused, so every call sends the same payload.
                CalcInfo info=new CalcInfo();
                info.Method="test";
                Console.WriteLine("press any key to run...");
                Console.ReadLine();
                int runtimes=10000;
                
                Console.WriteLine("it's run...");
                // Wall-clock timing covers only the loop.
                DateTime start=DateTime.Now;
               
                for (int i = 0; i < runtimes; i++)
                {
                    channel.Calc(info);
                   
                }
                TimeSpan timespan = DateTime.Now - start;
                Console.WriteLine("run {0} times use {1}ms ", runtimes, timespan.TotalMilliseconds);
                // Holds the console open so the result is readable before the factory is disposed.
                Console.ReadLine();
            }
           

        }




    
    }


   

}
