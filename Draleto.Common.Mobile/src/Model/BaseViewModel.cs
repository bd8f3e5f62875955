/*
 * Base view model implementing INotifyPropertyChanged. OnPropertyChanged defaults to the calling
 * member's name, and ActivityVisibility raises a notification only when its value changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Draleto.Common.Mobile.Model
{
  public abstract class BaseViewModel : INotifyPropertyChanged
  {
    private bool _activityVisibility;

    #region INotifyPropertyChanged Members
    public event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion
    public bool ActivityVisibility
    {
      get
      {
        return _activityVisibility;
      }
      set
      {
        if (_activityVisibility != value)
        {
          _activityVisibility = value;
          OnPropertyChanged("ActivityVisibility");
        }
      }
    }
  }
}
