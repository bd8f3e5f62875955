// Stands in for a Draleto WCF service exposing Draleto.Common's IBaseService (IsAlive) over BasicHttpBinding:
// it answers the SOAP 1.1 IsAlive request on 127.0.0.1 with true, echoing the client's
// StartClientCall header and adding StartWCFCall/EndWCFCall as the timing inspector reads them.
using System;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace DRALETO.Stubs.BaseService
{
    public static class BaseServiceHost
    {
        private const string Ns = "http://tempuri.org";

        /// <summary>
        /// Number of IsAlive requests answered since the process started.
        /// </summary>
        public static int Calls;

        /// <summary>
        /// Starts the service on the given loopback url (e.g. http://127.0.0.1:8731); dispose the result to stop it.
        /// </summary>
        public static WebApplication Start(string url)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            var app = builder.Build();
            app.Urls.Add(url);
            app.Run(async context =>
            {
                DateTime start = DateTime.Now;
                string request = await new System.IO.StreamReader(context.Request.Body).ReadToEndAsync();
                Interlocked.Increment(ref Calls);
                Match sent = Regex.Match(request, "<StartClientCall[^>]*>([^<]*)<");
                string headers = (sent.Success ? $"<StartClientCall xmlns=\"{Ns}\">{sent.Groups[1].Value}</StartClientCall>" : "")
                                 + $"<StartWCFCall xmlns=\"{Ns}\">{start:o}</StartWCFCall><EndWCFCall xmlns=\"{Ns}\">{DateTime.Now:o}</EndWCFCall>";
                context.Response.ContentType = "text/xml; charset=utf-8";
                await context.Response.WriteAsync("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Header>" + headers
                    + $"</s:Header><s:Body><IsAliveResponse xmlns=\"{Ns}/\"><IsAliveResult>true</IsAliveResult></IsAliveResponse></s:Body></s:Envelope>");
            });
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }
    }
}
