// Stands in for the terminal's backend web API: configuration, strings, push tokens, logs,
// sign-in by SMS PIN, the news and the container status check.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Draleto.Common.DTO;
using Draleto.Common.Mobile.DTO;
using Draleto.Common.Service;
using DRALETO.Communication.DBAccessService.Core.Response;
using DRALETO.Mobile.Trasportatori.DTO;
using DRALETO.Mobile.Trasportatori.Models;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using DRALETO.TAS.OracleBackEndService.Core.ResponseTypes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using WELRATIX.Mobile.RAWConfigurationWebApi.DTO.Code;
using static DRALETO.Stubs.WebApi.Wire;

namespace DRALETO.Stubs.WebApi
{
    /// <summary>
    /// Every call the app makes through HttpHelper, one Map method per group.
    /// </summary>
    public static partial class Endpoints
    {
        private const int MaxSmsPer10Minutes = 5, MaxWrongPins = 5;

        public static void MapSession(WebApplication app)
        {
            // No client version is known as valid, so EndDate is before any date the app can
            // have and its expiry check stops it; Endpoint is this server.
            Func<HttpContext, object> raw = c => new RawConfigurationElement
            {
                Version = Q(c, "clientVersion"),
                EndDate = DateTime.MinValue,
                Endpoint = $"{c.Request.Scheme}://{c.Request.Host}{c.Request.PathBase}/",
                ShortInfo = $"No valid version of {Q(c, "applicationCode")} for {Q(c, "platform")} is known"
            };
            app.Anon("/RAWConfigurationApi/api/RAWConfiguration/GetRawConfiguration", raw);
            app.Anon("/GetRawConfiguration", raw);

            app.Anon("/SystemSettings", c => S.Seed.Settings);

            // The culture asked for, else one of the same language, else the first.
            app.Anon("/StringLocalizzation/{culture}", c => new StringDTO
            {
                LastDataChange = S.Seed.StringsLastDataChange,
                Strings = S.Seed.Strings.OrderByDescending(s => Eq(s.Key, P(c, "culture")))
                    .ThenByDescending(s => Eq(s.Key.Split('-')[0], P(c, "culture").Split('-')[0]))
                    .First().Value
            });

            app.Post<DeviceTokenDTO>("/DeviceToken/InsertResetToken", (c, badge, d) =>
            {
                if (!string.IsNullOrEmpty(d.OldToken))
                    S.DeviceTokens.Remove(d.OldToken);
                S.DeviceTokens[d.NewToken] = new DeviceRecord { Badge = badge, Platform = d.Platform, Enabled = d.Enable };
                return new DeviceTokenDTO { OldToken = d.OldToken, NewToken = d.NewToken, Platform = d.Platform, Enable = d.Enable, LastBadge = 0, BadgeID = badge };
            });

            // The app reads the reply as a Task, so the body stays empty.
            app.Post<RootingPermissionDTO>("/TASOracle/SetRootingPermissionStatistics", (c, badge, d) =>
            {
                S.RootingStats.Add(d);
                return Results.Ok();
            });

            app.Get("/DeviceToken/ResetBadgeCounter/{fcm}/{platform}", (c, badge) =>
            {
                if (!S.DeviceTokens.TryGetValue(P(c, "fcm"), out var d) || !d.Enabled || d.Badge != badge)
                    return "REMOVED";
                d.BadgeCounter = 0;
                return "OK";
            });

            // The push token in the path names the device, so this also answers once the session
            // is gone (the app sends it right after DeleteAppDriverPIN_ForLogOut).
            app.Anon("/DeviceToken/DeleteToken/{fcm}", c => new BaseResponse<string>
            {
                Error = !S.DeviceTokens.Remove(P(c, "fcm")),
                Value = new List<string> { P(c, "fcm") }
            });

            app.AnonPost<List<AppLogDTO>>("/SendLog", (c, logs) =>
            {
                foreach (var l in logs ?? new List<AppLogDTO>())
                    S.Logs.Add($"{Decode(l.Timestamp)} {Decode(l.LogType)} {Decode(l.Sender)} {Decode(l.Message)}");
                Console.WriteLine($"Log: {logs?.Count ?? 0} lines received (badge {BadgeOf(c)?.ToString() ?? "none"})");
                return Results.Ok();
            });

            app.Anon("/Authentication/SendSmsPIN", c =>
            {
                string uid = Q(c, "uid");
                if (!S.SmsByUid.TryGetValue(uid, out var sent))
                    S.SmsByUid[uid] = sent = new List<DateTime>();
                sent.RemoveAll(t => t < DateTime.Now.AddMinutes(-10));
                if (sent.Count >= MaxSmsPer10Minutes)
                    return Results.Content("TOOMANYATTEMPTSFROMDEVICE_SMSPIN", "text/plain", null, 429);
                if (!int.TryParse(Q(c, "badgeId"), out int badge) || S.Person(badge) == null)
                    return Bool(false, "ERROR_BADGE_ALERT");
                sent.Add(DateTime.Now);
                var pin = new PinRequest { Pin = RandomNumberGenerator.GetInt32(10000).ToString("D4"), Uid = uid };
                S.Pins[badge] = pin;
                Console.WriteLine($"PIN for badge {badge}: {pin.Pin}");
                return Bool(true);
            });

            app.Anon("/Authentication/VerifyPIN", c =>
            {
                int.TryParse(Q(c, "badgeID"), out int badge);
                if (!S.Pins.TryGetValue(badge, out var p))
                    return new StringResponse { Value = string.Empty }.Ok("ERROR_PIN_ALERT");
                if (p.Pin != Q(c, "pin") || p.Uid != Q(c, "uid"))
                {
                    if (++p.WrongAttempts < MaxWrongPins)
                        return new StringResponse { Value = string.Empty }.Ok("ERROR_PIN_ALERT");
                    S.Pins.Remove(badge);
                    return Results.Content("TOOMANYATTEMPTSFROMDEVICE_VERIFYPIN", "text/plain", null, 429);
                }
                S.Pins.Remove(badge);
                // The same badge always gets the same token: the app keeps the first token it sends
                // until a logout, also across restarts of this stand-in.
                string token = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes("DRIVER session " + badge)), 0, 24);
                S.Sessions[token] = badge;
                Console.WriteLine($"Session for badge {badge} opened");
                return new StringResponse { Value = token }.Ok();
            });

            app.Get("/TASOracle/GetPersonInfoByBadgeId", (c, badge) => new BadgeInfoResponse { Value = S.Person(badge) }.Ok());

            app.Get("/TOTEMOracle/CheckActiveLicensePlate", (c, badge) => Bool(S.Active(badge)));

            app.Get("/TOTEMOracle/DeleteAppDriverPIN_ForLogOut", (c, badge) =>
            {
                S.Sessions.Remove(Token(c));
                Console.WriteLine($"Session for badge {badge} closed");
                return new VoidResponse().Ok();
            });

            app.Anon("/News/GetImportVasselInformation", c => S.Seed.ImportVessels);
            app.Anon("/News/GetActiveVasselInformation", c => S.Seed.ActiveVessels);
            app.Anon("/News/GetCompanyDeniedForEmptyExport", c => S.Seed.DeniedForEmpty);

            app.Anon("/StatusContainer/{code}", c =>
            {
                var k = S.Container(P(c, "code"));
                return new StatusContainerResultLight { Status = k != null, Message = k?.Message ?? $"Container {P(c, "code")} is not known to the terminal" };
            });
        }

        /// <summary>
        /// Base64 (UTF-8) text as the app sends it; anything else is kept as it came.
        /// </summary>
        private static string Decode(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            var buffer = new byte[s.Length];
            return Convert.TryFromBase64String(s, buffer, out int n) ? Encoding.UTF8.GetString(buffer, 0, n).Trim() : s;
        }
    }
}
