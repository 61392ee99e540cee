/*
 * Plain data holders for one meeting (subject, start and receipt times, Outlook response status)
 * and the meeting links attached to it, each link keeping its URL, anchor text and service type.
 */
using System;
using System.Collections.Generic;

namespace ClockWidget
{
    /// <summary>
    /// 会議情報
    /// </summary>
    public class MeetingInfo
    {
        public string EntryId { get; set; }
        public string Subject { get; set; }
        public DateTime StartTime { get; set; }  // 会議開始時刻
        public DateTime ReceivedTime { get; set; } // メール受信時刻
        public Microsoft.Office.Interop.Outlook.OlResponseStatus ResponseStatus { get; set; }
        /// <summary>
        /// Starts as an empty list, so a meeting with no links has zero entries rather than null.
        /// </summary>
        public List<MeetingUrlInfo> MeetingUrls { get; set; } = new List<MeetingUrlInfo>();
    }

    /// <summary>
    /// 会議URL情報
    /// </summary>
    public class MeetingUrlInfo
    {
        public string Url { get; set; }
        public string AnchorText { get; set; }
        public ServiceType ServiceType { get; set; }
    }
}
