/*
 * Client-side WCF inspector that timestamps requests and logs reply timings. BeforeSendRequest
 * adds a StartClientCall header with the local time. When a reply arrives, AfterReceiveReply reads
 * StartClientCall, StartWCFCall and EndWCFCall, each only if the reply carries it. It then writes
 * a semicolon-separated timing line when the threshold condition holds. A second, named logger
 * records raw send and receive traces when TraceClientSent is on.
 */
using NLog;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using Draleto.Common.Configuration;

namespace Draleto.Common.WcfPerformaceLogger
{
	public class WcfPerformaceLoggerMessageClientInspector : IClientMessageInspector
	{
		/// <summary>
		/// Timing lines go to the class logger. Trace lines go to a separately named logger so they
		/// can be routed apart.
		/// </summary>
		private static Logger WcfPerformaceLoggerMessageClientInspectorLogger =
			LogManager.GetCurrentClassLogger();
		private static Logger WcfTraceCallLoggerMessageClientInspectorLogger =
			NLog.LogManager.GetLogger("WcfTraceCallLoggerMessageClientInspectorLogger");
		/// <summary>
		/// Read once, at type initialization, from the singleton. Later configuration changes are
		/// not seen, and a load failure here surfaces as TypeInitializationException.
		/// </summary>
		private static bool TraceClientSent = ConfigurationManager<DraletoCommonConfiguration>
													.Instance.CurrentConfiguration.CommonConfig
														.TraceClientSent;
		private static int WcfPerformaceLogThreashold = ConfigurationManager<DraletoCommonConfiguration>
													.Instance.CurrentConfiguration.CommonConfig
														.WcfPerformaceLogThreashold;

		public void AfterReceiveReply(ref Message reply, object correlationState)
		{
			if (TraceClientSent)
			{
				WcfTraceCallLoggerMessageClientInspectorLogger.Info(
					$"EndClientCall;{reply?.Headers?.RelatesTo};{reply?.Headers?.Action};" +
				$"{reply?.Headers?.To};{DateTime.Now:HH:mm:ss.FFFF}");
			}


			// Local time on this machine when the reply is processed.
			var ServerReceiveTime = DateTime.Now;

			var ClientSentTime = DateTime.MinValue;
			var ClientActualSentTime = DateTime.MinValue;
			var ClientReceiveCompleteTime = DateTime.MinValue;

			// FindHeader returns -1 for a missing header, leaving that time at DateTime.MinValue.
			var headerIndex = reply.Headers.FindHeader("StartClientCall", "http://tempuri.org");
			var StartWCFCallHeaderIndex = reply.Headers.FindHeader("StartWCFCall", "http://tempuri.org");
			var EndWCFCallHeaderIndex = reply.Headers.FindHeader("EndWCFCall", "http://tempuri.org");


			// FindHeader returns -1 when the header is absent.
			if (headerIndex >= 0)
			{

				// DateTime.Parse throws FormatException if the header text is not a date.
				ClientSentTime = DateTime.Parse(reply.Headers.GetReaderAtHeader(headerIndex).ReadInnerXml());

			}
			if (StartWCFCallHeaderIndex >= 0)
			{
				ClientActualSentTime = DateTime.Parse(reply.Headers.GetReaderAtHeader(StartWCFCallHeaderIndex).ReadInnerXml());
			}
			if (EndWCFCallHeaderIndex >= 0)
			{
				ClientReceiveCompleteTime = DateTime.Parse(reply.Headers.GetReaderAtHeader(EndWCFCallHeaderIndex).ReadInnerXml());
			}

			// Example: with a threshold of 500 and a StartClientCall of 10:00:00.000, a reply
			// handled at 10:00:00.750 gives 750 > 500 and is logged. A missing StartClientCall is
			// logged only when the threshold is 0.
			if (WcfPerformaceLogThreashold == 0 ||
			   (ClientSentTime != DateTime.MinValue && (WcfPerformaceLogThreashold < (ServerReceiveTime - ClientSentTime).TotalMilliseconds)))
			{

				// Fields: address, action, four times, total, then three intervals, then the total
				// repeated. Intervals involving a missing header are measured from MinValue.
				WcfPerformaceLoggerMessageClientInspectorLogger.Info(
			$"{reply.Headers.To};{reply.Headers.Action};" +
					$"{ClientSentTime:HH:mm:ss.FFFF};" +
					$"{ClientActualSentTime:HH:mm:ss.FFFF};" +
					$"{ClientReceiveCompleteTime:HH:mm:ss.FFFF};" +
					$"{ServerReceiveTime:HH:mm:ss.FFFF};" +
					$"{(ServerReceiveTime - ClientSentTime).TotalMilliseconds};" +
					$"{(ClientActualSentTime - ClientSentTime).TotalMilliseconds};" +
					$"{(ClientReceiveCompleteTime - ClientActualSentTime).TotalMilliseconds};" +
					$"{(ServerReceiveTime - ClientReceiveCompleteTime).TotalMilliseconds};" +
					$"{(ServerReceiveTime - ClientSentTime).TotalMilliseconds};");

			}
		}

		/// <summary>
		/// Returns null as correlation state, which AfterReceiveReply ignores.
		/// </summary>
		public object BeforeSendRequest(ref Message request, IClientChannel channel)
		{
			if (TraceClientSent)
			{
				WcfTraceCallLoggerMessageClientInspectorLogger.Info(
				    $"StartClientCall;{request?.Headers?.MessageId};" +
				    $"{request?.Headers?.Action};{request?.Headers?.To};" +
				    $"{DateTime.Now:HH:mm:ss.FFFF}");
			}


			request.Headers.Add(MessageHeader.CreateHeader(
				"StartClientCall",
				"http://tempuri.org",
				DateTime.Now));

			return null;
		}
	}
}
