/*
 * A MAUI page whose constructor just builds its XAML-declared layout.
 */
namespace powercommandcloud_maui.Pages
{
    public partial class AssetLoadDataPage : ContentPage
    {
        public AssetLoadDataPage()
        {
            InitializeComponent();
        }
    }
}
