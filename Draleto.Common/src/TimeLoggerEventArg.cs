/*
 * Event data holding a call's name and duration.
 */
using System;

namespace Draleto.Common
{
	public class TimeLoggerEventArg : EventArgs
	{
		public string CallName { get; set; }
		public TimeSpan CompletiontTime { get; set; }
	}
}
