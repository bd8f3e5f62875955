/*
 * Helpers that walk an exception's inner chain. The descent stops early when an inner exception
 * has the same type as its outer one. For example, an Exception wrapping an Exception returns the
 * outer message.
 */
using System;

namespace Draleto.Common
{
	public static class ExceptionHelper
	{
		public static string GetMostInnerExceptionMessage(Exception ex)
		{
			if (ex == null)
				return null;

			return GetMostInnerException(ex).Message;
		}

		public static Exception GetMostInnerException(Exception ex)
		{
			if (ex == null)
				return null;

			if (ex.InnerException != null && ex.InnerException.GetType() != ex.GetType())
				return GetMostInnerException(ex.InnerException);

			return ex;
		}

		public static string GetDetailErrorMessage(Exception ex)
		{
			if (ex == null)
				return string.Empty;
			if (ex.InnerException != null)
				return GetMostInnerExceptionMessage(ex);

			return ex.Message;
		}

	}
}
