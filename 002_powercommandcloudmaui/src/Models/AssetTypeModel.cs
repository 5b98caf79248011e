/*
 * Identifies an asset type by id and name, with a description, image address and asset kind.
 */
using System;
using powercommandcloud_maui.Misc;

namespace powercommandcloud_maui.Models
{
    public class AssetTypeModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ImageUri { get; set; }
        public Enums.AssetKind Kind { get; set; }
    }
}
