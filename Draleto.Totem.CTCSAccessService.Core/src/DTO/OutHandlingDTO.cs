/*
 * Outgoing handling record of nullable column-named fields; LMED03 is held as an untyped object,
 * and LMED03AsDate turns it into a date.
 */
using System;

namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    public class OutHandlingDTO
    {
        public string? HDTP03 { get; set; }

        public string? HDFS03 { get; set; }

        public string? CNID10 { get; set; }

        public decimal? BZID10 { get; set; }

        public string? VMSR01 { get; set; }

        public string? CNBT03 { get; set; }

        public decimal? ORID10 { get; set; }

        public object? LMED03 { get; set; }

        public decimal HDID03 { get; set; }

        public DateTime LMED03AsDate
        {
            get
            {
                if (LMED03 == null)
                {
                    return DateTime.MinValue;
                }

                // Works on the text form, so a number and a string in yyyyMMdd shape parse the
                // same way.
                var t = LMED03.ToString();

                // Text shorter than six characters yields DateTime.MinValue instead of being
                // parsed.
                if (String.IsNullOrEmpty(t) || t.Length < 6)
                {
                    return DateTime.MinValue;
                }

                // The day comes from the last two characters, and the month and year from the
                // fixed positions 4–5 and 0–3. With exactly six characters, day and month read the
                // same two digits. Non-digit text throws in Convert.ToInt32, and an impossible
                // month or day throws in the DateTime constructor.
                var day = Convert.ToInt32(t.Substring(t.Length - 2, 2));
                var month = Convert.ToInt32(t.Substring(4, 2));
                var year = Convert.ToInt32(t.Substring(0, 4));

                return new DateTime(year, month, day);
            }
        }
        public override string ToString()
        {
            return
                $"HDTP03 [{HDTP03}] HDFS03 [{HDFS03}] CNID10 [{CNID10}] BZID10 [{BZID10}]" +
                $" VMSR01 [{VMSR01}] CNBT03 [{CNBT03}] ORID10 [{ORID10}] LMED03 [{LMED03}] HDID03 [{HDID03}]";
        }
    }
}
