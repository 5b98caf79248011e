/*
 * One telemetry sample from a device: source and device ids, operational status, a timestamp with
 * offset, and named property values.
 */
using System;
using powercommandcloud_maui.Misc;

namespace powercommandcloud_maui.Models
{
    public class DeviceTelemetryModel
    {
        public Guid SourceId { get; set; }
        public Guid DeviceId { get; set; }
        public Enums.OperationalStatus Status { get; set; }
        public DateTimeOffset Timestamp { get; set; }
        public PropertyModel[] Properties { get; set; }
    }
}
