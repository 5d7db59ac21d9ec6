/*
 * Copies a UnitLog2's members and keeps a map from each log entry to its LogDates. Sort uses that
 * map to reorder Logs by server time or unit time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelmeRa.LogReaderService;

namespace VelmeRa
{
    public class SortedUnitLog : UnitLog2
    {
        public void Sort(bool sortByServerTime)
        {
            // Sort does nothing when either collection is null or empty, and Logs is left as it
            // was.
            if (this.Logs == null || this.Logs.Count() == 0) return;
            if (sortedLogs == null || this.sortedLogs.Count() == 0) return;
            // The other date breaks ties. The new array comes from the map's keys, so entries
            // missing from sortedLogs are dropped from Logs.
            this.Logs = sortByServerTime ? sortedLogs.OrderBy(i => i.Value.ServerDate).ThenBy(i => i.Value.UnitDate).Select(i => i.Key).ToArray() :
                                           sortedLogs.OrderBy(i => i.Value.UnitDate).ThenBy(i => i.Value.ServerDate).Select(i => i.Key).ToArray();
        }

        /// <summary>
        /// This starts empty, but the two-argument constructor can replace it with null, which Sort
        /// tolerates.
        /// </summary>
        public Dictionary<TupleOfbase64Binaryboolean, LogDates> sortedLogs = new Dictionary<TupleOfbase64Binaryboolean, LogDates>();

        public SortedUnitLog(UnitLog2 log)
        {
            ExtensionData = log.ExtensionData;
            Date = log.Date;
            // This shares the source's array reference until Sort assigns a new array.
            Logs = log.Logs;
            UnitID = log.UnitID;
            UserID = log.UserID;
            GroupIdType = log.GroupIdType;
        }

        public override string ToString()
        {
            return base.ToString();
        }
        public SortedUnitLog(UnitLog2 log, Dictionary<TupleOfbase64Binaryboolean, LogDates> sortedLogs) : this(log)
        {
            this.sortedLogs = sortedLogs;
        }
    }
}
