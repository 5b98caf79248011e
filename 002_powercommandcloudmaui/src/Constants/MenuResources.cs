namespace powercommandcloud_maui.Constants
{
    /// <summary>
    /// Menu state shared by the pages; AccountToggleOpen is flipped by the home page's account
    /// switcher.
    /// </summary>
    public static class MenuResources
    {
        public static bool AccountToggleOpen { get; set; }
    }
}
