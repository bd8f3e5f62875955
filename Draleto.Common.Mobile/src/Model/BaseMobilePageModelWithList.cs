/*
 * Paged list loading for a page view model: the LoadMore command calls UpdateInternalCollection,
 * which raises OnLoadMore with the next page number and appends the returned items to ListItems.
 * An empty page marks the data as fully loaded and blocks further loads until a reset. A null
 * result rolls the page back so the same page is requested again. The ListItems setter recomputes
 * the list height and switches between the empty label and the main content.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Draleto.Common.Mobile.Interface;

namespace Draleto.Common.Mobile.Model
{
  public class LoadDataEventArg
  {
    public int PageId { get; set; }
    public int ItemForPage { get; set; }
  }

  public abstract class BaseMobilePageModelWithList<TMODEL, TITEMLISTMODEL>: BaseMobilePageModel<TMODEL>
  {
    private TITEMLISTMODEL _selectedItem;
    private double _listViewHeight;
    private ObservableCollection<TITEMLISTMODEL> _listItems;
    private DateTime _lastUpdate;
    private ICommand _loadMore;
    
    /// <summary>
    /// Set once a page comes back empty; only a reset load clears it.
    /// </summary>
    private bool LoadWholeData { get; set; } = false;
    /// <summary>
    /// Starts at -1 so the first non-reset load increments it to page 0.
    /// </summary>
    private int PageID { get; set; } = -1;
    public event LoadDataEvent<TITEMLISTMODEL> OnLoadMore;

    protected abstract int RowHeight { get; }

    protected abstract bool ListViewHasHeader { get; }

    public virtual int ItemForPage { get; } = 20;

    public BaseMobilePageModelWithList()
    {
      LoadMore = new Command(async () =>
      {
          await UpdateInternalCollection();
      });

      // Cleared once a load returns a non-null result or ListItems is assigned.
      ActivityVisibility = true;
    }

    /// <summary>
    /// With resetPage true the list is emptied and loading restarts at page 0, even after all data
    /// was loaded. Without an OnLoadMore handler, nothing happens.
    /// </summary>
    public async Task UpdateInternalCollection(bool resetPage = false)
    {
      if ((LoadWholeData && !resetPage) || OnLoadMore == null)
        return;

      if (!resetPage)
        PageID++;
      else
      {
        LoadWholeData = false;
        ListItems = new ObservableCollection<TITEMLISTMODEL>();
        PageID = 0;
      }

      // When ListItems already exists, tempList is that same instance, so new items are appended
      // in place.
      var tempList = ListItems == null ? new ObservableCollection<TITEMLISTMODEL>() : ListItems;

      
      var result = await OnLoadMore(this, new LoadDataEventArg { ItemForPage = 20, PageId = PageID });
      // A null result counts as a failed load. Decrementing PageID makes the next call request the
      // same page again.
      if (result == null)
      {
        PageID--;
        InnerMainVisibility = false;
        return;
      }
      if (result.Any())
      {
        foreach(var item in result)
          tempList.Add(item);
      }
      else
      {
        // An empty page is the end marker; later non-reset calls return early.
        LoadWholeData = true;
      }
      // Bindings first see an empty instance, then tempList. The final assignment recomputes the
      // height from the full count.
      if (ListItems != null)
      {
        ListItems = new ObservableCollection<TITEMLISTMODEL>();
      }

      ListItems = tempList;
      ActivityVisibility = false;
    }

    public TITEMLISTMODEL SelectedItem
    {
      get
      {
        return _selectedItem;
      }
      set
      {
        _selectedItem = value;
        OnPropertyChanged("SelectedItem");
      }
    }

    public double ListViewHeight
    {
      get
      {
        return _listViewHeight;
      }
      set
      {
        _listViewHeight = value;
        OnPropertyChanged("ListViewHeight");
      }
    }

    public ObservableCollection<TITEMLISTMODEL> ListItems
    {
      get
      {
        return _listItems;
      }
      set
      {
        // A null assignment is ignored and the previous collection stays.
        if (value != null) 
        {
          _listItems = value;
          // Example: 5 items with RowHeight 40 give 241 with a header and 200 without. The backing
          // field is written directly, so ListViewHeight is announced manually below.
          _listViewHeight = ListViewHasHeader ? (_listItems.Count * RowHeight) + 41 : (_listItems.Count * RowHeight); // Headerszeile + Zeilenhoehe * Zeilenanzahl
          EmptyLabelVisibility = false;
          InnerMainVisibility = true;
          
          OnPropertyChanged("ListItems");
          OnPropertyChanged("ListViewHeight");
          OnPropertyChanged("EmptyLabelVisibility");
          OnPropertyChanged("InnerMainVisibility");
          // An empty collection shows the empty label and hides the main content.
          if (ListItems.Count == 0)
          {
            EmptyLabelVisibility = true;
            InnerMainVisibility = false;
            OnPropertyChanged("EmptyLabelVisibility");
            OnPropertyChanged("InnerMainVisibility");
          }

          ActivityVisibility = false;
        }
      }
    }
    public DateTime LastUpdate
    {
      get
      {
        return _lastUpdate;
      }
      set
      {
        // Notifies only when the value actually changes.
        if (!value.Equals(_lastUpdate))
        {
          _lastUpdate = value;
          OnPropertyChanged("LastUpdate");
        }
      }
    }

    public ICommand LoadMore
    {
      get
      {
        return _loadMore;
      }
      set
      {
        _loadMore = value;
        OnPropertyChanged("LoadMore");
      }
    }
  }
}
