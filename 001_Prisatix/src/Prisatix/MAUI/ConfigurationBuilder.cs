using Prisatix.MAUI.Binding.Android.Conf;

namespace Prisatix.MAUI
{
    /// <summary>
    /// The agent configuration for an application id reporting to a beacon URL: the binding's
    /// builder in its default agent mode and preset. <c>BuildConfiguration()</c> gives the
    /// configuration <see cref="Agent.Start"/> takes.
    /// </summary>
    public class ConfigurationBuilder : global::Prisatix.MAUI.Binding.Android.Conf.ConfigurationBuilder
    {
        public ConfigurationBuilder(string beaconUrl, string applicationId)
            : base(AgentMode.Default!, applicationId, beaconUrl, ConfigurationPreset.Default!)
        {
        }
    }
}
