/*
 * Identifies a device type by id and name, with a description and device kind.
 */
using System;
using powercommandcloud_maui.Misc;

namespace powercommandcloud_maui.Models
{
    public class DeviceTypeModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Enums.DeviceKind Kind { get; set; }
    }
}
