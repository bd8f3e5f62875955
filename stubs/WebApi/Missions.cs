// Stands in for the terminal's backend web API: pre-advice missions and their jobs, container
// PINs and checks, forwarders, bookings, interchanges and TMS missions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Draleto.Common.Service;
using Draleto.GateCycle.Core;
using Draleto.Totem.OracleAccessService.Core.Totem;
using DRALETO.Mobile.Trasportatori.DTO;
using DRALETO.Mobile.Trasportatori.DTO.DTO;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using DRALETO.TAS.DB2AccessService.Core.ResponseObj;
using DRALETO.TAS.DB2AccessService.Core.ResponseTypes;
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using DRALETO.TAS.OracleBackEndService.Core.ResponseObj;
using DRALETO.TAS.OracleBackEndService.Core.ResponseTypes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Welratix.Totem.VerificaContenitore.Core.DTO;
using static DRALETO.Stubs.WebApi.Wire;

namespace DRALETO.Stubs.WebApi
{
    public static partial class Endpoints
    {
        public static void MapMissions(WebApplication app)
        {
            app.Get("/TASOracle/GetMissions", (c, badge) =>
                new TruckMissionsResponse { Value = S.Missions.Where(m => m.IdBadge == badge).ToList() }.Ok());

            // A truck carries two TEU; what its mission already holds is taken off: with one
            // TEU used, no 40-ft container and at most one 20-ft container of each kind.
            app.Get("/TASOracle/PreavvisoJobAvailableType", (c, badge) =>
            {
                var a = Clone(S.Seed.JobAvailability);
                int teu = int.TryParse(Q(c, "missionID"), out int id) ? S.Mission(badge, id)?.Jobs.Sum(j => j.Lenght >= 40 ? 2 : 1) ?? 0 : 0;
                if (teu >= 1)
                {
                    a.ImportAvailableDVEquivalent40 = a.ExportAvailableDVEquivalent40 = a.ImportAvailableFRPT40 = a.ExportAvailableFRPT40 = 0;
                    a.ImportAvailableDVEquivalent20 = Math.Min(a.ImportAvailableDVEquivalent20, 1);
                    a.ExportAvailableDVEquivalent20 = Math.Min(a.ExportAvailableDVEquivalent20, 1);
                    a.ImportAvailableFRPT20 = Math.Min(a.ImportAvailableFRPT20, 1);
                    a.ExportAvailableFRPT20 = Math.Min(a.ExportAvailableFRPT20, 1);
                }
                if (teu >= 2)
                    a = new PreavvisoAvailableLoadDTO();
                return new PreavvisoAvailableLoadResponse { Value = a }.Ok();
            });

            app.Get("/TOTEMOracle/CheckPinSvincoloRequired", (c, badge) =>
                Bool(S.Container(Q(c, "idContenitore"))?.Pin != null));

            app.Get("/TOTEMOracle/CheckPinSvincolo", (c, badge) =>
            {
                string pin = S.Container(Q(c, "idContenitore"))?.Pin;
                bool valid = pin != null && pin == Q(c, "pin");
                return new ServiceResponseForPIN { Esito = true, PINValido = valid, Message = string.Empty, LocalizedMessageCode = valid ? string.Empty : "PINERRATO" };
            });

            app.Post<CreateMissionDTO>("/TASOracle/CreateMission", (c, badge, d) =>
            {
                var person = S.Person(badge);
                var m = new TruckMission
                {
                    Id = S.NextMission++,
                    RowVersion = 1,
                    CompanyCode = person?.CompanyCode,
                    LicensePlate = d.NewLincesePlate?.Trim(),
                    DrivingLicence = person?.DrivingLicence,
                    IdBadge = badge,
                    Jobs = (d.Value ?? new()).Select(ToJob).ToList(),
                    LastChange = DateTime.Now,
                    LastChangeUser = badge.ToString()
                };
                if (m.Jobs.Count > 0 && m.Jobs.All(j => j.StatusOk))
                    S.Missions.Add(m);
                return m;
            });

            // The body carries the whole new job list; a failing job leaves the mission as it was.
            app.Post<UpdateMissionDTO>("/TASOracle/UpdateMission", (c, badge, d) =>
            {
                var m = S.Mission(badge, d.Id);
                if (m == null)
                    return Results.NotFound();
                var jobs = (d.Value ?? new()).Select(ToJob).ToList();
                if (!jobs.All(j => j.StatusOk))
                {
                    var failed = Clone(m);
                    failed.Jobs = jobs;
                    return failed;
                }
                m.Jobs = jobs;
                m.LicensePlate = string.IsNullOrEmpty(d.LicensePlate) ? m.LicensePlate : d.LicensePlate.Trim();
                m.RowVersion++;
                m.LastChange = DateTime.Now;
                return m;
            });

            // The app does not refresh RowVersion after every change, so it is not compared.
            app.Get("/TASOracle/DeleteMission/{id}/{rowVersion}", (c, badge) =>
            {
                var m = S.Mission(badge, Pi(c, "id"));
                if (m != null)
                {
                    S.Missions.Remove(m);
                    S.Flags.Remove(m.Id);
                    S.Monitored.Remove(m.Id);
                }
                return Bool(m != null);
            });

            // Jobs with a container are keyed by its code, the others by
            // "{Booking}_{Height}_{type}_{teu}" with Height as the device writes it.
            app.Get("/TASOracle/VerificaPreavviso/{id}", (c, badge) =>
            {
                var m = S.Mission(badge, Pi(c, "id"));
                if (m == null)
                    return Results.NotFound();
                var result = new Dictionary<string, VerificaPreavvisoResult>();
                foreach (var j in m.Jobs)
                {
                    if (!string.IsNullOrEmpty(j.ContainerCode))
                    {
                        result[j.ContainerCode] = Verdict(j);
                        continue;
                    }
                    var part = (j.ContainerType ?? string.Empty).Split('_');
                    foreach (var culture in new[] { DeviceCulture(c), CultureInfo.InvariantCulture })
                        result[$"{j.Booking}_{j.Height.ToString(culture)}_{part.ElementAtOrDefault(1)}_{part[0]}"] = Verdict(j);
                }
                return result;
            });

            app.Post<SetMissionDriverDTO>("/TASOracle/SetMissionDriver", (c, badge, d) =>
            {
                var m = S.Mission(badge, d.MissionId);
                if (m == null)
                    return new BoolResponse { Value = false }.Fail("Mission not found");
                m.LicensePlate = d.LicencePlate?.Trim();
                m.IdBadge = d.BadgeId ?? badge;
                m.RowVersion++;
                m.LastChange = DateTime.Now;
                return Bool(true);
            });

            // A plate is active when its truck is inside (a TMS mission) or another mission
            // with it is being completed.
            app.Get("/TOTEMOracle/CheckTargaAttivaForMission/{id}", (c, badge) =>
            {
                var m = S.Mission(badge, Pi(c, "id"));
                if (m == null)
                    return new BoolResponse { Value = false }.Fail("Mission not found");
                bool active = S.Seed.TmsMissions.Any(t => Eq(t.LicensePlate, m.LicensePlate))
                              || S.Missions.Any(o => o.Id != m.Id && Eq(o.LicensePlate, m.LicensePlate) && S.Flags.ContainsKey(o.Id));
                return Bool(active);
            });

            // True when every job completes with no office step; otherwise ErrorMessage lists
            // one piece per job: its error code, its Automation, or Succeded (the office).
            app.Get("/TASOracle/IsFullAutomated/{id}", (c, badge) =>
            {
                var m = S.Mission(badge, Pi(c, "id"));
                if (m == null)
                    return new BoolResponse { Value = false }.Fail("Mission not found");
                var pieces = m.Jobs.Select(j =>
                {
                    var v = Verdict(j);
                    return v.ErrorCode != ErrorCodeEnum.Succeded ? v.ErrorCode.ToString() : S.Container(j.ContainerCode)?.Automation ?? "Succeded";
                }).ToList();
                bool full = pieces.All(p => p == "FULL");
                if (full)
                    S.Flags[m.Id] = "0";
                return Bool(full, full ? string.Empty : string.Join("|", pieces.Where(p => p != "FULL")));
            });

            // "0" (processing) until read once, then "1" (the pre-advice is valid).
            app.Get("/TASOracle/GetPreavvisoFlag", (c, badge) =>
            {
                int.TryParse(Q(c, "sequence"), out int id);
                if (S.Mission(badge, id) == null || !S.Flags.TryGetValue(id, out string flag))
                    return new StringResponse { Value = string.Empty }.Fail("No completion was requested for this mission");
                if (flag == "0")
                    S.Flags[id] = "1";
                return new StringResponse { Value = flag }.Ok();
            });

            // The terminal's side of a completion (README.md): sets the next GetPreavvisoFlag value.
            app.MapPost("/operator/preavviso/{id}/{flag}", (HttpContext c) => Locked(() =>
            {
                if (!S.Flags.ContainsKey(Pi(c, "id")))
                    return Results.NotFound($"No completion was requested for mission {Pi(c, "id")}");
                return S.Flags[Pi(c, "id")] = P(c, "flag");
            }));

            app.Get("/TASOracle/CheckAlreadyMonitored/{id}", (c, badge) =>
                Bool(S.Monitored.Contains(Pi(c, "id"))));

            app.Get("/TASOracle/EnableMonitoring/{id}", (c, badge) =>
                Bool(S.Mission(badge, Pi(c, "id")) != null && S.Monitored.Add(Pi(c, "id"))));

            app.Get("/TASOracle/GetForwarder/{query?}", (c, badge) => new ForwarderResponse
            {
                Value = S.Seed.Forwarders.Where(f => f.ForwarderName.Contains(P(c, "query").Trim(), StringComparison.OrdinalIgnoreCase)).ToList()
            }.Ok());

            // A combination's Quantity less the jobs already booked on it.
            Func<HttpContext, int, object> combinations = (c, badge) =>
            {
                string reference = Q(c, "bookingReference") is string q && q != string.Empty ? q : P(c, "reference");
                var rows = (S.Booking(reference) ?? new List<BookingInfo>()).Select(Clone).ToList();
                foreach (var r in rows)
                    r.Quantity -= S.Missions.SelectMany(m => m.Jobs).Count(j => Eq(j.Booking, reference) && j.ContainerType == r.CombinationType);
                return new BookingInfoResponse { Value = rows.Where(r => r.Quantity > 0).ToList() }.Ok();
            };
            app.Get("/TASOracle/GetBookingCombinationInfo", combinations);
            app.Get("/TASOracle/GetBookingCombinationInfo/{reference}", combinations);

            app.Get("/TASOracle/GetActiveInterchange", (c, badge) =>
                new TruckMissionsResponse { Value = S.Seed.Interchanges.Where(i => i.Mission.IdBadge == badge).Select(i => i.Mission).ToList() }.Ok());

            app.Get("/Document/GetInterchangePDF/{id}", (c, badge) =>
            {
                var i = S.Seed.Interchanges.FirstOrDefault(x => x.Mission.Id == Pi(c, "id") && x.Mission.IdBadge == badge);
                return i == null
                    ? new ZPreavvisoFileRepsonse().Fail("No interchange document for this mission")
                    : new ZPreavvisoFileRepsonse { Value = Encoding.UTF8.GetBytes(i.Html) }.Ok();
            });

            app.Get("/TMS/GetTMSMissionInformation", (c, badge) =>
                new TMSTruckMissionResponse { Value = S.Seed.TmsMissions.FirstOrDefault(t => t.IdBadge == badge) }.Ok());
        }

        /// <summary>
        /// A job as the terminal stores it: Booking and Forwarder decoded from base64, the container
        /// described from the registry; a pick-up of a container the terminal does not hold, or of
        /// an unknown booking, fails.
        /// </summary>
        private static JobMission ToJob(JobDTO d)
        {
            string code = string.IsNullOrWhiteSpace(d.ContainerCod) ? null : d.ContainerCod.Trim().ToUpperInvariant();
            var known = S.Container(code);
            var j = new JobMission
            {
                Id = S.NextJob++,
                RowVersion = 1,
                StatusOk = true,
                ErrorMessage = string.Empty,
                ContainerCode = code,
                ImportExport = d.ImportExport,
                FullEmpty = d.FullEmpty,
                Forwarder = Decode(d.Forwarder),
                Booking = Decode(d.Booking),
                Pin = d.Pin,
                ContainerType = known?.ContainerType ?? d.ContainerType,
                Height = known?.Height ?? d.Height,
                SimpleTypeCode = known?.SimpleTypeCode ?? d.ContainerType?.Split('_').ElementAtOrDefault(1),
                Line = known?.Line,
                Lenght = known?.Lenght ?? (int)(S.Booking(Decode(d.Booking))?.FirstOrDefault(b => b.CombinationType == d.ContainerType)?.Lenght ?? 0)
            };
            if (code != null && known == null && d.ImportExport == ImportExportEnum.IMPORT)
                j.ErrorMessage = $"Container {code} is not in the terminal";
            else if (code == null && S.Booking(j.Booking) == null)
                j.ErrorMessage = $"Booking {j.Booking} is not known";
            j.StatusOk = j.ErrorMessage.Length == 0;
            return j;
        }

        /// <summary>
        /// The gate-cycle check of one job: the registry's verdict for a container, NOK043
        /// (booking data errors) for a booking the terminal does not know.
        /// </summary>
        private static VerificaPreavvisoResult Verdict(JobMission j)
        {
            var known = S.Container(j.ContainerCode);
            if (known != null)
                return new VerificaPreavvisoResult { ErrorCode = known.ErrorCode, SuspensionStatusCode = known.Suspension };
            bool ok = j.ContainerCode != null || S.Booking(j.Booking) != null;
            return new VerificaPreavvisoResult { ErrorCode = ok ? ErrorCodeEnum.Succeded : ErrorCodeEnum.NOK043 };
        }

        /// <summary>
        /// The culture the device formats numbers with, from its Accept-Language header.
        /// </summary>
        private static CultureInfo DeviceCulture(HttpContext c)
        {
            try
            {
                return CultureInfo.GetCultureInfo(c.Request.Headers.AcceptLanguage.ToString().Split(',', ';')[0].Trim());
            }
            catch (CultureNotFoundException)
            {
                return CultureInfo.InvariantCulture;
            }
        }
    }
}
