using System.ComponentModel;

namespace PriroVel.HddSwitch.App.ViewModels;

/// <summary>Base for bindable view models.</summary>
public abstract class ObservableObject : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>An empty property name tells the binding engine that every property may have changed.</summary>
    protected void RaiseAll() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
}
