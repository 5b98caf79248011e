/*
 * Constructor injection supplies four services, which subclasses reach through protected fields or
 * alias properties that all return the same instances. Bindable properties raise change notices by
 * name through FreshMvvm's RaisePropertyChanged. CurrentAssetModel carries the asset that the
 * asset pages load. The two toolbar commands push the settings and contact page models through
 * CoreMethods, which FreshMvvm sets when it binds the page model to its page.
 */
using System.Linq.Expressions;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using Controls.UserDialogs.Maui;
using FreshMvvm.Maui;
using powercommandcloud_maui.Logging;
using powercommandcloud_maui.Models;
using powercommandcloud_maui.Services.ClientInfoServices;

namespace powercommandcloud_maui.PageModels
{
    /// <summary>
    /// The base of every page model: the shared services, the page title and refresh stamp, and
    /// the settings and contact buttons every page's toolbar binds.
    /// </summary>
    public class BasePageModel : FreshBasePageModel
    {
        protected readonly IClientInfoServices _clientInfoServices;
        protected readonly IUserDialogs _userDialogs;
        protected readonly ErrorLogger _errorLogger;
        protected readonly IPopupService _popupService;

        // The page models name the same two services under these names too.
        protected IClientInfoServices clientInfoServices => _clientInfoServices;
        protected IClientInfoServices powerCommandCloudService => _clientInfoServices;
        protected IClientInfoServices _assetServices => _clientInfoServices;
        protected IClientInfoServices AccountServices => _clientInfoServices;
        protected IClientInfoServices _profileServices => _clientInfoServices;
        protected IUserDialogs userDialogs => _userDialogs;
        protected IUserDialogs _usrDialog => _userDialogs;
        protected IUserDialogs UserDialogs => _userDialogs;
        protected IUserDialogs UserDialogService => _userDialogs;

        string _pageTitle = string.Empty;
        string _lastRefreshTime = string.Empty;
        /// <summary>
        /// Null until set; AssetSystemDataPageModel sets it from its Init data.
        /// </summary>
        AssetDetailModel _currentAssetModel;

        public string PageTitle
        {
            get { return _pageTitle; }
            set
            {
                _pageTitle = value;
                RaisePropertyChanged(nameof(PageTitle));
            }
        }

        public string LastRefreshTime
        {
            get { return _lastRefreshTime; }
            set
            {
                _lastRefreshTime = value;
                RaisePropertyChanged(nameof(LastRefreshTime));
            }
        }

        public AssetDetailModel CurrentAssetModel
        {
            get { return _currentAssetModel; }
            set
            {
                _currentAssetModel = value;
                RaisePropertyChanged(nameof(CurrentAssetModel));
            }
        }

        public ICommand OpenSettingsPage { get; }
        public ICommand OpenContactTorlalorPage { get; }

        /// <summary>
        /// The client service, dialogs and logger are singletons in MauiProgram, so every page
        /// model shares the same instances.
        /// </summary>
        public BasePageModel(IClientInfoServices clientInfoServices, IUserDialogs userDialogs, ErrorLogger errorLogger, IPopupService popupService)
        {
            _clientInfoServices = clientInfoServices;
            _userDialogs = userDialogs;
            _errorLogger = errorLogger;
            _popupService = popupService;
            // Passes null init data: the pushed page model's Init receives nothing to load.
            OpenSettingsPage = new Command(async () => await CoreMethods.PushPageModel<SettingsPageModel>(null));
            OpenContactTorlalorPage = new Command(async () => await CoreMethods.PushPageModel<ContactUsPageModel>(null));
        }

        /// <summary>
        /// Takes a lambda such as () =&gt; PageTitle and raises the notice for "PageTitle"; the
        /// lambda body must be a plain member access, or the cast throws InvalidCastException.
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
    }
}
