namespace powercommandcloud_maui.Pages;

public partial class LoginPage : ContentPage
{
	/// <summary>
	/// Only builds the XAML tree; no binding context is set here.
	/// </summary>
	public LoginPage()
	{
		InitializeComponent();
	}
}
