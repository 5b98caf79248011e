using powercommandcloud_maui.PageModels;
using powercommandcloud_maui.Pages;
using Xunit;

namespace PowerCommandCloud.Tests;

public class AppStartTests
{
    [Fact]
    public async Task The_app_starts_at_the_login_page_bound_to_its_page_model_with_the_version_text()
    {
        await using var phone = await PhoneSession.StartAsync();

        var page = Assert.IsType<LoginPage>(phone.CurrentPage);
        var pageModel = Assert.IsType<LoginPageModel>(page.BindingContext);
        Assert.Equal("Version: 1.0.0", pageModel.AppVersion);
        Assert.Contains("Version: 1.0.0", phone.Render());
    }
}
