/*
 * Forwards taps from the popup to its ScrollPopUpModel binding context: a gesture tap runs the
 * model's back command, and a list item tap invokes the selected item's click callback.
 */
using System;
using Draleto.Common.Mobile.ViewContent.ViewContentModel;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Draleto.Common.Mobile.ViewContent
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScrollPopUp : ContentView
    {
        private ScrollPopUpModel Ctx => (BindingContext as ScrollPopUpModel);

        public ScrollPopUp()
        {
            InitializeComponent();
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Ctx.BackClickEvent.Execute(null);
        }

        private void List_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Reads the model's SelectedItem, not e.Item, so that property must already be set
            // when the tap fires.
            Ctx.SelectedItem.ClickEvent.Invoke();
        }
    }
}
