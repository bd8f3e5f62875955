/*
 * Page model that opens a PDF embedded in the assembly containing App and exposes it as a bindable
 * stream, with a flag for a return button.
 */
using System.IO;
using System.Reflection;
using Draleto.Common.Mobile.Model;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class VolantinoAppPageModel : BaseMobilePageModel<OneStopOfficePageModel>
    {
        private Stream _pdfDocumentStream;
        /// <summary>
        /// Defaults to false, leaving the return button disabled until set.
        /// </summary>
        private bool _returnButtonEnabled;
        public VolantinoAppPageModel()
        {
            // GetManifestResourceStream returns null when no resource has this exact name, so
            // PdfDocumentStream can start null.
            _pdfDocumentStream = typeof(App).GetTypeInfo().Assembly.GetManifestResourceStream("DRALETO.Mobile.Trasportatori.Resources.VolantinoTrasportoPSAGP2.0.pdf");
        }
        
        public Stream PdfDocumentStream
        {
            get => _pdfDocumentStream;
            set
            {
                _pdfDocumentStream = value;
                OnPropertyChanged(nameof(PdfDocumentStream));
            }
        }

        public bool ReturnButtonEnabled
        {
            get => _returnButtonEnabled;
            set
            {
                _returnButtonEnabled = value;
                OnPropertyChanged(nameof(ReturnButtonEnabled));
            }
        }
    }
}
