using System;
using System.Collections.Generic;
using Android.Runtime;
using Org.Json;

namespace Prisatix.MAUI.Binding.Android.Conf
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.conf']/interface[@name='ServerConfigurationParser']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/conf/ServerConfigurationParser", "", "Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParserInvoker")]
    public interface IServerConfigurationParser : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/interface[@name='ServerConfigurationParser']/method[@name='fromJSON' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("fromJSON", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetFromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_Handler:Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParserInvoker, Prisatix.MAUI.Binding.Android")]
        global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration FromJSON(global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/interface[@name='ServerConfigurationParser']/method[@name='fromMap' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.prisatix.android.agent.conf.AgentMode']]"
        [global::Android.Runtime.Register("fromMap", "(Ljava/util/Map;Lcom/prisatix/android/agent/conf/AgentMode;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetFromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_Handler:Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParserInvoker, Prisatix.MAUI.Binding.Android")]
        global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration FromMap(global::System.Collections.Generic.IDictionary<string, string> p0, global::Prisatix.MAUI.Binding.Android.Conf.AgentMode p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/interface[@name='ServerConfigurationParser']/method[@name='parseAppConfigV3' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration.Builder'] and parameter[2][@type='com.prisatix.android.agent.conf.ReplayConfiguration.Builder'] and parameter[3][@type='org.json.JSONObject']]"
        [global::Android.Runtime.Register("parseAppConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;Lorg/json/JSONObject;)V", "GetParseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_Handler:Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParserInvoker, Prisatix.MAUI.Binding.Android")]
        void ParseAppConfigV3(global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder p0, global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder p1, global::Org.Json.JSONObject p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/interface[@name='ServerConfigurationParser']/method[@name='parseDynamicConfigV3' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration.Builder'] and parameter[2][@type='org.json.JSONObject']]"
        [global::Android.Runtime.Register("parseDynamicConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lorg/json/JSONObject;)V", "GetParseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_Handler:Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParserInvoker, Prisatix.MAUI.Binding.Android")]
        void ParseDynamicConfigV3(global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder p0, global::Org.Json.JSONObject p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/interface[@name='ServerConfigurationParser']/method[@name='parseMobileAgentConfigV3' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration.Builder'] and parameter[2][@type='com.prisatix.android.agent.conf.ReplayConfiguration.Builder'] and parameter[3][@type='org.json.JSONObject']]"
        [global::Android.Runtime.Register("parseMobileAgentConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;Lorg/json/JSONObject;)V", "GetParseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_Handler:Prisatix.MAUI.Binding.Android.Conf.IServerConfigurationParserInvoker, Prisatix.MAUI.Binding.Android")]
        void ParseMobileAgentConfigV3(global::Prisatix.MAUI.Binding.Android.Conf.ServerConfiguration.Builder p0, global::Prisatix.MAUI.Binding.Android.Conf.ReplayConfiguration.Builder p1, global::Org.Json.JSONObject p2);
    }
}
