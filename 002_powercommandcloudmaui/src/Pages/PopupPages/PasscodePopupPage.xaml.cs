/*
 * Popup that asks for a passcode under the prompt in App.PopupMessage, and closes with true when
 * the code matches or false when cancelled.
 */
using powercommandcloud_maui.PageModels.PopupPageModels;

namespace powercommandcloud_maui.Pages.PopupPages;

public partial class PasscodePopupPage : CommunityToolkit.Maui.Views.Popup
{
    PasscodePopupPageModel _passcodePopupPageModel;

    public PasscodePopupPage(PasscodePopupPageModel passcodePopupPageModel)
    {
        InitializeComponent();

        BindingContext = passcodePopupPageModel;
        _passcodePopupPageModel = passcodePopupPageModel;

        StartStopText.Text = App.PopupMessage;
    }

    private async void CancelButton_Clicked(object sender, EventArgs e)
    {
        await CloseAsync(false);
    }

    private async void EnterButton_Clicked(object sender, EventArgs e)
    {
        // A wrong or empty entry does nothing, so the popup stays open for another try.
        if (PasscodeEntry.Text == "1234")
        {
            await CloseAsync(true);
        }
    }
}
