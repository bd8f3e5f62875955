// Stands in for the terminal's backend web API: the seed read from data.json and the in-memory
// state that the app's calls create and read back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Draleto.GateCycle.Core;
using Draleto.Totem.OracleAccessService.Core.OSO;
using Draleto.Totem.OracleAccessService.Core.Totem;
using DRALETO.Configuration.Service.DTO;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using DRALETO.TAS.DB2AccessService.Core.ResponseObj;
using DRALETO.TAS.OracleBackEndService.Core.News.ResponseObj;
using DRALETO.TAS.OracleBackEndService.Core.ResponseObj;
using Newtonsoft.Json;
using static DRALETO.Stubs.WebApi.Wire;

namespace DRALETO.Stubs.WebApi
{
    /// <summary>
    /// What the terminal knows of one container: status text, release PIN, gate-cycle verdict.
    /// </summary>
    public class ContainerEntry
    {
        public string Code, Message, ContainerType, SimpleTypeCode, Line;

        /// <summary>
        /// Release PIN of a full import; null when none is required.
        /// </summary>
        public string Pin;
        public ErrorCodeEnum ErrorCode;
        public SuspensionStatusCode Suspension;
        public decimal Height;
        public int Lenght;

        /// <summary>
        /// "FULL" when the pre-advice completes with no office step, else the piece IsFullAutomated
        /// reports for the job; null means the office.
        /// </summary>
        public string Automation;
    }

    /// <summary>
    /// An active interchange: the mission after gate-in and the document shown for it.
    /// </summary>
    public class InterchangeEntry
    {
        public TruckMission Mission;
        public string Html;
    }

    /// <summary>
    /// The content of data.json; dates of news, TMS missions and interchanges move by today - SeedDate.
    /// </summary>
    public class SeedData
    {
        public DateTime SeedDate;
        public List<SystemSettingDTO> Settings;
        public DateTime StringsLastDataChange;
        public Dictionary<string, Dictionary<string, string>> Strings;
        public List<Badge> Persons;
        public List<ImportVasselInfo> ImportVessels;
        public List<OpenVasselInfo> ActiveVessels;
        public List<CompanyDeniedForEmpty> DeniedForEmpty;
        public List<ContainerEntry> Containers;
        public List<TMSTruckMission> TmsMissions;
        public List<InterchangeEntry> Interchanges;
        public List<Forwarder> Forwarders;
        public Dictionary<string, List<BookingInfo>> Bookings;
        public List<LockedAreaInfoDTO> LockedAreas;
        public PreavvisoAvailableLoadDTO JobAvailability;
        public Dictionary<string, string> Leaflet;
        public string TicketQueue;
        public int OsoStepMinutes;
    }

    /// <summary>
    /// A PIN "sent" by SMS and not yet verified.
    /// </summary>
    public class PinRequest
    {
        public string Pin, Uid;
        public int WrongAttempts;
    }

    /// <summary>
    /// A push token registered by a device for a badge.
    /// </summary>
    public class DeviceRecord
    {
        public int Badge, BadgeCounter;
        public string Platform;
        public bool Enabled;
    }

    /// <summary>
    /// Everything the stand-in holds; every call runs under one lock on it.
    /// </summary>
    public class State
    {
        public SeedData Seed;
        public Dictionary<string, int> Sessions = new();
        public Dictionary<int, PinRequest> Pins = new();
        public Dictionary<string, List<DateTime>> SmsByUid = new();
        public Dictionary<string, DeviceRecord> DeviceTokens = new();
        public List<RootingPermissionDTO> RootingStats = new();
        public List<string> Logs = new();
        public List<TruckMission> Missions = new();

        /// <summary>
        /// GetPreavvisoFlag value per mission whose completion was requested.
        /// </summary>
        public Dictionary<int, string> Flags = new();
        public HashSet<int> Monitored = new();
        public Dictionary<int, OneStopOfficeAccessInfoDTO> Oso = new();
        public Dictionary<int, OneStopOfficeAccessInfoEnum> BeforePresence = new();
        public List<(int Badge, TC_ELIMINA_CODEDTO Ticket)> Tickets = new();
        public int NextMission = 1, NextJob = 1, NextOso = 1, NextQueueNum = 1, NextTicket = 1;
        public short NextTicketNumber = 1;

        public static State Load(string path)
        {
            var seed = JsonConvert.DeserializeObject<SeedData>(File.ReadAllText(path));
            var shift = DateTime.Today - seed.SeedDate.Date;
            foreach (var o in seed.ImportVessels.Cast<object>().Concat(seed.ActiveVessels).Concat(seed.DeniedForEmpty)
                         .Concat(seed.TmsMissions).Concat(seed.Interchanges.Select(i => i.Mission)))
            {
                Shift(o, shift);
            }
            foreach (var s in seed.Settings)
            {
                s.ApplicationCode ??= "DRIVER";
                s.Description ??= s.Code;
                s.RowVersion = 1;
            }
            int last = seed.Interchanges.SelectMany(i => i.Mission.Jobs).Select(j => j.Id).DefaultIfEmpty(0).Max();
            return new State { Seed = seed, NextMission = 1 + seed.Interchanges.Select(i => i.Mission.Id).DefaultIfEmpty(0).Max(), NextJob = last + 1 };
        }

        /// <summary>
        /// Moves every DateTime (and a booked time frame) of a seeded object by the given span.
        /// </summary>
        private static void Shift(object o, TimeSpan by)
        {
            foreach (var p in o.GetType().GetProperties().Where(p => p.CanWrite))
            {
                var v = p.GetValue(o);
                if (v is DateTime d && d != DateTime.MinValue)
                    p.SetValue(o, d + by);
                else if (v is TimeFrame t)
                    Shift(t, by);
            }
        }

        public Badge Person(int badge) => Seed.Persons.FirstOrDefault(p => p.Id == badge);

        public ContainerEntry Container(string code) =>
            code == null ? null : Seed.Containers.FirstOrDefault(c => Eq(c.Code, code));

        public List<BookingInfo> Booking(string reference) =>
            Seed.Bookings.FirstOrDefault(b => Eq(b.Key, reference)).Value;

        public TruckMission Mission(int badge, int id) => Missions.FirstOrDefault(m => m.Id == id && m.IdBadge == badge);

        public TC_ELIMINA_CODEDTO OpenTicket(int badge) =>
            Tickets.Where(t => t.Badge == badge && t.Ticket.DATAORA_FIN == null).Select(t => t.Ticket).FirstOrDefault();

        /// <summary>
        /// The badge's open counter ticket, issued now if it has none.
        /// </summary>
        public TC_ELIMINA_CODEDTO IssueTicket(int badge, decimal? missionId)
        {
            var open = OpenTicket(badge);
            if (open != null)
                return open;
            var t = new TC_ELIMINA_CODEDTO
            {
                ID = NextTicket++,
                ID_COSTRUTTORE = Person(badge)?.CompanyCode,
                DATAORA_INI = DateTime.Now,
                TIPO_CODA = Seed.TicketQueue,
                NUM_CODA = NextTicketNumber++,
                STATO_CODA = "WAITING",
                ID_PREAVVISO = missionId,
                ID_EPORT = badge.ToString(),
                EMITTED_BY = "APP"
            };
            Tickets.Add((badge, t));
            return t;
        }

        /// <summary>
        /// A driver is active while a pre-advice of theirs is being completed or a counter ticket
        /// of theirs is open; logout is then refused.
        /// </summary>
        public bool Active(int badge) =>
            OpenTicket(badge) != null || Missions.Any(m => m.IdBadge == badge && Flags.ContainsKey(m.Id));

        /// <summary>
        /// The badge's One Stop Office access, created on first use, with its queue figures and an
        /// access window that has run out shown as COMPLETING.
        /// </summary>
        public OneStopOfficeAccessInfoDTO Access(int badge)
        {
            if (!Oso.TryGetValue(badge, out var a))
                Oso[badge] = a = new OneStopOfficeAccessInfoDTO { Id = NextOso++, Status = OneStopOfficeAccessInfoEnum.TOTEM_PREMIUM_ERROR, Platform = "APP" };
            if (a.Status == OneStopOfficeAccessInfoEnum.CALLED_STEP1 && a.EndOSOSessionValidity < DateTime.Now)
                a.Status = OneStopOfficeAccessInfoEnum.COMPLETING;
            var waiting = Oso.Values.Where(o => o.Status == OneStopOfficeAccessInfoEnum.CALLED_BOOKING).ToList();
            a.TotalNumbers = waiting.Count;
            a.PrecNumbers = a.Status == OneStopOfficeAccessInfoEnum.CALLED_BOOKING ? waiting.Count(o => o.QueueNum < a.QueueNum) : 0;
            return a;
        }
    }
}
