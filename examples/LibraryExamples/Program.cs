// Example program for the library calls no app job reaches, each printing its results:
// 1. Draleto.Common configuration with protected passwords, 2. Draleto.Common WCF client pool, 3. Draleto.Common hashing,
// 4. Welratix.Totem.VerificaContenitore.Core container-verification requests, 5. helpers of Draleto.Common, DRALETO.Configuration.Service,
// DRALETO.Mobile.Trasportatori.WebAPI.DTO, Draleto.Totem.CTCSAccessService.Core and Draleto.Totem.OracleAccessService.Core.
// "mono LibraryExamples.exe protected" (net48) runs the ProtectedData steps of part 1, which need
// Windows or Mono; "dotnet LibraryExamples.dll" (net10.0) runs the rest. ../run runs both in turn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Draleto.Common;
using Draleto.Common.Configuration;
using Draleto.Totem.CTCSAccessService.Core.DTO;
using Draleto.Totem.OracleAccessService.Core.GateNotification;
using Draleto.Totem.OracleAccessService.Core.Totem;
using DRALETO.Configuration.Service.DTO;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using NLog;
using Welratix.Totem.VerificaContenitore.Core.DTO;

namespace DRALETO.Examples
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            LogManager.Setup().LoadConfiguration(b => b.ForLogger().FilterMinLevel(LogLevel.Info).WriteToConsole("   log ${logger:shortName=true}: ${message}"));
            if (args.Length > 0 && args[0] == "protected")
            {
                ProtectedPasswords();
                return;
            }

            ConfigurationRead();
            ClientPool();
            Hashing();
            Requests();
            Helpers();
        }

        /// <summary>
        /// Loads the three configuration files: the clear password is encrypted with ProtectedData
        /// and the password file rewritten, its clear-text backup deleted once the write succeeds.
        /// </summary>
        private static void ProtectedPasswords()
        {
            Console.WriteLine("== 1. Configuration with protected passwords (" + (Type.GetType("Mono.Runtime") != null ? "Mono" : ".NET") + ")");
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string file = Path.Combine(folder, "DRALETOPassWord.Config.json");
            Console.WriteLine("password file before load: " + OneLine(File.ReadAllText(file)));
            DraletoCommonConfiguration configuration = DraletoCommonConfigurationManager.Instance.CurrentConfiguration;
            Console.WriteLine("password file after load:  " + OneLine(File.ReadAllText(file)));
            Console.WriteLine("backups left: " + Directory.GetFiles(folder, "DRALETOPassWord.Config._*.bak").Length);
            CredentialDb credential = configuration.GetPasswordInfo("NetWorkCredential");
            Console.WriteLine($"PasswordClear of [{credential.Key}]: {credential.PasswordClear}");
            UnknownKey(configuration);
        }

        /// <summary>
        /// Reads the configuration the Mono run left (its password already encrypted).
        /// </summary>
        private static void ConfigurationRead()
        {
            Console.WriteLine("== 1. Configuration on .NET 10 (password file as the Mono run rewrote it)");
            DraletoCommonConfiguration configuration = DraletoCommonConfigurationManager.Instance.CurrentConfiguration;
            CommonConfig common = configuration.CommonConfig;
            Console.WriteLine($"CommonConfig: ClientNumPerEndPoint {common.ClientNumPerEndPoint}, MaxCallNumber {common.MaxCallNumber}, EnableWcfPerformaceLog {common.EnableWcfPerformaceLog}");
            Console.WriteLine("ServiceEndPoints: " + string.Join(", ", configuration.ServiceEndPoints));
            CredentialDb credential = configuration.GetPasswordInfo("NetWorkCredential");
            Console.WriteLine($"[{credential.Key}] IsClear {credential.IsClear}, PassWord {credential.PassWord.Substring(0, 12)}...");
            try
            {
                Console.WriteLine(credential.PasswordClear);
            }
            catch (Exception ex)
            {
                Console.WriteLine("PasswordClear on .NET 10 Linux: " + ex.Message + " (ProtectedData needs Windows or Mono)");
            }

            UnknownKey(configuration);
        }

        private static void UnknownKey(DraletoCommonConfiguration configuration)
        {
            try
            {
                configuration.GetPasswordInfo("Oracle");
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetPasswordInfo(\"Oracle\"): " + ex.Message);
            }
        }

        /// <summary>
        /// Two endpoints, the first down: calls go through the live one, the check probes each
        /// server once, and the timings name the helper's method.
        /// </summary>
        private static void ClientPool()
        {
            Console.WriteLine("== 2. WCF client pool (stand-in IBaseService on 127.0.0.1:8731, nothing on 127.0.0.1:8732)");
#if NET
            using (DRALETO.Stubs.BaseService.BaseServiceHost.Start("http://127.0.0.1:8731"))
#endif
            {
                BaseServiceAccessHelper helper = BaseServiceAccessHelper.Instance;
                for (int i = 1; i <= 3; i++)
                {
                    Console.WriteLine($"call {i}: IsAlive = {helper.IsAlive()}");
                }

                (int total, int up) = helper.RunIsAliveCheck();
                Console.WriteLine($"RunIsAliveCheck: {up} server(s) up, {total} clients in the pool");
                foreach ((TimeSpan timespan, string methodName) in helper.ServiceResponseTimes)
                {
                    Console.WriteLine($"ServiceResponseTimes: {methodName} {timespan.TotalMilliseconds:0} ms");
                }
            }
        }

        private static void Hashing()
        {
            Console.WriteLine("== 3. Hashing");
            Console.WriteLine("GetHash(\"DRALETO\") = " + CypherHelper.GetHash("DRALETO"));
            byte[] digest = CypherHelper.CypherString("DRALETO");
            Console.WriteLine($"CypherString(\"DRALETO\") = {digest.Length} bytes {BitConverter.ToString(digest, 0, 8)}...");
            string asString = CypherHelper.CypherStringAsString("DRALETO");
            Console.WriteLine($"CypherStringAsString(\"DRALETO\") = {asString.Length} chars, {asString.Count(c => c == '?')} of them '?'");
            var secure = CypherHelper.ToSecureString("Tr4sp0rt!");
            Console.WriteLine($"ToSecureString: {secure.Length} chars, read-only {secure.IsReadOnly()}; ToInsecureString: {CypherHelper.ToInsecureString(secure)}");
        }

        private static void Requests()
        {
            Console.WriteLine("== 4. Container-verification requests (Welratix.Totem.VerificaContenitore.Core)");
            var importFull = new ImportFullInfoDTO { LicensePlate = " ab123cd ", BadgeId = 42, ContainerCode = " msku1234565 ", SvincoloPin = " x7k2 " };
            VerificaContenitoreInfoDTO[] requests =
            {
                importFull,
                new ExportFullInfoDTO { LicensePlate = "AB123CD", BadgeId = 42, ContainerCode = "TGHU7654321", ForwarerPIVA = "01234567890", ForecastArrivalDateFrom = new DateTime(2025, 3, 1, 8, 0, 0) },
                new ImportEmptyInfoDTO { LicensePlate = "AB123CD", BadgeId = 0, ContainerCode = "CAIU1111111" },
                new ExportEmptyInfoDTO { LicensePlate = "AB123CD", BadgeId = 42, ContainerCode = "MSKU12345678901" },
                new ExportEmptyInfoDTO { LicensePlate = "   ", BadgeId = 42, ContainerCode = "MSKU1234565" },
                new ImportEmptyQTAInfoDTO { LicensePlate = "AB123CD", BadgeId = 42, Quantity = 2, ContainerType = "DV", Booking = "BK001", ContainerLenght = 40, ContainerHeight = 8.6m },
                new ImportEmptyQTAInfoDTO { LicensePlate = "AB123CD", BadgeId = 42, Quantity = 0 },
            };
            foreach (VerificaContenitoreInfoDTO request in requests)
            {
                Console.WriteLine($"{request.GetType().Name} {request.CycleCode}: IsValid = {request.IsValid()} {request}");
            }

            var context = new ImportFullInfoDTOValidationContext { Internalinfo = importFull, OrderNumber = "  ord-2025-000123456789 " };
            Console.WriteLine($"ImportFullInfoDTOValidationContext: OrderNumber [{context.OrderNumber}], PIN [{context.PIN}], ContainerCode [{context.ContainerCode}], "
                              + $"forecast {context.ForecastArrivalDateFrom:yyyy-MM-dd HH:mm} (now, none sent), IsValid = {context.IsValid()}");
        }

        private static void Helpers()
        {
            Console.WriteLine("== 5. Helpers of Draleto.Common, DRALETO.Configuration.Service, DRALETO.Mobile.Trasportatori.WebAPI.DTO, Draleto.Totem.CTCSAccessService.Core, Draleto.Totem.OracleAccessService.Core");
            var wrapped = new InvalidOperationException("call failed", new TimeoutException("no answer in 30 s"));
            var ownType = new InvalidOperationException("outer call failed", new InvalidOperationException("inner call failed"));
            Console.WriteLine($"ExceptionHelper.GetMostInnerExceptionMessage: wrapped [{ExceptionHelper.GetMostInnerExceptionMessage(wrapped)}], "
                              + $"wrapping its own type [{ExceptionHelper.GetMostInnerExceptionMessage(ownType)}], null [{ExceptionHelper.GetMostInnerExceptionMessage(null) ?? "null"}]");
            Console.WriteLine($"ExceptionHelper.GetDetailErrorMessage: wrapped [{ExceptionHelper.GetDetailErrorMessage(wrapped)}], "
                              + $"wrapping its own type [{ExceptionHelper.GetDetailErrorMessage(ownType)}], no inner [{ExceptionHelper.GetDetailErrorMessage(new TimeoutException("no answer"))}], "
                              + $"null [{ExceptionHelper.GetDetailErrorMessage(null)}]");
            var queued = new Dictionary<string, int> { ["OSO"] = 3 };
            Console.WriteLine($"Extensions.GetOrDefault: present \"OSO\" {queued.GetOrDefault("OSO")}, missing \"TOTEM\" {queued.GetOrDefault("TOTEM")}");
            var setting = new SystemSettingDTO { Code = "MAX_KM_FOR_GPS", DataType = "INT" };
            setting.SetValue(25L);
            setting.SetValue(" km");
            Console.WriteLine($"SystemSettingDTO.GetValue: int {setting.GetValue<int>()}, short {setting.GetValue<short>()}, string [{setting.GetValue<string>()}]");
            try
            {
                setting.GetValue<decimal>();
            }
            catch (Exception ex)
            {
                Console.WriteLine("SystemSettingDTO.GetValue<decimal>: " + ex.Message);
            }

            var profile = new ProfileInfoDTO { Code = "LANG", IntValue = 3, DoubleValue = 1.5, BooleanValue = true };
            Console.WriteLine($"ProfileInfoDTO.GetValue: long {profile.GetValue<long>()}, decimal {profile.GetValue<decimal>()}, bool {profile.GetValue<bool>()}");
            foreach (string area in new[] { "A12-05", "B1x2-3b", "C7", "" })
            {
                var locked = new LockedAreaInfoDTO(area);
                Console.WriteLine($"LockedAreaInfoDTO(\"{area}\"): AreaCode [{locked.AreaCode}] AreaBlockNumber [{locked.AreaBlockNumber}] Bay [{locked.Bay}]");
            }

            var areas = new MacroAreasInfoDTO();
            foreach (string code in new[] { "RIZZO", "ALBERTI", "MOLO" })
            {
                areas[areas.Count.ToString()] = new MacroAreaDTO { CODICE = code };
            }

            Console.WriteLine("MacroAreasInfoDTO.ToSortedList: " + string.Join(", ", areas.ToSortedList().Select(a => a.CODICE)));
            foreach (string state in new[] { "Blocco per sbarco nave", "BLOCCO CONGESTIONE", "congestione e sbarco", "manutenzione", "", null })
            {
                var area = new MacroAreaDTO { CODICE = "RIZZO" };
                area.SetStateAsString(state);
                Console.WriteLine($"MacroAreaDTO.SetStateAsString({(state == null ? "null" : "\"" + state + "\"")}): STATO {area.STATO}");
            }

            var queue = new TC_QUEUEDTO { COD_QUEUE = "OSO", DESCRIPTION = "One Stop Office", CALLSTACKELEMENTS = 4 };
            var row = V_TC_BO_QUEUESTATUSDTO.CreateEmptyElement(queue);
            Console.WriteLine($"V_TC_BO_QUEUESTATUSDTO.CreateEmptyElement: COD_QUEUE [{row.COD_QUEUE}] DESCRIPTION [{row.DESCRIPTION}] NUMERI_IN_CODA {row.NUMERI_IN_CODA} "
                              + $"NUMERI_SERVITI {row.NUMERI_SERVITI} NUMERO_DA_CHIAMARE {row.NUMERO_DA_CHIAMARE} NUMERI_FUTURI {row.NUMERI_FUTURI?.ToString() ?? "null"} "
                              + $"CALLSTACKELEMENTS {row.CALLSTACKELEMENTS} FREQUENCY {row.FREQUENCY}");
            Console.WriteLine("ExportContainerDataDTO.GetDataString: " + new ExportContainerDataDTO { Container = "MSKU1234565", ISO = "22G1", Imo = true, Nave = "MSC AURORA", Porto = "ITGOA", YOT = new DateTime(2025, 3, 1, 8, 0, 0) }.GetDataString());
            Console.WriteLine("ImportContainerDataDTO.GetDataString: " + new ImportContainerDataDTO { Container = "TGHU7654321", ISO = "45G1", Frigo = true, Nave = "MSC AURORA" }.GetDataString());
            var container = new ContainerInfoDTO { Iso = " 22G1" + Environment.NewLine, Length = "40", Height = "8.6", Type = "DV" };
            Console.WriteLine($"ContainerInfoDTO: Iso [{container.Iso}] LenghtAsDecimal {container.LenghtAsDecimal} HeightAsDecimal {container.HeightAsDecimal}");
            CultureInfo.CurrentCulture = new CultureInfo("it-IT");
            decimal italianHeight = container.HeightAsDecimal;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Console.WriteLine($"ContainerInfoDTO under it-IT (\".\" groups digits): HeightAsDecimal of \"8.6\" {italianHeight}");
            string md5 = container.MD5;
            container.Height = "9.6";
            Console.WriteLine($"Md5Signed.MD5: {md5}; after Height \"9.6\": {container.MD5}");
        }

        private static string OneLine(string text)
        {
            return string.Join(" ", text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()));
        }
    }
}
