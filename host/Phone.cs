// The host example's phone: does the phone's part for the app and no more. It installs the device
// stand-in, points the settings at the server stand-in, starts the app through MauiProgram, opens its
// window, shows the current page as numbered text and turns a person's taps and typing into the
// controls' own events.
using System.Collections;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Controls.UserDialogs.Maui;
using Maui.Device;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using powercommandcloud_maui;
using powercommandcloud_maui.Misc.Constants;
using PowerCommandCloud.Server;

namespace PowerCommandCloud.Host;

/// <summary>One thing on the screen: what it shows, and what a tap or typed text does to it.</summary>
public sealed record ScreenItem(string Text, Func<Task>? Tap, Action<string>? Type);

public sealed class Phone : IAsyncDisposable
{
    static readonly MethodInfo SendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!;

    int toastsShown;
    int opensShown;

    Phone(MauiApp mauiApp, RunningServer? server, string serverUrl)
    {
        MauiApp = mauiApp;
        Server = server;
        ServerUrl = serverUrl;
        App = (App)mauiApp.Services.GetRequiredService<IApplication>();
        Dialogs = (UserDialogs)mauiApp.Services.GetRequiredService<IUserDialogs>();
    }

    public MauiApp MauiApp { get; }
    public App App { get; }
    public Window Window { get; private set; } = null!;
    public UserDialogs Dialogs { get; }
    /// <summary>The server stand-in this phone started, when it was given no server.</summary>
    public RunningServer? Server { get; }
    public string ServerUrl { get; }

    /// <summary>
    /// Starts the app as the phone does, against serverUrl, or against a server stand-in started here
    /// on a free loopback port.
    /// </summary>
    public static async Task<Phone> StartAsync(string? serverUrl = null, string? preferencesFile = null)
    {
        DeviceServices.Install(preferencesFile);
        var server = serverUrl == null ? await ServerHost.StartAsync() : null;
        var url = serverUrl?.TrimEnd('/') ?? server!.BaseUrl;

        // The sign-in links are built when the login page model is made, so they are pointed first.
        AuthQAConstants.IdentityServerUrl = AuthProdConstants.IdentityServerUrl = url;
        AuthQAConstants.TokenUrl = AuthProdConstants.TokenUrl = url + "/oauth2/token";

        var phone = new Phone(MauiProgram.CreateMauiApp(), server, url);
        App.appEnvironmenSettings.ApiRoot = url;
        App.appEnvironmenSettings.AwsApiRoot = url;

        var window = (IWindow)((IApplication)phone.App).CreateWindow(null);
        phone.Window = (Window)window;
        window.Created();
        window.Activated();
        return phone;
    }

    /// <summary>The page on top: an open popup, else the navigation's current page.</summary>
    public Page CurrentPage =>
        Window.Navigation.ModalStack.LastOrDefault() is Page modal
            ? (modal is NavigationPage modalNavigation ? modalNavigation.CurrentPage : modal)
            : Window.Page is NavigationPage navigation ? navigation.CurrentPage : Window.Page!;

    /// <summary>The app going to the background and coming back, as the phone tells it.</summary>
    public void Sleep() => ((IWindow)Window).Stopped();

    public void Resume() => ((IWindow)Window).Resumed();

    public bool Answer(bool accept) => DeviceDialogs.Answer(accept);

    /// <summary>The phone's back button: to the popup on top, else to the navigation.</summary>
    public void Back() => (Window.Navigation.ModalStack.LastOrDefault() ?? Window.Page!).SendBackButtonPressed();

    /// <summary>The numbered things on the current page, in screen order.</summary>
    public IReadOnlyList<ScreenItem> Items()
    {
        var page = CurrentPage;
        var items = new List<ScreenItem>();
        foreach (var toolbarItem in page.ToolbarItems)
            items.Add(new ScreenItem($"[toolbar] {toolbarItem.Text}", () => Run(() => ((IMenuItemController)toolbarItem).Activate()), null));
        Collect(page is ContentPage content ? content.Content : null, items);
        return items;
    }

    /// <summary>The current page as text: title, numbered items, then what shows over it.</summary>
    public string Render()
    {
        for (var attempt = 0; ; attempt++)
        {
            try
            {
                return RenderOnce();
            }
            catch (InvalidOperationException) when (attempt < 5)
            {
                // The app changed a list while it was being read; read it again.
                Thread.Sleep(50);
            }
        }
    }

    string RenderOnce()
    {
        var page = CurrentPage;
        var text = new StringBuilder();
        text.AppendLine($"=== {page.GetType().Name}{(string.IsNullOrEmpty(page.Title) ? "" : ": " + page.Title)} ===");
        var items = Items();
        for (var i = 0; i < items.Count; i++)
            text.AppendLine($"{i + 1,3}. {items[i].Text}");
        if (Dialogs.IsLoading)
            text.AppendLine($"[loading] {Dialogs.LoadingText}");
        var toasts = Dialogs.Toasts;
        for (; toastsShown < toasts.Count; toastsShown++)
            text.AppendLine($"[toast] {toasts[toastsShown].Message}");
        var opened = DeviceServices.Opened;
        for (; opensShown < opened.Count; opensShown++)
            text.AppendLine($"[the phone opens the {opened[opensShown].Kind}] {opened[opensShown].Target}");
        if (DeviceDialogs.Current is DeviceDialog dialog)
            text.AppendLine($"[dialog] {dialog.Title}: {dialog.Message}  (yes = {dialog.Accept}{(dialog.Cancel == null ? "" : ", no = " + dialog.Cancel)})");
        return text.ToString();
    }

    public Task Tap(int number)
    {
        var items = Items();
        if (number < 1 || number > items.Count || items[number - 1].Tap == null)
            throw new ArgumentException($"Nothing to tap at {number}.");
        return items[number - 1].Tap!();
    }

    /// <summary>Taps the first item that shows exactly the given text, else the first that contains it.</summary>
    public Task Tap(string text)
    {
        var tappable = Items().Where(i => i.Tap != null).ToList();
        var item = tappable.FirstOrDefault(i => i.Text.Trim().EndsWith("] " + text, StringComparison.OrdinalIgnoreCase))
            ?? tappable.FirstOrDefault(i => i.Text.Contains(text, StringComparison.OrdinalIgnoreCase))
            ?? throw new ArgumentException($"Nothing to tap that shows \"{text}\".");
        return item.Tap!();
    }

    public void Type(int number, string value)
    {
        var items = Items();
        if (number < 1 || number > items.Count || items[number - 1].Type == null)
            throw new ArgumentException($"Nothing to type into at {number}.");
        items[number - 1].Type!(value);
    }

    /// <summary>
    /// Loads the web view's page the way a browser does: follows the sign-in service's redirects and
    /// tells the web view where it ends up. extraQuery is added to the first address (e.g. a user).
    /// </summary>
    public async Task Open(string? extraQuery = null)
    {
        var webView = Descendants(CurrentPage).OfType<WebView>().FirstOrDefault()
            ?? throw new InvalidOperationException("No web view on this page.");
        var url = (webView.Source as UrlWebViewSource)?.Url ?? throw new InvalidOperationException("The web view has no address.");
        if (!string.IsNullOrEmpty(extraQuery))
            url += (url.Contains('?') ? "&" : "?") + extraQuery;

        using var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        for (var hops = 0; hops < 10 && url.StartsWith("http", StringComparison.OrdinalIgnoreCase); hops++)
        {
            using var response = await client.GetAsync(url);
            if (response.Headers.Location == null)
                break;
            url = new Uri(new Uri(url), response.Headers.Location).ToString();
        }
        ((IWebViewController)webView).SendNavigating(new WebNavigatingEventArgs(WebNavigationEvent.NewPage, webView.Source, url));
    }

    /// <summary>Waits until the condition holds; false when it does not within the time.</summary>
    public static async Task<bool> WaitUntil(Func<bool> condition, int milliseconds = 15000)
    {
        var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
        while (DateTime.UtcNow < until)
        {
            try
            {
                if (condition())
                    return true;
            }
            catch (Exception ex) when (ex is InvalidOperationException or NullReferenceException)
            {
                // Read while the app was changing it; look again.
            }
            await Task.Delay(50);
        }
        return false;
    }

    /// <summary>Waits until the screen stops changing and nothing is loading.</summary>
    public async Task Settle(int milliseconds = 15000)
    {
        var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
        var last = "";
        var stableSince = DateTime.UtcNow;
        while (DateTime.UtcNow < until)
        {
            var now = Render();
            if (now != last)
            {
                last = now;
                stableSince = DateTime.UtcNow;
            }
            else if (!Dialogs.IsLoading && DateTime.UtcNow - stableSince > TimeSpan.FromMilliseconds(400))
                return;
            await Task.Delay(50);
        }
    }

    void Collect(IView? view, List<ScreenItem> items)
    {
        if (view is not VisualElement element || !element.IsVisible)
            return;

        if (element is View tappable && tappable.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
        {
            items.Add(new ScreenItem($"[tap] {string.Join(" ", Texts(element))}", () => Run(() => SendTapped.Invoke(tap, new object?[] { tappable, null })), null));
            return;
        }

        switch (element)
        {
            case Label label:
                var labelText = LabelText(label);
                if (!string.IsNullOrWhiteSpace(labelText))
                    items.Add(new ScreenItem(labelText, null, null));
                return;
            case Button button:
                items.Add(new ScreenItem($"[button] {button.Text}{Disabled(button)}", button.IsEnabled ? () => Run(button.SendClicked) : null, null));
                return;
            case ImageButton imageButton:
                items.Add(new ScreenItem($"[button] {ImageName(imageButton.Source)}{Disabled(imageButton)}", imageButton.IsEnabled ? () => Run(imageButton.SendClicked) : null, null));
                return;
            case Entry entry:
                items.Add(new ScreenItem($"[entry] {entry.Placeholder}: {entry.Text}", null, value => { entry.Text = value; entry.SendCompleted(); }));
                return;
            case Picker picker:
                var choices = picker.ItemsSource?.Cast<object>().Select(picker.ItemDisplayBinding == null ? (Func<object, string>)(o => o?.ToString() ?? "") : o => DisplayOf(picker, o)).ToList() ?? new List<string>();
                items.Add(new ScreenItem($"[choose] {picker.Title}: {(picker.SelectedIndex >= 0 && picker.SelectedIndex < choices.Count ? choices[picker.SelectedIndex] : "")}  ({string.Join(" / ", choices)}){Disabled(picker)}",
                    null, picker.IsEnabled ? value => picker.SelectedIndex = choices.FindIndex(c => c.Equals(value, StringComparison.OrdinalIgnoreCase)) : null));
                return;
            case DatePicker datePicker:
                items.Add(new ScreenItem($"[date] {datePicker.Date:yyyy-MM-dd}{Disabled(datePicker)}", null, datePicker.IsEnabled ? value => datePicker.Date = DateTime.Parse(value) : null));
                return;
            case TimePicker timePicker:
                items.Add(new ScreenItem($"[time] {timePicker.Time:hh\\:mm}{Disabled(timePicker)}", null, timePicker.IsEnabled ? value => timePicker.Time = TimeSpan.Parse(value) : null));
                return;
            case Microsoft.Maui.Controls.Switch toggle:
                items.Add(new ScreenItem($"[switch] {(toggle.IsToggled ? "on" : "off")}", () => Run(() => toggle.IsToggled = !toggle.IsToggled), null));
                return;
            case CheckBox checkBox:
                items.Add(new ScreenItem($"[check] {(checkBox.IsChecked ? "x" : " ")}", () => Run(() => checkBox.IsChecked = !checkBox.IsChecked), null));
                return;
            case WebView webView:
                items.Add(new ScreenItem(webView.Source switch
                {
                    UrlWebViewSource url => $"[web page] {url.Url}  (open)",
                    HtmlWebViewSource html => $"[web page] {Regex.Replace(Regex.Replace(html.Html ?? "", "<[^>]+>", " "), @"\s+", " ").Trim()}",
                    _ => "[web page]",
                }, null, null));
                return;
            case ListView listView:
                CollectRows(listView, listView.ItemsSource, listView.IsGroupingEnabled, listView.ItemTemplate, item => listView.SelectedItem = item, items);
                return;
            case ItemsView itemsView:
                CollectRows(itemsView, itemsView.ItemsSource, itemsView is GroupableItemsView { IsGrouped: true }, itemsView.ItemTemplate,
                    itemsView is SelectableItemsView { SelectionMode: not SelectionMode.None } selectable ? item => selectable.SelectedItem = item : null, items);
                return;
            case SwipeView swipeView:
                Collect(swipeView.Content, items);
                foreach (var swipeItem in swipeView.LeftItems.Concat(swipeView.RightItems).OfType<Microsoft.Maui.ISwipeItem>())
                    items.Add(new ScreenItem($"[swipe] {(swipeItem is SwipeItemView itemView ? string.Join(" ", Texts(itemView)) : ((SwipeItem)swipeItem).Text)}", () => Run(swipeItem.OnInvoked), null));
                return;
        }

        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<IView>())
            Collect(child, items);
    }

    void CollectRows(Element list, IEnumerable? source, bool grouped, DataTemplate? template, Action<object>? select, List<ScreenItem> items)
    {
        foreach (var entry in source?.Cast<object>().ToList() ?? new List<object>())
        {
            if (grouped && entry is IEnumerable group)
            {
                items.Add(new ScreenItem($"--- {entry.GetType().GetProperty("Key")?.GetValue(entry)} ---", null, null));
                foreach (var row in group.Cast<object>().ToList())
                    CollectRow(list, row, template, select, items);
            }
            else
                CollectRow(list, entry, template, select, items);
        }
    }

    void CollectRow(Element list, object row, DataTemplate? template, Action<object>? select, List<ScreenItem> items)
    {
        var view = Realize(list, row, template);
        var inner = new List<ScreenItem>();
        Collect(view, inner);
        var text = view == null ? row.ToString() : string.Join(" | ", Texts(view));
        items.Add(new ScreenItem($"[row] {text}", select == null ? null : () => Run(() => select(row)), null));
        items.AddRange(inner.Where(i => i.Tap != null || i.Type != null).Select(i => i with { Text = "    " + i.Text }));
    }

    static View? Realize(Element list, object row, DataTemplate? template)
    {
        if (template is DataTemplateSelector selector)
            template = selector.SelectTemplate(row, list);
        var content = template?.CreateContent();
        var view = content is ViewCell cell ? cell.View : content as View;
        if (view == null)
            return null;
        view.BindingContext = row;
        view.Parent = list;
        return view;
    }

    static IEnumerable<string> Texts(VisualElement element) =>
        Descendants(element).Where(e => e is Label { IsVisible: true } || e is Button).Select(e => e is Label label ? LabelText(label) : $"[{((Button)e).Text}]").Where(t => !string.IsNullOrWhiteSpace(t));

    static IEnumerable<Element> Descendants(Element element)
    {
        yield return element;
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
            foreach (var descendant in Descendants(child))
                yield return descendant;
    }

    static string LabelText(Label label) =>
        (label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text)?.Replace("\n", " / ") ?? "";

    static string DisplayOf(Picker picker, object item)
    {
        var probe = new Label { BindingContext = item };
        probe.SetBinding(Label.TextProperty, picker.ItemDisplayBinding);
        return probe.Text ?? "";
    }

    static string Disabled(VisualElement element) => element.IsEnabled ? "" : " (disabled)";

    static string ImageName(ImageSource? source) => source is FileImageSource file ? file.File : "image";

    static Task Run(Action action)
    {
        action();
        return Task.CompletedTask;
    }

    public async ValueTask DisposeAsync()
    {
        if (Server != null)
            await Server.DisposeAsync();
        await MauiApp.DisposeAsync();
    }
}
