/*
 * Wraps one log line, which may be paired with a Sensor reading, and builds a TreeNode labelled
 * with the item's text. The search helpers always work on the raw trimmed line, even when the
 * label shows sensor data instead.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Web;
using System.Web.UI.WebControls;
using VelmeRa.SensorsDataService;

namespace VelmeRa
{
    public class SensorLogItem
    {
        private readonly string Log;

        public Sensor Sensor { get; private set; }

        public TreeNode NodeItem { get; set; }


        public SensorLogItem(string log)
            : this(log, null)
        {
        }

        public SensorLogItem(string log, Sensor sensor)
        {
            // Null becomes empty and whitespace is trimmed, so the search helpers never see null
            // and offsets refer to the trimmed text.
            Log = log == null ? string.Empty : log.Trim();
            Sensor = sensor;
            // The label is captured once here, so later changes to the returned text are not
            // reflected in the node.
            NodeItem = new TreeNode(ToString());
        }

        public sealed override string ToString()
        {
            if (Sensor == null)
            {
                return Log;
            }

            // With a sensor attached, the log text is ignored and the label shows the time as
            // yyyy/MM/dd HH:mm:ss followed by position, speed and heading.
            return string.Format("{0:yyyy/MM/dd HH:mm:ss}: Lat: {1}, Long: {2}, Speed: {3}, Heading: {4}", Sensor.Time, Sensor.Lat, Sensor.Long, Sensor.SpeedKmh, Sensor.Heading);


        }

        public int IndexOf(string str)
        {
            // The search is case-insensitive under the invariant culture, unlike StartsWith, which
            // is case-sensitive.
            return Log.IndexOf(str, StringComparison.InvariantCultureIgnoreCase);
        }

        public string Substring(int startIdx, int length)
        {
            return Log.Substring(startIdx, length);
        }

        public bool StartsWith(string value)
        {
            return Log.StartsWith(value);
        }
    }
}
