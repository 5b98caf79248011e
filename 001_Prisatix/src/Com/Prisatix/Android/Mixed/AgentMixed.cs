using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Com.Prisatix.Android.Agent;
using Com.Prisatix.Android.Agent.Communication;
using Com.Prisatix.Android.Agent.Lifecycle;
using Com.Prisatix.Android.Mixed;
using Com.Prisatix.Android.Ragetap.Detection;
using Prisatix.MAUI.Binding.Android;
using Prisatix.MAUI.Binding.Android.Conf;
using Prisatix.MAUI.Binding.Android.Data;
using Javax.Net.Ssl;

namespace Com.Prisatix.Android.Mixed
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.mixed']/interface[@name='AgentServiceLocator']"
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/mixed/AgentServiceLocator", "", "Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker")]
	public partial interface IAgentServiceLocator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/interface[@name='AgentServiceLocator']/method[@name='init' and count(parameter)=0]"
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe void Init ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/interface[@name='AgentServiceLocator']/method[@name='provideCommunicationManagerBridge' and count(parameter)=0]"
		[global::Android.Runtime.Register ("provideCommunicationManagerBridge", "()Lcom/prisatix/android/agent/communication/CommunicationManagerBridge;", "GetProvideCommunicationManagerBridgeHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe global::Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridge? ProvideCommunicationManagerBridge ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/interface[@name='AgentServiceLocator']/method[@name='provideOneAgentLifecycleManagerBridge' and count(parameter)=0]"
		[global::Android.Runtime.Register ("provideOneAgentLifecycleManagerBridge", "()Lcom/prisatix/android/agent/lifecycle/OneAgentLifecycleManagerBridge;", "GetProvideOneAgentLifecycleManagerBridgeHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe global::Com.Prisatix.Android.Agent.Lifecycle.IOneAgentLifecycleManagerBridge? ProvideOneAgentLifecycleManagerBridge ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/interface[@name='AgentServiceLocator']/method[@name='provideOneAgentStartup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("provideOneAgentStartup", "()Lcom/prisatix/android/agent/OneAgentStartup;", "GetProvideOneAgentStartupHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe global::Prisatix.MAUI.Binding.Android.IOneAgentStartup? ProvideOneAgentStartup ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/interface[@name='AgentServiceLocator']/method[@name='provideRumEventDispatcher' and count(parameter)=0]"
		[global::Android.Runtime.Register ("provideRumEventDispatcher", "()Lcom/prisatix/android/agent/RumEventDispatcher;", "GetProvideRumEventDispatcherHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe global::Prisatix.MAUI.Binding.Android.IRumEventDispatcher? ProvideRumEventDispatcher ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.mixed']/interface[@name='AgentServiceLocator']/method[@name='useMixedAgent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("useMixedAgent", "()Z", "GetUseMixedAgentHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.MAUI.Binding.Android")]
		unsafe bool UseMixedAgent ();

	}
}
