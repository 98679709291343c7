using System;
using System.Diagnostics;
using System.IO;
using Srv.Interface;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the built programs under mono as a user does, from their own bin folders.
    /// </summary>
    public static class Programs
    {
        public static Process Mono(string program)
        {
            // tests/bin/<Configuration>/net48 beside <program>/bin/<Configuration>/net48/<program>.exe
            DirectoryInfo net48 = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            DirectoryInfo root = net48.Parent.Parent.Parent.Parent;
            string path = Path.Combine(root.FullName, program, "bin", net48.Parent.Name, "net48", program + ".exe");
            return Process.Start(new ProcessStartInfo("mono", "\"" + path + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
        }

        /// <summary>Runs a client with two Enters, one to start the timed calls and one to end it.</summary>
        public static string RunClient(string program)
        {
            using (Process client = Mono(program))
            {
                client.StandardInput.Write("\n\n");
                string output = client.StandardOutput.ReadToEnd();
                client.WaitForExit();
                return output;
            }
        }

        public static void AssertAnswers(ICalc calc)
        {
            CalcInfo answer = calc.Calc(new CalcInfo { Method = "add", Para1 = 2.5m, Para2 = -3m, Result = 1m });

            Assert.Equal("back_add", answer.Method);
            Assert.Equal(2.5m, answer.Para1);
            Assert.Equal(-3m, answer.Para2);
            Assert.Equal(1000m, answer.Result);
        }
    }

    /// <summary>A server started with its standard input held open, stopped when the tests are done.</summary>
    public abstract class Server : IDisposable
    {
        readonly Process process;

        protected Server(string program, string ready)
        {
            process = Programs.Mono(program);
            string line;
            do
            {
                line = process.StandardOutput.ReadLine();
                if (line == null)
                    throw new InvalidOperationException(process.StartInfo.Arguments + " ended before it was ready");
            } while (line != ready);
        }

        public void Dispose()
        {
            process.Kill();
            process.Dispose();
        }
    }
}
