// Stands in for FreshMvvm.Maui's FreshBasePageModel: the base of the app's page models, told its
// navigation data by Init, the data a popped page returns by ReverseInit.
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FreshMvvm.Maui;

public class FreshBasePageModel : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>Navigation for this page model's page; set when the page model is resolved with its page.</summary>
    public IPageModelCoreMethods CoreMethods { get; internal set; } = null!;

    /// <summary>Called with the data the page was pushed with, after the page is bound to this page model.</summary>
    public virtual void Init(object initData)
    {
    }

    /// <summary>Called with the data of a page popped back to this one.</summary>
    public virtual void ReverseInit(object returnedData)
    {
    }

    protected void RaisePropertyChanged([CallerMemberName] string propertyName = "") =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
