using System;
using System.IO;
using System.Linq;
using LogReaderService;
using VelmeRa.LogReaderService;
using Xunit;

namespace VelmeRa.Tests
{
    public class LogReaderTests
    {
        /// <summary>
        /// Renders a group as its kind, its id, its day and its messages in hex joined by bars,
        /// with " out" marking outgoing ones.
        /// </summary>
        private static string Show(UnitLog2 log)
        {
            return string.Format("{0} {1} {2:yyyy-MM-dd} {3}", log.GroupIdType, log.GroupIdType == UnitLog2.GroupType.Unit ? log.UnitID : log.UserID,
                log.Date, string.Join("|", log.Logs.Select(m => BitConverter.ToString(m.m_Item1) + (m.m_Item2 ? " out" : ""))));
        }

        [Fact]
        public void ClientReadsLogsFromStandIn()
        {
            string file = Path.GetTempFileName();
            // The lines are out of time order, and the reader skips the comment line and the blank
            // line.
            File.WriteAllLines(file, new[]
            {
                "# unit user time direction type bytes",
                "12 3 2026-12-01T08:05:00 in 5 0A-1B",
                "12 3 2026-12-01T08:00:00 in 5 01",
                "",
                "12 3 2026-12-01T09:00:00 out 5 02",
                "12 4 2026-12-02T07:00:00 in 5 03",
                "14 3 2026-12-02T08:00:00 in 5 04",
                "12 3 2026-12-02T09:00:00 in 7 05",
                "12 3 2026-12-03T00:00:00 in 5 06",
            });
            var host = FileLogReader.Open(file, "http://localhost:8733/LogReaderService/");
            try
            {
                var client = new LogReaderClient();
                // The end date is exclusive, so the Dec 3 00:00 message drops. False drops the
                // outgoing 09:00 message, and the type filter drops the type 7 one. Unit groups
                // come before user groups, and 08:00 sorts ahead of 08:05.
                var logs = client.ReadRangeByMsgTypes(new DateTime(2026, 12, 1), new DateTime(2026, 12, 3), new[] { 12 }, new[] { 3 }, false, new[] { 5 });
                Assert.Equal(new[]
                {
                    "Unit 12 2026-12-01 01|0A-1B",
                    "Unit 12 2026-12-02 03",
                    "User 3 2026-12-01 01|0A-1B",
                    "User 3 2026-12-02 04",
                }, logs.Select(Show));

                // Read widens noon to the whole day and keeps outgoing messages and all types, so
                // the outgoing 02 joins 01 and 0A-1B.
                var day = client.Read(new DateTime(2026, 12, 1, 12, 0, 0), new[] { 12 }).Single();
                Assert.Equal(12, day.UnitID);
                Assert.Equal(new DateTime(2026, 12, 1), day.Date);
                Assert.Equal(new[] { new byte[] { 1 }, new byte[] { 0x0A, 0x1B }, new byte[] { 2 } }, day.Logs);
                client.Close();
            }
            finally
            {
                host.Close();
                File.Delete(file);
            }
        }
    }
}
