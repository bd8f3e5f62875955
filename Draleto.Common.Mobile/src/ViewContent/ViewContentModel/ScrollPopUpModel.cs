/*
 * Bindable state for a scrolling pop-up: its titles, back-button text, item list and selected item
 * each raise PropertyChanged under their own property name through CallerMemberName. The back and
 * close commands are assigned by whoever builds the model. RowHeight picks a taller row whenever
 * any item carries an icon.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Draleto.Common.Mobile.ViewContent.ViewContentModel
{
  public class ScrollPopUpModel: INotifyPropertyChanged
  {
    private string _popUpTitle = string.Empty;
    private string _navigationTitle = string.Empty;
    private string _backButtonStr = string.Empty;
    private List<PopUpListViewItemBase> _listViewItems;
    PopUpListViewItemBase _selectedItem;

    public event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public string PopUpTitle
    {
      get
      {
        return _popUpTitle;
      }
      set
      {
        _popUpTitle = value;
        OnPropertyChanged();
      }
    }

    public string NavigationTitle
    {
      get
      {
        return _navigationTitle;
      }
      set
      {
        _navigationTitle = value;
        OnPropertyChanged();
      }
    }

    public string BackButtonStr
    {
      get
      {
        return _backButtonStr;
      }
      set
      {
        _backButtonStr = value;
        OnPropertyChanged();
      }
    }

    public List<PopUpListViewItemBase> ListViewItems
    {
      get
      {
        return _listViewItems;
      }
      set
      {
        _listViewItems = value;
        OnPropertyChanged();
      }
    }
    public PopUpListViewItemBase SelectedItem
    {
      get
      {
        return _selectedItem;
      }
      set
      {
        _selectedItem = value;
        OnPropertyChanged();
      }
    }
    
    public Command BackClickEvent { get; set; }
    public Command CloseClickEvent { get; set; }

    /// <summary>
    /// Computed on every read and never announced through PropertyChanged. ListViewItems must be
    /// set before this is read. Example: three items, one with a non-empty Icon, give 150; all with
    /// empty Icon give 70. A null Icon differs from string.Empty, so it also yields 150.
    /// </summary>
    public int RowHeight
    {
      get
      {
        if (_listViewItems.Any(item => item.Icon != string.Empty)) 
          return 150;
        return 70;
      }
    }
  }
}
