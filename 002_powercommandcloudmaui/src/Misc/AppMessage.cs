/*
 * A messenger message whose string payload is carried in Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace powercommandcloud_maui.Misc
{
    public class AppMessage : ValueChangedMessage<string>
    {
        public AppMessage(string value) : base(value)
        {
        }
    }
}
