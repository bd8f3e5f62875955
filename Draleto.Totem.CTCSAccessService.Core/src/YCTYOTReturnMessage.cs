/*
 * Holds the YOT and YCT timestamps together; neither is nullable, so an unset one logs as
 * DateTime.MinValue.
 */
using System;

namespace Draleto.Totem.CTCSAccessService.Core
{
    public class YCTYOTReturnMessage: BaseReturnMessage
    {
        public DateTime YOTValue { get; set; }
        public DateTime YCTValue { get; set; }

        public override string ToString()
        {
            return $"YOTValue [{YOTValue}] YCTValue [{YCTValue}]";
        }

    }
}
