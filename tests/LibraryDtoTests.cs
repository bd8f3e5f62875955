/*
 * Pins down, with xUnit facts, how shared request, settings, area, container and return-message
 * DTOs behave. Each fact builds its objects inline and asserts on their properties or method
 * results, so the facts share no state. The one exception is the process-wide current culture,
 * which the size test changes and restores. Verification requests are normalised as their
 * properties are set, and IsValid then reports the first rule that fails.
 */
using System;
using System.Globalization;
using System.Linq;
using Draleto.GateCycle.Core;
using Draleto.Totem.CTCSAccessService.Core;
using Draleto.Totem.CTCSAccessService.Core.DTO;
using Draleto.Totem.CTCSAccessService.Core.DTO.Returns;
using Draleto.Totem.OracleAccessService.Core.GateNotification;
using DRALETO.Configuration.Service.DTO;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using Welratix.Totem.VerificaContenitore.Core.DTO;
using Xunit;

namespace DRALETO.Mobile.Trasportatori.Tests
{
    public class LibraryDtoTests
    {
        [Fact]
        public void VerificationRequestsAreNormalisedAndValidatedInOrder()
        {
            // Padded, lower-case input shows that the setters trim and upper-case the plate,
            // container code and pin.
            var request = new ImportFullInfoDTO { LicensePlate = " ab123cd ", BadgeId = 42, ContainerCode = " msku1234565 ", SvincoloPin = " x7k2 " };
            var context = new ImportFullInfoDTOValidationContext { Internalinfo = request, OrderNumber = " ord-2025-000123456789 " };

            Assert.Equal(("AB123CD", "MSKU1234565", "X7K2"), (request.LicensePlate, request.ContainerCode, request.SvincoloPin));
            // The order number is trimmed, upper-cased and cut to 17 characters, so
            // "ord-2025-000123456789" keeps only "ORD-2025-00012345".
            Assert.Equal("ORD-2025-00012345", context.OrderNumber);
            // Without being set, the arrival date starts at the current time, so a one-minute
            // window is used rather than an exact match.
            Assert.True((DateTime.Now - context.ForecastArrivalDateFrom).Duration() < TimeSpan.FromMinutes(1));
            Assert.Equal(ErrorCodeEnum.Succeded, context.IsValid());
            // A plate of only spaces counts as missing, even though the badge and container code
            // are valid.
            Assert.Equal(ErrorCodeEnum.LICENSEPLATEMISSING, new ExportEmptyInfoDTO { LicensePlate = "  ", BadgeId = 42, ContainerCode = "MSKU1234565" }.IsValid());
            Assert.Equal(ErrorCodeEnum.CONTAINERINFOTOTEMNOTVALID, new ImportEmptyInfoDTO { LicensePlate = "AB123CD", BadgeId = 42, ContainerCode = "MSKU12345678901" }.IsValid());
            // the quantity rules run before the plate check
            Assert.Equal(ErrorCodeEnum.QUANTITYINFOTOTEMNOTVALID, new ImportEmptyQTAInfoDTO { Quantity = 0 }.IsValid());
            // Plate, quantity, type, booking and sizes are all filled, so the result comes from a
            // later rule than those fields.
            Assert.Equal(ErrorCodeEnum.NOARMANAGERMISSING, new ImportEmptyQTAInfoDTO { LicensePlate = "AB123CD", Quantity = 1, ContainerType = "DV", Booking = "BK1", ContainerLenght = 40, ContainerHeight = 8.6m }.IsValid());
        }

        [Fact]
        public void SettingsReadTheSlotOfTheRequestedType()
        {
            var setting = new SystemSettingDTO();
            // Values of different types go into separate slots, so the string set next does not
            // replace this long.
            setting.SetValue(25L);
            setting.SetValue("km");
            var profile = new ProfileInfoDTO { IntValue = 3, DoubleValue = 1.5, BooleanValue = true };

            // The long slot serves both int and short reads.
            Assert.Equal((25, (short)25, "km"), (setting.GetValue<int>(), setting.GetValue<short>(), setting.GetValue<string>()));
            // No decimal value was stored, so reading that type throws the base Exception type.
            Assert.Throws<Exception>(() => setting.GetValue<decimal>());
            // ProfileInfoDTO converts on read: its int slot gives a long and its double slot a
            // decimal.
            Assert.Equal((3L, 1.5m, true), (profile.GetValue<long>(), profile.GetValue<decimal>(), profile.GetValue<bool>()));
        }

        [Fact]
        public void LockedAreaCodeSplitsIntoAreaBlockAndBay()
        {
            var area = new LockedAreaInfoDTO("A12-05");
            var noisy = new LockedAreaInfoDTO("B1x2-3b");

            Assert.Equal(("A", "12", "05"), (area.AreaCode, area.AreaBlockNumber, area.Bay));
            // Letters before the first digit form the area, and stray letters are dropped:
            // "B1x2-3b" gives block "12" and bay "3".
            Assert.Equal(("B", "12", "3"), (noisy.AreaCode, noisy.AreaBlockNumber, noisy.Bay));
            // An empty code leaves all three parts empty instead of throwing.
            Assert.Equal(("", "", ""), (new LockedAreaInfoDTO("").AreaCode, new LockedAreaInfoDTO("").AreaBlockNumber, new LockedAreaInfoDTO("").Bay));
        }

        [Fact]
        public void MacroAreasSortByCodeAndContainerDataPrintsItsFields()
        {
            var areas = new MacroAreasInfoDTO { ["a"] = new MacroAreaDTO { CODICE = "RIZZO" }, ["b"] = new MacroAreaDTO { CODICE = "ALBERTI" } };

            // The order follows CODICE, not the dictionary keys "a" and "b".
            Assert.Equal(new[] { "ALBERTI", "RIZZO" }, areas.ToSortedList().Select(a => a.CODICE));
            Assert.StartsWith("Container:MSKU1234565, ISO:22G1, Imo:True,", new ImportContainerDataDTO { Container = "MSKU1234565", ISO = "22G1", Imo = true }.GetDataString());
            // una risposta d'errore senza lista si scrive nel log come testo vuoto
            Assert.All(new BaseReturnMessage[] { new InHandlings2ReturnMessage(), new InHandlingsReturnMessage(), new OutHandlingsReturnMessage(), new StringsReturnMessage(),
                                                 new ActiveTruckListReturnMessage(), new StringCollectionResponse(), new ImportQtaCTCSInfoReturnMessage(), new PositionOnTruckMessage() },
                       message => Assert.Equal("", message.ToString()));
        }

        [Fact]
        public void ContainerSizesParseUnderBothCulturesAndTheSignatureFollowsTheData()
        {
            var container = new ContainerInfoDTO { Iso = " 22G1\n", Length = "40", Height = "8.6" };
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                // Italian uses a comma as its decimal separator, yet "8.6" must still parse as
                // 8.6.
                CultureInfo.CurrentCulture = new CultureInfo("it-IT");
                Assert.Equal((40m, 8.6m), (container.LenghtAsDecimal, container.HeightAsDecimal));
                CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
                Assert.Equal((40m, 8.6m), (container.LenghtAsDecimal, container.HeightAsDecimal));
            }
            finally
            {
                // This restores the caller's culture even when an assertion fails, so later tests
                // are not run under it-IT.
                CultureInfo.CurrentCulture = culture;
            }

            string md5 = container.MD5;
            Assert.Equal(47, md5.Length);
            // A separate instance with equal data gives the same signature, so the value depends
            // only on the fields.
            Assert.Equal(md5, new ContainerInfoDTO { Iso = " 22G1\n", Length = "40", Height = "8.6" }.MD5);
            // Changing one size field must change the signature.
            container.Height = "9.6";
            Assert.NotEqual(md5, container.MD5);
        }
    }
}
