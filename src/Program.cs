/*
 * Asks the user to choose one of two batch scripts, runs it from the current directory with an
 * hour-level timestamp argument, and waits for it to finish. Any exception, such as non-numeric
 * input, is printed as one error line.
 */
using System;
using System.Diagnostics;
using System.IO;
namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                DateTime time = DateTime.Now;
                // The TimeSpan "hh" format gives the hour of day on a 24-hour scale, so at 14:35
                // this is "14" and the argument ends in "1400".
                string hour = time.TimeOfDay.ToString("hh");
                string path = Directory.GetCurrentDirectory();
                string day = time.Date.ToString("yyyyMMdd");
                string date = day + hour+"00";
              
                Process p = new Process();
                p.StartInfo.WorkingDirectory = path;
                Console.WriteLine(" 1:input\n 2:output"+ "\n--------------------------------------------------------");
                int c = Convert.ToInt32(Console.ReadLine());
                // Only 1 selects input.bat; every other number runs outputf.bat.
                if (c == 1)
                {
                    p.StartInfo.FileName = "input.bat";
                    p.StartInfo.Arguments = " " + date;
                }
                else
                {
                    p.StartInfo.FileName = "outputf.bat";
                    p.StartInfo.Arguments = " " + date;
                }

                p.StartInfo.CreateNoWindow = false;
                p.Start();// 啟動程序，執行指定的應用程式
                             
                p.WaitForExit();
                Console.WriteLine("ok");
                Console.Read();

            }
            catch (Exception e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

        }
    }
}
