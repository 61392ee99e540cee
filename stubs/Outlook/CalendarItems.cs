// Stand-in for Microsoft Outlook on this machine; it is not part of ClockWidget.
// The calendar is a text file named by the environment variable OUTLOOK_STANDIN_CALENDAR (UTF-8), one
// appointment a line, fields separated by tabs:
//   yyyy/MM/dd HH:mm <TAB> subject <TAB> MeetingStatus number <TAB> ResponseStatus number <TAB> body
// In the body the two characters \n stand for a line break. Blank lines and lines starting with # are
// skipped. No variable or no file gives an empty calendar.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    internal static class CalendarFile
    {
        public const string Variable = "OUTLOOK_STANDIN_CALENDAR";

        public static List<Appointment> Read()
        {
            var appointments = new List<Appointment>();
            string path = Environment.GetEnvironmentVariable(Variable);
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return appointments;
            }

            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }

                string[] fields = line.Split('\t');
                DateTime start;
                int meetingStatus;
                int responseStatus;
                if (fields.Length < 4
                    || !DateTime.TryParseExact(fields[0].Trim(), new[] { "yyyy/MM/dd HH:mm", "yyyy/MM/dd H:mm" },
                        CultureInfo.InvariantCulture, DateTimeStyles.None, out start)
                    || !int.TryParse(fields[2].Trim(), out meetingStatus)
                    || !int.TryParse(fields[3].Trim(), out responseStatus))
                {
                    Console.Error.WriteLine("OutlookStandIn: {0}:{1}: not 'yyyy/MM/dd HH:mm<TAB>subject<TAB>number<TAB>number<TAB>body', skipped", path, i + 1);
                    continue;
                }

                string body = fields.Length > 4 ? fields[4].Replace("\\n", "\r\n") : "";
                // Outlook assigns entry IDs itself; here one is built from the line's position in
                // the file and its start time, so it changes whenever lines are added or removed
                // above it.
                appointments.Add(new Appointment(
                    entryId: string.Format("STANDIN{0:D6}{1:yyyyMMddHHmm}", i + 1, start),
                    start: start,
                    subject: fields[1],
                    meetingStatus: (OlMeetingStatus)meetingStatus,
                    responseStatus: (OlResponseStatus)responseStatus,
                    body: body));
            }
            return appointments;
        }
    }

    internal class Appointment : AppointmentItem
    {
        public Appointment(string entryId, DateTime start, string subject,
            OlMeetingStatus meetingStatus, OlResponseStatus responseStatus, string body)
        {
            EntryID = entryId;
            Start = start;
            Subject = subject;
            MeetingStatus = meetingStatus;
            ResponseStatus = responseStatus;
            Body = body;
        }

        public string Subject { get; }
        public string EntryID { get; }
        public string Body { get; }
        public DateTime Start { get; }
        public OlMeetingStatus MeetingStatus { get; }
        public OlResponseStatus ResponseStatus { get; }
    }

    internal class CalendarItems : Items
    {
        // One term of a Restrict filter, e.g. [Start] >= '2026/12/14 00:00'.
        private static readonly Regex Term =
            new Regex(@"^\s*\[Start\]\s*(>=|<=|>|<)\s*'([^']*)'\s*$", RegexOptions.IgnoreCase);

        private static readonly Regex And = new Regex(@"\s+AND\s+", RegexOptions.IgnoreCase);

        private static readonly CultureInfo[] DateCultures =
        {
            CultureInfo.InvariantCulture, CultureInfo.GetCultureInfo("ja-JP"), CultureInfo.CurrentCulture,
        };

        private readonly List<Appointment> appointments;

        public CalendarItems(IEnumerable<Appointment> appointments)
        {
            this.appointments = appointments.ToList();
        }

        /// <summary>
        /// Only stored and copied on by Restrict. Outlook expands recurring appointments into one
        /// item per occurrence when this is set after sorting on [Start]; this stub never expands
        /// anything.
        /// </summary>
        public bool IncludeRecurrences { get; set; }

        public IEnumerator GetEnumerator()
        {
            return appointments.GetEnumerator();
        }

        public void Sort(string Property, object Descending)
        {
            // Outlook can also sort on other item properties; this stub throws ArgumentException
            // for anything but [Start].
            if (!string.Equals(Property?.Trim(), "[Start]", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Only [Start] can be sorted on: " + Property, nameof(Property));
            }
            // An omitted optional argument arrives as Type.Missing.
            bool descending = Descending is bool d && d;
            List<Appointment> sorted = descending
                ? appointments.OrderByDescending(a => a.Start).ToList()
                : appointments.OrderBy(a => a.Start).ToList();
            appointments.Clear();
            appointments.AddRange(sorted);
        }

        // Keeps the current order; only [Start] terms joined by AND are understood.
        public Items Restrict(string Filter)
        {
            var tests = new List<Func<DateTime, bool>>();
            foreach (string part in And.Split(Filter ?? ""))
            {
                tests.Add(ParseTerm(part));
            }
            return new CalendarItems(appointments.Where(a => tests.All(test => test(a.Start))))
            {
                IncludeRecurrences = IncludeRecurrences,
            };
        }

        private static Func<DateTime, bool> ParseTerm(string term)
        {
            Match match = Term.Match(term);
            DateTime when = DateTime.MinValue;
            if (!match.Success || !DateCultures.Any(c => DateTime.TryParse(match.Groups[2].Value, c, DateTimeStyles.None, out when)))
            {
                throw new ArgumentException("Cannot parse condition. Error at \"" + term.Trim() + "\".");
            }

            switch (match.Groups[1].Value)
            {
                case ">=": return start => start >= when;
                case ">": return start => start > when;
                case "<=": return start => start <= when;
                default: return start => start < when;
            }
        }
    }
}
