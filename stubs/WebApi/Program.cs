// Stands in for the terminal's backend web API: the host, the wire helpers and the start.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Draleto.Common.Service;
using DRALETO.Stubs.WebApi;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

Server.Create(args).Run();

namespace DRALETO.Stubs.WebApi
{
    /// <summary>
    /// The stand-in's web host on 127.0.0.1, with its state loaded from the data file.
    /// </summary>
    public static class Server
    {
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
                builder.WebHost.UseUrls("http://127.0.0.1:5080");
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);

            var app = builder.Build();
            Wire.S = State.Load(builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
            app.Use(async (c, next) =>
            {
                await next();
                Console.WriteLine($"{c.Request.Method} {c.Request.Path}{c.Request.QueryString} -> {c.Response.StatusCode}");
            });
            Endpoints.MapSession(app);
            Endpoints.MapMissions(app);
            Endpoints.MapOffice(app);
            return app;
        }
    }
}

namespace DRALETO.Stubs.WebApi
{
    /// <summary>
    /// How the stand-in reads requests and writes answers: Newtonsoft JSON as the app reads it,
    /// Bearer token to badge, 401 when a call that needs a token has none known.
    /// </summary>
    public static class Wire
    {
        public static State S;
        private static readonly object Gate = new object();

        public static IResult Json(object o) =>
            o as IResult ?? Results.Content(JsonConvert.SerializeObject(o), "application/json; charset=utf-8");

        public static string Token(HttpContext c)
        {
            string h = c.Request.Headers.Authorization;
            return h != null && h.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? h.Substring(7).Trim() : null;
        }

        public static int? BadgeOf(HttpContext c)
        {
            string t = Token(c);
            return t != null && S.Sessions.TryGetValue(t, out int b) ? b : (int?)null;
        }

        public static string Q(HttpContext c, string key) => c.Request.Query[key].ToString();

        public static string P(HttpContext c, string key) => c.Request.RouteValues[key]?.ToString() ?? string.Empty;

        public static bool Eq(string a, string b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

        public static int Pi(HttpContext c, string key) => int.TryParse(P(c, key), out int v) ? v : 0;

        /// <summary>
        /// A successful reply; ErrorMessage is never null, as the app looks it up as a key.
        /// </summary>
        public static T Ok<T>(this T r, string error = "") where T : ResponseMessage
        {
            r.Success = true;
            r.ErrorMessage = error;
            return r;
        }

        public static BoolResponse Bool(bool value, string error = "") => new BoolResponse { Value = value }.Ok(error);

        public static T Fail<T>(this T r, string error) where T : ResponseMessage
        {
            r.Success = false;
            r.ErrorMessage = error;
            return r;
        }

        public static T Clone<T>(T o) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(o));

        /// <summary>
        /// A GET that needs the Bearer token; f gets the badge behind it.
        /// </summary>
        public static void Get(this WebApplication app, string path, Func<HttpContext, int, object> f) =>
            app.MapGet(path, (HttpContext c) => Run(c, f));

        /// <summary>
        /// A POST that needs the Bearer token; f gets the badge and the JSON body.
        /// </summary>
        public static void Post<TBody>(this WebApplication app, string path, Func<HttpContext, int, TBody, object> f) =>
            app.MapPost(path, async (HttpContext c) =>
            {
                var body = JsonConvert.DeserializeObject<TBody>(await new StreamReader(c.Request.Body).ReadToEndAsync());
                return Run(c, (cc, b) => f(cc, b, body));
            });

        /// <summary>
        /// A call also made with no token; f may still read the badge with BadgeOf.
        /// </summary>
        public static void Anon(this WebApplication app, string path, Func<HttpContext, object> f) =>
            app.MapGet(path, (HttpContext c) => Locked(() => f(c)));

        public static void AnonPost<TBody>(this WebApplication app, string path, Func<HttpContext, TBody, object> f) =>
            app.MapPost(path, async (HttpContext c) =>
            {
                var body = JsonConvert.DeserializeObject<TBody>(await new StreamReader(c.Request.Body).ReadToEndAsync());
                return Locked(() => f(c, body));
            });

        public static IResult Locked(Func<object> f)
        {
            lock (Gate)
                return Json(f());
        }

        private static IResult Run(HttpContext c, Func<HttpContext, int, object> f)
        {
            lock (Gate)
            {
                int? badge = BadgeOf(c);
                return badge == null ? Results.Unauthorized() : Json(f(c, badge.Value));
            }
        }
    }
}
