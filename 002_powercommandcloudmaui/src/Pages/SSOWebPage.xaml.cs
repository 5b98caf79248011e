/*
 * Hosts a sign-in web view. While the page is visible, App.IsLoginPage is true. Each navigation is
 * checked for a non-empty "code" query parameter, which is passed to the bound SSOWebPageModel's
 * ClosePage.
 */
using System.Web;
using powercommandcloud_maui.PageModels;

namespace powercommandcloud_maui.Pages;

public partial class SSOWebPage : ContentPage
{
    public SSOWebPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        App.IsLoginPage = true;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        App.IsLoginPage = false;
    }

    void MyWebView_Navigating(object sender, WebNavigatingEventArgs e)
    {
        try
        {
            // A malformed URL throws and is silently ignored, and the navigation still goes ahead.
            if (e != null && !string.IsNullOrEmpty(e.Url))
            {
                // Parse the URL and check for the "code" parameter
                Uri uri = new Uri(e.Url);
                var queryParams = HttpUtility.ParseQueryString(uri.Query);
                string code = queryParams.Get("code");

                if (!string.IsNullOrEmpty(code))
                {
                    (BindingContext as SSOWebPageModel).ClosePage(code);
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
