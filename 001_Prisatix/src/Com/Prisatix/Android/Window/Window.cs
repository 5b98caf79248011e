using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Com.Prisatix.Android.Lifecycle;
using Com.Prisatix.Android.Ragetap;
using Com.Prisatix.Android.Window;

namespace Com.Prisatix.Android.Window;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.window']/interface[@name='OnKeyEventListener']"
[global::Android.Runtime.RegisterAttribute("com/prisatix/android/window/OnKeyEventListener", "", "Com.Prisatix.Android.Window.IOnKeyEventListenerInvoker")]
public partial interface IOnKeyEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.window']/interface[@name='OnKeyEventListener']/method[@name='onKeyEvent' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
	[global::Android.Runtime.Register ("onKeyEvent", "(Landroid/view/KeyEvent;)V", "GetOnKeyEvent_Landroid_view_KeyEvent_Handler:Com.Prisatix.Android.Window.IOnKeyEventListenerInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void OnKeyEvent (global::Android.Views.KeyEvent? p0);

}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.window']/interface[@name='OnTouchEventListener']"
[global::Android.Runtime.RegisterAttribute("com/prisatix/android/window/OnTouchEventListener", "", "Com.Prisatix.Android.Window.IOnTouchEventListenerInvoker")]
public partial interface IOnTouchEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.window']/interface[@name='OnTouchEventListener']/method[@name='onTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
	[global::Android.Runtime.Register ("onTouchEvent", "(Landroid/view/MotionEvent;)V", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler:Com.Prisatix.Android.Window.IOnTouchEventListenerInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe void OnTouchEvent (global::Android.Views.MotionEvent? p0);

}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.window']/interface[@name='WindowListenerFactory']"
[global::Android.Runtime.RegisterAttribute("com/prisatix/android/window/WindowListenerFactory", "", "Com.Prisatix.Android.Window.IWindowListenerFactoryInvoker")]
public partial interface IWindowListenerFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.window']/interface[@name='WindowListenerFactory']/method[@name='generateOnKeyEventListener' and count(parameter)=0]"
	[global::Android.Runtime.Register ("generateOnKeyEventListener", "()Lcom/prisatix/android/window/OnKeyEventListener;", "GetGenerateOnKeyEventListenerHandler:Com.Prisatix.Android.Window.IWindowListenerFactoryInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe global::Com.Prisatix.Android.Window.IOnKeyEventListener? GenerateOnKeyEventListener ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.window']/interface[@name='WindowListenerFactory']/method[@name='generateOnTouchEventListener' and count(parameter)=1 and parameter[1][@type='android.view.Window']]"
	[global::Android.Runtime.Register ("generateOnTouchEventListener", "(Landroid/view/Window;)Lcom/prisatix/android/window/OnTouchEventListener;", "GetGenerateOnTouchEventListener_Landroid_view_Window_Handler:Com.Prisatix.Android.Window.IWindowListenerFactoryInvoker, Prisatix.MAUI.Binding.Android")]
	unsafe global::Com.Prisatix.Android.Window.IOnTouchEventListener? GenerateOnTouchEventListener (global::Android.Views.Window? p0);

}
