// Stands in for a Draleto WCF service exposing IBaseService.IsAlive: run it alone with
// "dotnet BaseService.dll [url]" (default http://127.0.0.1:8731); Ctrl+C stops it.
using System;
using Microsoft.Extensions.Hosting;

var app = DRALETO.Stubs.BaseService.BaseServiceHost.Start(args.Length > 0 ? args[0] : "http://127.0.0.1:8731");
Console.WriteLine("IBaseService stand-in listening on " + string.Join(", ", app.Urls));
await app.WaitForShutdownAsync();
