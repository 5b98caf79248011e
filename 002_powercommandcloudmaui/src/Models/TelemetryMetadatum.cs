/*
 * Describes one telemetry item: name, category, type, LED light, an integer order and an id.
 */
namespace powercommandcloud_maui.Models
{
    public class TelemetryMetadatum
    {
        public string name { get; set; }
        public string category { get; set; }
        public string type { get; set; }
        public string ledLight { get; set; }
        public int order { get; set; }
        public string id { get; set; }
    }
}
