/*
 * Lazily creates one configuration object per closed TCONFIGURATION type, since each closed
 * generic type has its own static fields. It uses a double-checked lock and loads the files on
 * first access.
 */
using System;

namespace Draleto.Common.Configuration
{
	public abstract class ConfigurationManager<TCONFIGURATION> where TCONFIGURATION : Configuration<TCONFIGURATION>, new()
	{
		private static readonly object threadSafeLock = new Object();
		private static TCONFIGURATION instance = null;

		public static TCONFIGURATION Instance
		{
			get
			{
				// Also reloads when CurrentConfiguration is null, for example after a previous
				// load threw.
				if (instance == null || instance.CurrentConfiguration == null)
					lock (threadSafeLock)
						if (instance == null || instance.CurrentConfiguration == null)
						{
							instance = new TCONFIGURATION();
							instance.LoadConfiguration();
						}
				return instance;
			}
		}

	}
}
