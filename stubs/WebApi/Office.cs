// Stands in for the terminal's backend web API: the One Stop Office access queue, the counter
// tickets, the home-menu checks and the operator calls that play the office's side.
using System;
using System.Linq;
using System.Text;
using Draleto.Common.Service;
using Draleto.Totem.OracleAccessService.Core.OSO;
using Oso = Draleto.Totem.OracleAccessService.Core.OSO.OneStopOfficeAccessInfoEnum;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using DRALETO.TAS.OracleBackEndService.Core.ResponseTypes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static DRALETO.Stubs.WebApi.Wire;

namespace DRALETO.Stubs.WebApi
{
    public static partial class Endpoints
    {
        public static void MapOffice(WebApplication app)
        {
            // Also sent with no token; true unless a known driver has no voyage at all.
            app.Anon("/TOTEMOracle/GetIfPreavvisoWithNDVexists", c =>
            {
                int? badge = BadgeOf(c);
                bool voyage = badge == null || S.Missions.Any(m => m.IdBadge == badge) || S.Seed.TmsMissions.Any(t => t.IdBadge == badge);
                return Bool(voyage);
            });

            app.Get("/TASOracle/HasReservationOpen", (c, badge) => new ReservationOpenResponse { Value = S.OpenTicket(badge) }.Ok());

            app.Get("/TASOracle/MakeReservation/{id}", (c, badge) => S.IssueTicket(badge, Pi(c, "id")));

            app.Get("/TOTEMOracle/OneStopOfficeAccessInfo", (c, badge) => new OneStopOfficeAccessInfoResponse { Value = S.Access(badge) }.Ok());

            // Joins the queue unless already in it.
            app.Get("/TOTEMOracle/RequireOneStopOfficeAccess", (c, badge) =>
            {
                var a = S.Access(badge);
                if (a.Status == Oso.TOTEM_PREMIUM_ERROR || a.Status == Oso.CALLED_SERVICE
                    || a.Status == Oso.COMPLETING || a.Status == Oso.NONE)
                {
                    a.Id = S.NextOso++;
                    a.Status = Oso.CALLED_BOOKING;
                    a.QueueNum = S.NextQueueNum++;
                    a.StartOSOSessionValidity = a.EndOSOSessionValidity = null;
                    Console.WriteLine($"OSO badge {badge}: queued as number {a.QueueNum}");
                }
                return new OneStopOfficeAccessInfoResponse { Value = S.Access(badge) }.Ok();
            });

            app.Get("/TASOracle/GetVolantinoAdSPFile", (c, badge) =>
            {
                var leaflet = S.Seed.Leaflet.FirstOrDefault(l => Eq(l.Key, Q(c, "lang"))).Value;
                return Encoding.UTF8.GetBytes(leaflet ?? S.Seed.Leaflet.First().Value);
            });

            app.Get("/TOTEMOracle/VoidOneStopOfficeAccess", (c, badge) =>
            {
                var a = S.Access(badge);
                a.Status = Oso.TOTEM_PREMIUM_ERROR;
                a.StartOSOSessionValidity = a.EndOSOSessionValidity = null;
                return new OneStopOfficeAccessInfoResponse { Value = S.Access(badge) }.Ok();
            });

            // The answer to GATECYCLE_ERROR; present keeps the place, absent leaves the queue.
            app.Post<PresenceConfirmationDTO>("/TOTEMOracle/ConfirmPresenceOSOAccessQueue", (c, badge, d) =>
            {
                var a = S.Access(badge);
                if (a.Status != Oso.GATECYCLE_ERROR)
                    return new VoidResponse().Fail("No presence confirmation is pending");
                a.Status = d?.Presence == true
                    ? (S.BeforePresence.TryGetValue(badge, out var before) ? before : Oso.CALLED_BOOKING)
                    : Oso.TOTEM_PREMIUM_ERROR;
                return new VoidResponse().Ok();
            });

            app.Get("/TOTEMOracle/LockedAreas", (c, badge) => new LockedAreaInfoDTOResponse { Value = S.Seed.LockedAreas }.Ok());

            // Order is how many tickets of the queue will be called first; 0 once called.
            app.Get("/TOTEMOracle/EstimatiedQueuePosition", (c, badge) =>
            {
                var t = S.OpenTicket(badge);
                if (t == null)
                    return new OrderedTicketResponse().Fail("No open ticket");
                int order = t.NUM_SPORTELLO != null ? 0 : S.Tickets.Count(o => o.Ticket.DATAORA_FIN == null && o.Ticket.NUM_SPORTELLO == null
                                                                                && o.Ticket.TIPO_CODA == t.TIPO_CODA && o.Ticket.NUM_CODA < t.NUM_CODA);
                return new OrderedTicketResponse
                {
                    Value = new OrderedTicketDTO { Order = order, Queue = t.TIPO_CODA, QueueNumber = t.NUM_CODA ?? 0, BadgeNumber = badge, CellNum = S.Person(badge)?.MobileNumber }
                }.Ok();
            });

            // The tickets now called to a counter.
            app.Get("/TOTEMOracle/CurrentTicketStatus", (c, badge) => new CurrentTicketStatusResponse
            {
                Value = S.Tickets.Select(o => o.Ticket).Where(t => t.DATAORA_FIN == null && t.NUM_SPORTELLO != null)
                    .Select(t => new CurrentTicketStatusDTO { Queue = t.TIPO_CODA, QueueNumber = t.NUM_CODA.ToString(), Open = true, SportelloNum = t.NUM_SPORTELLO.Value, LastUpdate = t.DATAORA_CALL ?? t.DATAORA_INI })
                    .ToList()
            }.Ok());

            app.Get("/TOTEMOracle/VoidCurrentRequest", (c, badge) =>
            {
                Close(badge, "CANCELLED");
                return Bool(S.OpenTicket(badge) == null);
            });

            // The office side (README.md): POST /operator/oso/{badge}/{step}, step being a status
            // name, COUNTER (?counter=N calls the open ticket to counter N) or CLOSE.
            app.MapPost("/operator/oso/{badge}/{step}", (HttpContext c) => Locked(() =>
            {
                int badge = Pi(c, "badge");
                string step = P(c, "step").ToUpperInvariant();
                if (S.Person(badge) == null)
                    return Results.NotFound($"Badge {badge} is not known");
                var a = S.Access(badge);
                if (step == "COUNTER")
                {
                    var t = S.OpenTicket(badge);
                    if (t == null)
                        return Results.Conflict($"Badge {badge} has no open ticket");
                    t.NUM_SPORTELLO = byte.TryParse(Q(c, "counter"), out byte n) ? n : (byte)1;
                    t.DATAORA_CALL = DateTime.Now;
                    t.STATO_CODA = "CALLED";
                }
                else if (step == "CLOSE")
                {
                    Close(badge, "SERVED");
                    a.Status = Oso.CALLED_SERVICE;
                }
                else if (Enum.TryParse(step, true, out Oso status))
                {
                    if (status == Oso.GATECYCLE_ERROR)
                        S.BeforePresence[badge] = a.Status;
                    if (status == Oso.CALLED_BOOKING && a.Status != Oso.CALLED_BOOKING)
                        a.QueueNum = S.NextQueueNum++;
                    if (status == Oso.CALLED_STEP1)
                    {
                        a.StartOSOSessionValidity = DateTime.Now;
                        a.EndOSOSessionValidity = DateTime.Now.AddMinutes(S.Seed.OsoStepMinutes);
                    }
                    if (status == Oso.CONFIRMED_BOOKING || status == Oso.LEAVING_OSO_ACCESS)
                        S.IssueTicket(badge, null);
                    a.Status = status;
                }
                else
                {
                    return Results.BadRequest($"Unknown step {step}");
                }
                Console.WriteLine($"OSO badge {badge}: {step}");
                return new { Status = S.Access(badge).Status.ToString(), Access = S.Access(badge), Ticket = S.OpenTicket(badge) };
            }));

            app.MapGet("/operator/oso", () => Locked(() => S.Oso.Select(o => new { Badge = o.Key, Status = S.Access(o.Key).Status.ToString(), Access = S.Access(o.Key), Ticket = S.OpenTicket(o.Key) }).ToList()));
        }

        private static void Close(int badge, string state)
        {
            var t = S.OpenTicket(badge);
            if (t != null)
            {
                t.DATAORA_FIN = DateTime.Now;
                t.STATO_CODA = state;
            }
        }
    }
}
