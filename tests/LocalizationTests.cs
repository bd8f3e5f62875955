using System.Linq;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using Xunit;

namespace DRALETO.Mobile.Trasportatori.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void MergedDriverKeysGiveEachCodeItsItalianAndEnglishText()
        {
            var keys = LocalizationHelper<DRIVERLocalizationKeys>.propertyDictionary;

            // chiavi di due parti diverse della classe
            Assert.Equal("Attenzione", keys["ATTENZIONE"]["IT-IT"]);
            Assert.Equal("Warning", keys["ATTENZIONE"]["EN-GB"]);
            Assert.True(keys.ContainsKey("NOPREAVVISIWITHOUTNDVALERT"));
            Assert.Empty(keys.Where(k => string.IsNullOrEmpty(k.Value["IT-IT"]) || string.IsNullOrEmpty(k.Value["EN-GB"])).Select(k => k.Key));
            // le voci di lingua dell'app coprono le lingue attive, ognuna col proprio codice
            Assert.Equal(new DRIVERLocalizationKeys().ActiveLangCodes, new[] { new DRIVER_LangITA().LangCode, new DRIVER_LangENG().LangCode });
        }
    }
}
