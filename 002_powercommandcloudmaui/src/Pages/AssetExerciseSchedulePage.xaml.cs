/*
 * Code-behind for a page whose schedule button is enabled or disabled by AppMessage values
 * arriving through the weak-reference messenger, registered in the constructor.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.PageModels;

namespace powercommandcloud_maui.Pages;

public partial class AssetExerciseSchedulePage : ContentPage
{
	public AssetExerciseSchedulePage()
	{
		// This must run before registering, since ScheduleButton is created when the XAML loads.
		InitializeComponent();
		// The page model's date and time setters send these to turn the schedule button on and off.
		WeakReferenceMessenger.Default.Register<AppMessage>(this, (recipient, message) =>
		{
			// Any other message value is ignored, so the button keeps its current state.
			if (message.Value == "EnableButton" || message.Value == "DisableButton")
				ScheduleButton.IsEnabled = message.Value == "EnableButton";
		});
    }

    private void DatePicker_DateSelected(object sender, DateChangedEventArgs e)
    {
        var vm = BindingContext as AssetExerciseSchedulePageModel;
    }

    private void DatePicker_DateSelected_1(object sender, DateChangedEventArgs e)
    {

    }
}
