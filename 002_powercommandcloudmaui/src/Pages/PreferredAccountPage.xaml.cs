/*
 * Code-behind that forwards taps on the page's items to its PreferredAccountPageModel binding
 * context, passing each tapped item's gesture parameter cast to the model type that handler
 * expects.
 */
using powercommandcloud_maui.Models;
using powercommandcloud_maui.PageModels;

namespace powercommandcloud_maui.Pages
{
    public partial class PreferredAccountPage : ContentPage
    {
        public PreferredAccountPage()
        {
            InitializeComponent();
        }

        private async void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
        {
            // The parameter is cast with as, so a value of another type reaches the page model as
            // null.
            await (BindingContext as PreferredAccountPageModel).SelectedAccount((e.Parameter as AppSubSites));
        }

        private async void TapGestureRecognizer_Tapped_1(object sender, TappedEventArgs e)
        {
            await (BindingContext as PreferredAccountPageModel).SelectedDistributorAccount((e.Parameter as AppAccountInfoModel));
        }

        private async void TapGestureRecognizer_Tapped_2(object sender, TappedEventArgs e)
        {
            // Same page-model method as the sub-site tap, but given an AppAccountInfoModel.
            await (BindingContext as PreferredAccountPageModel).SelectedAccount((e.Parameter as AppAccountInfoModel));
        }
    }
}
