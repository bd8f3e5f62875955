/*
 * Set of keyed strings together with the time they last changed.
 */
using System;
using System.Collections.Generic;

namespace Draleto.Common.DTO
{
	public class StringDTO
	{
		public DateTime LastDataChange { get; set; }

		public Dictionary<string, string> Strings { get; set; }
	}
}
