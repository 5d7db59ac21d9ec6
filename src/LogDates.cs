/*
 * Holds two timestamps, UnitDate and ServerDate, as public settable properties with a
 * parameterless constructor.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace VelmeRa
{
    public class LogDates
    {
        public DateTime UnitDate { get; set; }
        public DateTime ServerDate { get; set; }

        public LogDates()
        {
        }
    }
}
