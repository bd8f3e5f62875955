/*
 * Checks the pages reached from the home menu: news with its three tabs, container check, TMS
 * missions, the interchange list with its document, and the terminal map. Each test may first edit
 * the seeded backend data in Wire.S, then starts a phone, taps through and compares the screen
 * with that data. Dates are formatted in the Italian culture so they match the screen. Label
 * colors are read from the live page on the main thread through Shown. Seen collapses whitespace
 * so that text split over lines matches as one phrase.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DRALETO.Stubs.WebApi;
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using Xamarin.Forms;
using Xamarin.Forms.PinchZoomImage;
using Xunit;

namespace DRALETO.Mobile.Trasportatori.Tests
{
    /// <summary>
    /// News, container status check, TMS missions, active interchanges with their document and the
    /// terminal map, each from the home page behind the version check.
    /// </summary>
    public class InfoPagesTests : AppTest
    {
        /// <summary>
        /// The text an empty list shows in place of its rows.
        /// </summary>
        const string NoData = "Al momento non ci sono dati disponibili!";
        /// <summary>
        /// Expected dates are formatted with "g" and "G" in this culture so they match the screen
        /// text exactly.
        /// </summary>
        static readonly CultureInfo It = new CultureInfo("it-IT");

        public InfoPagesTests(Backend backend) : base(backend) { }

        /// <summary>The labels of an element, list rows included.</summary>
        static IEnumerable<Label> Labels(Element e) =>
            (e is Label l ? new[] { l } : new Label[0]).Concat((e is ListView lv ? lv.TemplatedItems.OfType<ViewCell>().Select(c => (Element)c.View) : e.LogicalChildren).SelectMany(Labels));

        /// <summary>The screen with its line breaks and indents as single blanks.</summary>
        string Seen() => System.Text.RegularExpressions.Regex.Replace(Phone.Screen(), @"\s+", " ");

        /// <summary>
        /// Finds the first visible label whose text is exactly the given one, searching the current
        /// page and the rows of any ListView; it runs on the main thread and throws when none
        /// matches.
        /// </summary>
        Label Shown(string text) => Phone.OnMain(() => Labels(Phone.CurrentPage).First(l => l.IsVisible && l.Text == text));

        [Fact]
        public void NewsListsImportAndOperativeVesselsAndDeniedCompanies()
        {
            var phone = Start();
            var seed = Wire.S.Seed;
            phone.Tap("News dal terminal");
            string import = phone.Screen();
            Assert.Contains("SEA BREEZE", import);
            Assert.Contains("In corso", import);
            Assert.Contains("Completata", import);
            // The first vessel's Rimp shows as a short date and time, and the newest LastUpdate as
            // the long form; Load shifted both by the same days as the seed date, so the expected
            // text follows from the seed alone.
            Assert.Contains(seed.ImportVessels[0].Rimp.Value.ToString("g", It), import);
            Assert.Contains(seed.ImportVessels.Max(v => v.LastUpdate).ToString("G", It), import);

            phone.Tap("Navi Operative");
            string operative = phone.Screen();
            Assert.Contains("OCEAN PEARL", operative);
            Assert.Contains(seed.ActiveVessels[0].ChiusuraDoganale.Value.ToString("g", It), operative);

            phone.Tap("Rientro Vuoti");
            string denied = phone.Screen();
            Assert.Contains("LINEA UNO", denied);
            Assert.Contains("Autorizzato", denied);
            Assert.Contains("Non Autorizzato", denied);
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void NewsTextsCoverEveryStatusAndAMissingTypeOrHeight()
        {
            var seed = Wire.S.Seed;
            // QUITECOMPLETE shows as "In completamento"; a null type and a blank height show as
            // "Tutti" and "Tutte".
            seed.ImportVessels[0].Status = VASSELSTATUS.QUITECOMPLETE;
            seed.DeniedForEmpty[0].ContainerType = null;
            seed.DeniedForEmpty[0].ContainerHeight = " ";
            var phone = Start();
            phone.Tap("News dal terminal");
            Assert.Contains("In completamento", phone.Screen());
            phone.Tap("Rientro Vuoti");
            Assert.Contains("Tipo: Tutti Altezza: Tutte", Seen());
        }

        [Fact]
        public void NewsWithNothingOnTheServerShowsTheNoDataTextOnEachTab()
        {
            var seed = Wire.S.Seed;
            // With all three lists empty, each tab must show the no-data text.
            seed.ImportVessels.Clear();
            seed.ActiveVessels.Clear();
            seed.DeniedForEmpty.Clear();
            var phone = Start();
            phone.Tap("News dal terminal");
            foreach (var tab in new[] { "Navi Import", "Navi Operative", "Rientro Vuoti" })
            {
                phone.Tap(tab);
                Assert.Contains(NoData, phone.Screen());
            }
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void ContainerCheckShowsTheStatusOfTheTypedCode()
        {
            var phone = Start();
            phone.Tap("Verifica Contenitore");
            // Typed in lower case with a blank and a dash, the code still finds the seeded
            // container, so the app normalizes it before asking.
            phone.Type(1, "msku 123456-5");
            phone.Tap("Verifica");
            var alert = Assert.Single(phone.Pending);
            Assert.Equal("Stato Container", alert.Title);
            Assert.Equal("Full import, released: ready for pick-up", alert.Message);
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void ContainerCheckRefusesAnEmptyCodeAndReportsAnUnknownOne()
        {
            var phone = Start();
            phone.Tap("Verifica Contenitore");
            phone.Tap("Verifica");
            Assert.Contains("non può essere lasciato vuoto", Assert.Single(phone.Pending).Message);
            phone.Answer("OK");
            // Only separators: once they are removed the code is empty and is refused like a blank
            // one.
            phone.Type(1, "- / -");
            phone.Tap("Verifica");
            Assert.Contains("non può essere lasciato vuoto", Assert.Single(phone.Pending).Message);
            phone.Answer("OK");
            phone.Type(1, "zzzu0000000");
            phone.Tap("Verifica");
            // The unknown code comes back upper-cased in the server's message.
            Assert.Equal("Container ZZZU0000000 is not known to the terminal", Assert.Single(phone.Pending).Message);
        }

        [Fact]
        public void TmsListsTheDriversJobsAndTheDetailsOkReloadsThem()
        {
            var phone = Start();
            Login();
            phone.Tap("TMS");
            Assert.Contains("TAG0123", phone.Screen());
            // Jobs still to do show in red; buffered ones show in dark orange on a white row.
            Assert.Equal(Color.Red, Shown("DA ESEGUIRE").TextColor);
            Assert.Equal(Color.DarkOrange, Shown("BUFFER").TextColor);
            Assert.Equal(Color.White, ((VisualElement)Shown("BUFFER").Parent).BackgroundColor);

            phone.Tap("OOLU3322110");
            Assert.Contains("Imo: NO Reefer: SI OOG: NO", Seen());
            Assert.Equal(Color.White, Shown("SI").TextColor);

            // The seeded job is completed on the server while the details are open, so OK must
            // fetch the list again to show COMPLETATO on a gray row.
            Wire.S.Seed.TmsMissions[0].Jobs[0].Status = TMSStatus.EXE;
            phone.Tap("OK");
            Assert.Contains("OOLU3322110 Posizione: - Stato: COMPLETATO", Seen());
            Assert.Equal(Color.Gray, ((VisualElement)Shown("COMPLETATO").Parent).BackgroundColor);
            Assert.Equal(Color.Black, Shown("COMPLETATO").TextColor);
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void TmsWithoutAMissionShowsTheNoDataText()
        {
            // With no mission the summary is not shown at all.
            Wire.S.Seed.TmsMissions.Clear();
            var phone = Start();
            Login();
            phone.Tap("TMS");
            Assert.Contains(NoData, phone.Screen());
            Assert.DoesNotContain("Riepilogo", phone.Screen());
        }

        [Fact]
        public void InterchangeRowOpensItsDocumentSavedOnThePhone()
        {
            var phone = Start();
            Login();
            phone.Tap("Lista Interchange");
            Assert.Contains("FG456HK", phone.Screen());
            phone.Tap("FG456HK");
            // The document page shows the interchange HTML unchanged and also writes it under
            // pdfjs in the phone's data directory.
            var page = Assert.IsType<DRALETO.Mobile.Trasportatori.Views.Tas.InterchangePDFPage>(phone.CurrentPage);
            string html = Wire.S.Seed.Interchanges[0].Html;
            Assert.Equal(html, phone.OnMain(() => ((HtmlWebViewSource)page.FindByName<WebView>("MyWebview").Source).Html));
            Assert.Equal(html, File.ReadAllText(Path.Combine(phone.DataDir, "pdfjs", "Interchange_8001.html")));
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void InterchangeRefreshWaitsTheConfiguredTimeBetweenRequests()
        {
            var phone = Start();
            Login();
            // A copy kept so the seeded interchanges can be put back after clearing.
            var held = Wire.S.Seed.Interchanges.ToList();
            phone.Tap("Lista Interchange");
            Wire.S.Seed.Interchanges.Clear();
            // With nothing active, the refresh alerts and stores the time it ran.
            phone.Tap("(Refresh.png)");
            Assert.Contains("alcun interchange attivo", Assert.Single(phone.Pending).Message);
            phone.Answer("OK");
            Assert.NotNull(phone.Store.GetValueForKey("LAST_INTERCHANGELIST_REFRESH", TypeCode.String));

            Wire.S.Seed.Interchanges.AddRange(held);
            // Right after that, a refresh sends no request, so the restored interchange is not
            // listed.
            phone.Tap("(Refresh.png)");
            Assert.DoesNotContain("FG456HK", phone.Screen());

            // Moving the stored time six seconds back lets the next refresh through.
            phone.Store.SaveValueForKey("LAST_INTERCHANGELIST_REFRESH", DateTime.Now.AddSeconds(-6).ToString()).Wait();
            phone.Tap("(Refresh.png)");
            Assert.Contains("FG456HK", phone.Screen());
            Assert.Empty(phone.Pending);
        }

        [Fact]
        public void InterchangeDocumentTheServerNoLongerHoldsAlertsAndGoesBack()
        {
            var phone = Start();
            Login();
            phone.Tap("Lista Interchange");
            // The document is gone from the server when the row is tapped, so the page alerts and
            // returns to the list.
            Wire.S.Seed.Interchanges.Clear();
            phone.Tap("FG456HK");
            Assert.Contains("servizio desiderato", Assert.Single(phone.Pending).Message);
            phone.Answer("OK");
            Assert.IsType<DRALETO.Mobile.Trasportatori.Views.Intechange.InterchangeListPage>(phone.CurrentPage);
        }

        [Fact]
        public void TerminalMapShowsTheEmbeddedImageInsidePinchZoom()
        {
            var phone = Start();
            phone.Tap("Mappa Terminal");
            // The map page's content is a PinchZoom holding the image.
            var image = phone.OnMain(() => (Image)((PinchZoom)((ContentPage)phone.CurrentPage).Content).Content);
            var source = Assert.IsType<StreamImageSource>(image.Source);
            using var png = source.Stream(default).Result;
            // The first four bytes must be the PNG signature, so the embedded map image is a PNG.
            var head = new byte[4];
            png.Read(head, 0, 4);
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, head);
            Assert.Equal("Mappa Terminal", phone.CurrentPage.Title);
        }
    }
}
