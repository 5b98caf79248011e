/*
 * An event prepared for display. It holds the event fields with a plain DateTime timestamp, plus
 * the site name and severity icon that SiteNewEventsPageModel fills in.
 */
using powercommandcloud_maui.Misc;
using System;

namespace powercommandcloud_maui.Models
{
    public class CustomEventDetailModel
    {
        public Guid SourceId { get; set; }
        public Guid DeviceId { get; set; }
        public string EventId { get; set; }
        public DateTime Timestamp { get; set; }
        public Enums.Severity Severity { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
        public bool Acknowledged { get; set; }
        public string SiteName { get; set; }
        public string EventImage { get; set; }
    }
}
