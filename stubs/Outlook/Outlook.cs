// Stand-in for Microsoft Outlook (Microsoft.Office.Interop.Outlook), a host program that can't run here.
// It holds only the members that the Outlook-LED Control Center calls. The default calendar folder holds
// the appointments of the plain text file calendar.txt in the working directory, one appointment a line:
//   start;end;busy status      e.g.  2026-12-10 09:00;2026-12-10 10:30;olBusy
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderCalendar
    }

    public enum OlBusyStatus
    {
        olFree,
        olTentative,
        olBusy,
        olOutOfOffice,
        olWorkingElsewhere
    }

    public class Application
    {
        public NameSpace Session
        {
            get { return new NameSpace(); }
        }
    }

    public class NameSpace
    {
        public Folder GetDefaultFolder(OlDefaultFolders folderType)
        {
            return new Folder();
        }
    }

    public class Folder
    {
        //
        // The calendar's appointments, read from calendar.txt at each call
        //
        public Items Items
        {
            get
            {
                var items = new List<AppointmentItem>();
                if (File.Exists("calendar.txt"))
                {
                    foreach (string line in File.ReadAllLines("calendar.txt"))
                    {
                        string[] fields = line.Split(';');
                        if (fields.Length == 3)
                        {
                            items.Add(new AppointmentItem
                            {
                                Start = DateTime.Parse(fields[0], CultureInfo.InvariantCulture),
                                End = DateTime.Parse(fields[1], CultureInfo.InvariantCulture),
                                BusyStatus = (OlBusyStatus)Enum.Parse(typeof(OlBusyStatus), fields[2].Trim())
                            });
                        }
                    }
                }
                return new Items(items);
            }
        }
    }

    public class AppointmentItem
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public OlBusyStatus BusyStatus { get; set; }
    }

    public class Items : IEnumerable
    {
        private readonly List<AppointmentItem> items;

        public Items(List<AppointmentItem> items)
        {
            this.items = items;
        }

        /// <summary>
        /// Setting this has no effect in this stub, unlike Outlook, which then expands recurring
        /// appointments into single occurrences.
        /// </summary>
        public bool IncludeRecurrences { get; set; }

        public int Count
        {
            get { return items.Count; }
        }

        //
        // Orders the items by a property such as "[Start]"
        //
        public void Sort(string property, object descending)
        {
            // The descending argument is ignored here, so the order is always ascending, unlike
            // Outlook, which sorts descending when it is true.
            items.Sort((a, b) => Value(a, property).CompareTo(Value(b, property)));
        }

        //
        // Returns the items that meet every condition of a filter such as
        // "[Start] <= '12/10/2026 09:00' AND [End] >= '12/10/2026 09:01'" (dates in the current culture)
        //
        public Items Restrict(string filter)
        {
            var conditions = Regex.Matches(filter, @"(\[\w+\])\s*(<=|>=)\s*'([^']*)'");
            return new Items(items.FindAll(item =>
            {
                foreach (Match condition in conditions)
                {
                    int order = Value(item, condition.Groups[1].Value).CompareTo(DateTime.Parse(condition.Groups[3].Value, CultureInfo.CurrentCulture));
                    if (condition.Groups[2].Value == "<=" ? order > 0 : order < 0)
                    {
                        return false;
                    }
                }
                return true;
            }));
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        private static DateTime Value(AppointmentItem item, string property)
        {
            switch (property)
            {
                case "[Start]":
                    return item.Start;
                case "[End]":
                    return item.End;
                default:
                    throw new ArgumentException("Unknown property " + property);
            }
        }
    }
}
