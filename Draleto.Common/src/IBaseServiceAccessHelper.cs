using System;
using System.Collections.Generic;

namespace Draleto.Common
{
	/// <summary>
	/// Runs liveness checks and records the response time of each call.
	/// </summary>
	public interface IBaseServiceAccessHelper
	{
		(int, int) RunIsAliveCheck();

		Queue<(TimeSpan timespan, string methodName)> ServiceResponseTimes { get; }
	}
}
