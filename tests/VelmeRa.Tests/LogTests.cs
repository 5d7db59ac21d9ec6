/*
 * Tests SortedUnitLog ordering by unit or server time, SensorLogItem text and search helpers, and
 * reading the SensorsDataService configuration section.
 */
using System;
using System.Collections.Generic;
using VelmeRa.LogReaderService;
using VelmeRa.SensorsDataService;
using Xunit;

namespace VelmeRa.Tests
{
    public class LogTests
    {
        /// <summary>
        /// Both times fall on 2026-12-01 at 08:mm, so only the given minutes differ.
        /// </summary>
        private static LogDates Dates(int unitMinute, int serverMinute)
        {
            return new LogDates { UnitDate = new DateTime(2026, 12, 1, 8, unitMinute, 0), ServerDate = new DateTime(2026, 12, 1, 8, serverMinute, 0) };
        }

        [Fact]
        public void SortOrdersByChosenTimeThenByTheOther()
        {
            var a = new TupleOfbase64Binaryboolean { m_Item1 = new byte[] { 1 } };
            var b = new TupleOfbase64Binaryboolean { m_Item1 = new byte[] { 2 } };
            var c = new TupleOfbase64Binaryboolean { m_Item1 = new byte[] { 3 } };
            var dates = new Dictionary<TupleOfbase64Binaryboolean, LogDates> { { a, Dates(5, 9) }, { b, Dates(7, 1) }, { c, Dates(3, 9) } };
            var log = new SortedUnitLog(new UnitLog2 { Logs = new[] { a, b, c }, UnitID = 12 }, dates);

            // Server minutes are a 9, b 1 and c 9, so b comes first. The tie between a and c falls
            // back to unit minutes, 3 before 5, giving b, c, a.
            log.Sort(true);
            Assert.Equal(new[] { b, c, a }, log.Logs);
            // The second sort is expected to see this change, made to the dictionary after the
            // SortedUnitLog was built.
            dates[b] = Dates(5, 0);
            // Unit minutes are now c 3, a 5 and b 5. The tie goes to server minutes, 0 before 9,
            // giving c, b, a.
            log.Sort(false);
            Assert.Equal(new[] { c, b, a }, log.Logs);
        }

        [Fact]
        public void SortLeavesLogsWhenEitherListIsEmpty()
        {
            var a = new TupleOfbase64Binaryboolean();
            var logs = new[] { a };
            // Assert.Same requires the very same array to stay in place when there are no dates or
            // no logs.
            var noDates = new SortedUnitLog(new UnitLog2 { Logs = logs });
            noDates.Sort(true);
            Assert.Same(logs, noDates.Logs);

            var empty = new TupleOfbase64Binaryboolean[0];
            var noLogs = new SortedUnitLog(new UnitLog2 { Logs = empty }, new Dictionary<TupleOfbase64Binaryboolean, LogDates> { { a, Dates(1, 1) } });
            noLogs.Sort(false);
            Assert.Same(empty, noLogs.Logs);
        }

        [Fact]
        public void SensorLogItemShowsSensorOrTrimmedLog()
        {
            var sensor = new Sensor { Time = new DateTime(2026, 12, 1, 8, 30, 5), Lat = 32.5, Long = 34.25, SpeedKmh = 60, Heading = 90 };
            var withSensor = new SensorLogItem("raw", sensor);
            // The expected text is built with string.Format, so its numbers use the current
            // culture, and the item must format them the same way.
            string expected = string.Format("2026/12/01 08:30:05: Lat: {0}, Long: {1}, Speed: {2}, Heading: {3}", 32.5, 34.25, 60.0, 90.0);
            Assert.Equal(expected, withSensor.ToString());
            Assert.Equal(expected, withSensor.NodeItem.Text);

            Assert.Equal("", new SensorLogItem(null).ToString());
            var plain = new SensorLogItem("  Unit 12 GPS fix \r\n");
            Assert.Equal("Unit 12 GPS fix", plain.ToString());
            // IndexOf ignores case here, so "12 gps" matches "12 GPS" at index 5, while StartsWith
            // stays case-sensitive.
            Assert.Equal(5, plain.IndexOf("12 gps"));
            Assert.Equal("GPS", plain.Substring(8, 3));
            Assert.True(plain.StartsWith("Unit"));
            Assert.False(plain.StartsWith("unit"));
        }

        [Fact]
        public void ConfigReadsShippedSection()
        {
            var config = SensorsDataServiceAppConfigurationSection.Config;
            Assert.NotNull(config);
            Assert.Equal("xmls/SensorsServers.xml", config.ServersXmlFile);
            Assert.Equal("net.tcp://{0}:{1}/SensorsDataService/", config.URLFormat);
            Assert.Equal(10099, config.WSPort);
            Assert.Equal("", config.Mode);
        }
    }
}
