/*
 * One named asset reading for display: an untyped value, a status and a display name.
 */
namespace powercommandcloud_maui.Models
{
    public  class AssetDataEngineItemDetailModel
    {
        public  string AssetsName { get; set; }
        public  object AssetsValue { get; set; }
        public string AssetStatus { get; set; }
        public string AssetDispalyName { get; set; }
    }
}
