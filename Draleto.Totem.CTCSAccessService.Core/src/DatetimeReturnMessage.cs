/*
 * Wraps an optional date-time; ToString formats it with the current culture, or gives an empty
 * string when it is null.
 */
using System;

namespace Draleto.Totem.CTCSAccessService.Core
{
    public class DatetimeReturnMessage : BaseReturnMessage
    {
        public DateTime? Value { get; set; }
        public override string ToString()
        {
            return $"{Value}";
        }

    }
}
