using System.ComponentModel;
using powercommandcloud_maui.PageModels;

namespace powercommandcloud_maui.Pages;

public partial class SelectedAssetPage : ContentPage
{
    public SelectedAssetPage()
    {
        InitializeComponent();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        if (BindingContext is SelectedAssetPageModel vm)
        {
            vm.PropertyChanged += PageModel_PropertyChanged;
        }
    }

    // The standby switch shows the state the page model read from the asset; setting it from
    // there sends no command, so the Toggled handler is detached meanwhile.
    private void PageModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName != nameof(SelectedAssetPageModel.StandByStatusEnabled)) return;
        StandBySwitch.Toggled -= StandBySwitch_Toggled;
        StandBySwitch.IsToggled = ((SelectedAssetPageModel)sender).StandByStatusEnabled;
        StandBySwitch.Toggled += StandBySwitch_Toggled;
    }

    // A flip by the user sends the standby command for the new state.
    private void StandBySwitch_Toggled(object sender, ToggledEventArgs e)
    {
        (BindingContext as SelectedAssetPageModel).EnableStandBy(e.Value);
    }
}
