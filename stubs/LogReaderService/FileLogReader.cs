// Part of the stand-in for the LogReader service: answers ILogReader from a text file with one
// message a line, "unitId userId yyyy-MM-ddTHH:mm:ss in|out messageType bytes", the bytes as
// BitConverter.ToString writes them. Blank lines and lines starting with # are skipped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using VelmeRa.LogReaderService;

namespace LogReaderService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class FileLogReader : ILogReader
    {
        private class Message
        {
            public int UnitID;
            public int UserID;
            public DateTime Time;
            public bool Outgoing;
            public int Type;
            public byte[] Bytes;
        }

        private readonly List<Message> messages;

        public FileLogReader(string path)
        {
            messages = File.ReadAllLines(path)
                .Select(line => line.Trim())
                .Where(line => line.Length > 0 && !line.StartsWith("#"))
                .Select(Parse)
                .OrderBy(m => m.Time)
                .ToList();
        }

        /// <summary>
        /// Hosts a reader of the file at the address and opens it; closing the host stops it.
        /// </summary>
        public static ServiceHost Open(string path, string address)
        {
            var host = new ServiceHost(new FileLogReader(path), new Uri(address));
            host.AddServiceEndpoint(typeof(ILogReader), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        private static Message Parse(string line)
        {
            string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            return new Message
            {
                UnitID = int.Parse(parts[0], CultureInfo.InvariantCulture),
                UserID = int.Parse(parts[1], CultureInfo.InvariantCulture),
                Time = DateTime.ParseExact(parts[2], "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
                Outgoing = parts[3] == "out",
                Type = int.Parse(parts[4], CultureInfo.InvariantCulture),
                Bytes = parts[5].Split('-').Select(b => Convert.ToByte(b, 16)).ToArray()
            };
        }

        public UnitLog[] Read(DateTime date, int[] units)
        {
            return ReadRange(date.Date, date.Date.AddDays(1), units);
        }

        public UnitLog[] ReadRange(DateTime fromDate, DateTime toDate, int[] units)
        {
            return ReadRange2(fromDate, toDate, units)
                .Select(log => new UnitLog { UnitID = log.UnitID, Date = log.Date, Logs = log.Logs.Select(m => m.m_Item1).ToArray() })
                .ToArray();
        }

        public UnitLog2[] ReadRange2(DateTime fromDate, DateTime toDate, int[] units)
        {
            return ReadRange3(fromDate, toDate, units, null);
        }

        public UnitLog2[] ReadRange3(DateTime fromDate, DateTime toDate, int[] units, int[] users)
        {
            return ReadRangeByMsgTypes(fromDate, toDate, units, users, true, null);
        }

        public UnitLog2[] ReadRangeByMsgTypes(DateTime fromDate, DateTime toDate, int[] units, int[] users, bool includeOutgoing, int[] messageTypes)
        {
            var found = messages.Where(m => m.Time >= fromDate && m.Time < toDate
                && (includeOutgoing || !m.Outgoing)
                && (messageTypes == null || messageTypes.Length == 0 || messageTypes.Contains(m.Type))).ToList();
            var logs = new List<UnitLog2>();
            foreach (int unit in units ?? new int[0])
            {
                logs.AddRange(ByDay(found.Where(m => m.UnitID == unit), () => new UnitLog2 { GroupIdType = UnitLog2.GroupType.Unit, UnitID = unit }));
            }
            foreach (int user in users ?? new int[0])
            {
                logs.AddRange(ByDay(found.Where(m => m.UserID == user), () => new UnitLog2 { GroupIdType = UnitLog2.GroupType.User, UserID = user }));
            }
            return logs.ToArray();
        }

        private static IEnumerable<UnitLog2> ByDay(IEnumerable<Message> found, Func<UnitLog2> create)
        {
            foreach (var day in found.GroupBy(m => m.Time.Date))
            {
                UnitLog2 log = create();
                log.Date = day.Key;
                log.Logs = day.Select(m => new TupleOfbase64Binaryboolean { m_Item1 = m.Bytes, m_Item2 = m.Outgoing }).ToArray();
                yield return log;
            }
        }

        public Task<UnitLog[]> ReadAsync(DateTime date, int[] units)
        {
            return Task.FromResult(Read(date, units));
        }

        public Task<UnitLog[]> ReadRangeAsync(DateTime fromDate, DateTime toDate, int[] units)
        {
            return Task.FromResult(ReadRange(fromDate, toDate, units));
        }

        public Task<UnitLog2[]> ReadRange2Async(DateTime fromDate, DateTime toDate, int[] units)
        {
            return Task.FromResult(ReadRange2(fromDate, toDate, units));
        }

        public Task<UnitLog2[]> ReadRange3Async(DateTime fromDate, DateTime toDate, int[] units, int[] users)
        {
            return Task.FromResult(ReadRange3(fromDate, toDate, units, users));
        }

        public Task<UnitLog2[]> ReadRangeByMsgTypesAsync(DateTime fromDate, DateTime toDate, int[] units, int[] users, bool includeOutgoing, int[] messageTypes)
        {
            return Task.FromResult(ReadRangeByMsgTypes(fromDate, toDate, units, users, includeOutgoing, messageTypes));
        }
    }
}
