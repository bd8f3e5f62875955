using System;
using Xamarin.Forms;

namespace Draleto.Common.Mobile.ViewContent
{
    public abstract class PopUpListViewItemBase
    {
        private readonly ContentPage sender;
        /// <summary>
        /// Not readonly, because the setter of UpperLevelMenuObj may relink it. Null marks a
        /// top-level entry.
        /// </summary>
        private PopUpListViewItemBase upperLevelMenuObj;

        /// <summary>
        /// Entries start visible.
        /// </summary>
        public bool Visibility { get; set; } = true;

        /// <summary>
        ///     Costruttore per la classe PopUpListViewItemBase
        /// </summary>
        /// <param name="sender">
        ///     Definire il view controller n cui il menu sarà fruibile.
        /// </param>
        /// <param name="UpperLevelMenuObj">
        ///     Riferimento dell'oggeto del livello superiore
        /// </param>
        public PopUpListViewItemBase(ContentPage sender, PopUpListViewItemBase UpperLevelMenuObj = null)
        {
            this.sender = sender;
            this.upperLevelMenuObj = UpperLevelMenuObj;
        }

        public ContentPage Sender { get { return this.sender; } }

        /// <summary>
        ///     Riferimento dell'oggeto del livello superiore
        /// </summary>
        public PopUpListViewItemBase UpperLevelMenuObj { get => upperLevelMenuObj; set => upperLevelMenuObj = value; }

        public string Titolo { get; set; }

        public string Info { get; set; }

        public string Icon { get; set; }

        /// <summary>
        /// Each read returns a new delegate that calls CreatePopUpMenu virtually, so overriding
        /// that method changes the click without overriding this property.
        /// </summary>
        public virtual Action ClickEvent { get { return () => { this.CreatePopUpMenu(); }; } }

        /// <summary>
        /// The base does nothing, so clicking an entry opens nothing unless a subclass overrides
        /// this.
        /// </summary>
        public virtual void CreatePopUpMenu()
        {
            // continuazione nelle sottoclassi
        }

    }
}
