/*
 * Handles a tap in the forwarder list by finding the tapped name in the view model's full list and
 * storing that forwarder and its code. It then rebuilds the filtered list with the tapped row
 * coloured red and copies its name into the search text.
 */
using System.Linq;

using DRALETO.Mobile.Trasportatori.Code;
using DRALETO.Mobile.Trasportatori.ViewModels;
using DRALETO.TAS.DB2AccessService.Core.ResponseObj;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Color = System.Drawing.Color;

namespace DRALETO.Mobile.Trasportatori.Views.Tas.ViewContent {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class ForwarderListContentView : ContentView {
        /// <summary>
        /// Reads the binding context on every access; the as-cast yields null when the context is
        /// another type.
        /// </summary>
        private DischargeFullPageModel ctx {
            get { return BindingContext as DischargeFullPageModel; }
        }

        public ForwarderListContentView () {
            InitializeComponent ();
        }

        private void listView_ItemSelected (object sender, SelectedItemChangedEventArgs e) {
            if (ctx.ForwarderList != null && e.SelectedItem != null) {
                var selectedItem = (ForwarderElement)e.SelectedItem;
                ctx.ForwarderSelected = ctx.ForwarderList.SingleOrDefault (item => item.ForwarderName ==
                    selectedItem.ForwarderName);
                // The code comes from the full list because the rebuilt rows below carry only a
                // name.
                ctx.CodSpedizioniere = ctx.ForwarderList.Where (item => item.ForwarderName ==
                    ctx.ForwarderSelected.ForwarderName).SingleOrDefault ().ForwarderCode;
                var tmpList = new System.Collections.Generic.List<ForwarderElement>();
                // Filters by the search text from before this tap, since ForwarderName is
                // overwritten only at the end.
                ctx.ForwarderList.Where (t => t.ForwarderName.Contains(ctx.ForwarderName)).ToList().ForEach(item =>
                    {
                        tmpList.Add(new ForwarderElement{ForwarderName = item.ForwarderName});
                    });
                // The red highlight goes on a fresh copy, so elements in the full list keep their
                // own colour.
                tmpList.SingleOrDefault(t=>t.ForwarderName == selectedItem.ForwarderName).BackgrounColorElement = Xamarin.Forms.Color.Red;
                ctx.ForwarderListFiltered = tmpList;
                ctx.ForwarderName = ctx.ForwarderSelected.ForwarderName;
            }
        }
    }
}
