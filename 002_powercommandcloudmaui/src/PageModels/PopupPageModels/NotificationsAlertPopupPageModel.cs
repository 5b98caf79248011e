/*
 * A FreshMvvm page model with no state or behavior beyond its base.
 */
using FreshMvvm.Maui;

namespace powercommandcloud_maui.PageModels.PopupPageModels
{
    public class NotificationsAlertPopupPageModel : FreshBasePageModel
    {
        public NotificationsAlertPopupPageModel()
        {
        }

    }
}
