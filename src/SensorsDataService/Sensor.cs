using System;

namespace VelmeRa.SensorsDataService
{
    /// <summary>
    /// One sensor reading, as SensorLogItem shows it.
    /// </summary>
    public class Sensor
    {
        public DateTime Time { get; set; }
        public double Lat { get; set; }
        public double Long { get; set; }
        public double SpeedKmh { get; set; }
        public double Heading { get; set; }
    }
}
