/*
 * Dictionary lookup returning default(TValue), such as null or 0, when the key is missing.
 */
using System.Collections.Generic;

namespace Draleto.Common
{
	public static class Extensions
	{
		public static TValue GetOrDefault<TKey, TValue>(
			this Dictionary<TKey, TValue> dict, TKey key)
		{
			TValue value;
			dict.TryGetValue(key, out value);
			return value;
		}
	}

}
