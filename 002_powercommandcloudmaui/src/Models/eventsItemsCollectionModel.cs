/*
 * Holds one event type string for a list of event types.
 */
namespace powercommandcloud_maui.Models
{
    public class EventsItemsCollectionModel
    {
        public string EventType { get; set; }
    }
}
