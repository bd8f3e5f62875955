/*
 * Settings object that is read from the "CommonConfig" section of the base JSON configuration
 * file.
 */
namespace Draleto.Common.Configuration
{
	public class CommonConfig 
	{
		public bool TraceIsAliveDetail { get; set; }
		public bool UseConfigCredential { get; set; }
		public int MinuteToWaitForClientDown { get; set; }
		public int MaxCallNumber { get; set; }
		public int LocalMemoryCacheMin { get; set; }
		public bool EnableWcfPerformaceLog { get; set; }
		/// <summary>
		/// Milliseconds. 0 makes the client inspector log every reply. Any other value logs only
		/// calls slower than this.
		/// </summary>
		public int WcfPerformaceLogThreashold { get; set; }
		public bool TraceClientSent { get; set; }
		public int ClientNumPerEndPoint { get; set; }
		public int WCFClientTimeOut { get; set; }
	}
}
