/*
 * ListView that asks for more data when its last item scrolls into view. Each ItemAppearing is
 * checked against the final element of ItemsSource, and on a match LoadMoreCommand runs with a
 * null parameter if it is set and CanExecute allows it.
 */
using System.Collections;
using System.Windows.Input;
using Xamarin.Forms;

namespace Draleto.Common.Mobile.CustomRender
{
    public class InfiniteListView : ListView
    {
        public static readonly BindableProperty LoadMoreCommandProperty =
            BindableProperty.Create("LoadMoreCommand", typeof(ICommand),
                                    typeof(InfiniteListView), default(ICommand), BindingMode.TwoWay);

        public ICommand LoadMoreCommand
        {
            get { return (ICommand)GetValue(LoadMoreCommandProperty); }
            set { SetValue(LoadMoreCommandProperty, value); }
        }
        public InfiniteListView() : base()
        {
            ItemAppearing += InfiniteListView_ItemAppearing;
        }

        void InfiniteListView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // An ItemsSource that does not implement IList never triggers loading, and the match
            // uses reference equality.
            var items = ItemsSource as IList;
            if (items != null && e.Item == items[items.Count - 1])
                if (LoadMoreCommand != null && LoadMoreCommand.CanExecute(null))
                    LoadMoreCommand.Execute(null);
        }
    }
}
