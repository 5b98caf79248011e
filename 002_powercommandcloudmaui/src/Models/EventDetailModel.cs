/*
 * One event record: source and device ids, event id, severity, code, message and acknowledged
 * flag. Its timestamp keeps the UTC offset it was created with.
 */
using System;
using powercommandcloud_maui.Misc;

namespace powercommandcloud_maui.Models
{
    public class EventDetailModel
    {
        public Guid SourceId { get; set; }
        public Guid DeviceId { get; set; }
        public string EventId { get; set; }
        public DateTimeOffset Timestamp { get; set; }
        public Enums.Severity Severity { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
        public bool Acknowledged { get; set; }
    }
}
