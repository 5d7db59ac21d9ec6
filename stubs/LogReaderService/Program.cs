// Stand-in for the LogReader service, which can't be had here: it serves the messages of a text
// file to LogReaderClient over BasicHttpBinding. FileLogReader says what the file holds.
using System;
using System.Threading;

namespace LogReaderService
{
    static class Program
    {
        static void Main(string[] args)
        {
            string address = args.Length > 1 ? args[1] : "http://localhost:8733/LogReaderService/";
            FileLogReader.Open(args[0], address);
            Console.WriteLine("LogReader stand-in listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
