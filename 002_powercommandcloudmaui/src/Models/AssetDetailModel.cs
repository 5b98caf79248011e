/*
 * Describes one asset. It carries the asset's identity, model and serial number, operational
 * status, last check-in and latest telemetry. It also holds type details, properties, capabilities
 * and telemetry metadata, plus image and label strings for showing its running and fault state.
 */
using System;
using System.Collections.Generic;
using powercommandcloud_maui.Misc;

namespace powercommandcloud_maui.Models
{
    public class AssetDetailModel
    {
        public Guid Id { get; set; }
        public Guid? DeviceId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public Enums.OperationalStatus Status { get; set; }
        /// <summary>
        /// Null when no check-in time is known.
        /// </summary>
        public DateTimeOffset? LastCheckIn { get; set; }
        public DeviceTelemetryModel LastTelemetry { get; set; }
        public AssetTypeModel AssetType { get; set; }
        public DeviceTypeModel DeviceType { get; set; }
        public PropertyModel[] Properties { get; set; }
        public bool CloudConfigurationEnabled { get; set; }
        public Enums.AssetKind? Kind { get; set; }
        /// <summary>
        /// A HashSet, so each capability string is held at most once and membership checks do not
        /// scan a list.
        /// </summary>
        public HashSet<string> Capabilities { get; set; }
        public List<TelemetryMetadatum> TelemetryMetadata { get; set; }

        public string AssetImage { get; set; }
        public string AssetRunningStatusImage { get; set; }
        public string AssetFaultStatusImage { get; set; }

        public string AssetFaultStatusLabel { get; set; }
        public string AssetRunningStatusLabel { get; set; }
    }
}
