/*
 * Container master data as a serializable contract. Each of the four text members stores its value
 * raw and cleans it on every read, so serialized output and callers always see the cleaned form.
 * HeightAsDecimal and LenghtAsDecimal turn the cleaned height and length into numbers. A parsed
 * value above a fixed limit is taken as a misread decimal separator and parsed again, and 0 comes
 * back whenever no number can be obtained.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.GateNotification
{
    /// <summary>
    /// Informazioni anagrafiche del container
    /// </summary>
    [Serializable]
    [DataContract]
    public class ContainerInfoDTO: Md5Signed
    {
        /// <summary>
        /// Codice Iso
        /// </summary>
        private string iso;
        /// <summary>
        /// The getter removes Environment.NewLine sequences and trims the ends, so a stored
        /// "22G1\r\n " reads as "22G1" on Windows. A null backing field reads as null. Length,
        /// Height and Type behave the same way.
        /// </summary>
        [DataMember]
        public string Iso
        {
            get => iso?.Replace(Environment.NewLine, string.Empty).Trim();
            set => iso = value;
        }

        /// <summary>
        /// Lunghezza container
        /// </summary>
        private string length;
        [DataMember]
        public string Length
        {
            get => length?.Replace(Environment.NewLine, string.Empty).Trim();
            set => length = value;
        }

        /// <summary>
        /// Altezza container
        /// </summary>
        private string height;
        [DataMember]
        public string Height
        {
            get => height?.Replace(Environment.NewLine, string.Empty).Trim();
            set => height = value;
        }
        /// <summary>
        /// Tipologia container
        /// </summary>
        private string type;
        [DataMember]
        public string Type
        {
            get => type?.Replace(Environment.NewLine, string.Empty).Trim();
            set => type = value;
        }

        /// <summary>
        ///     Property to access the altezza of the Container to transform in a decimal value
        /// </summary>
        public decimal HeightAsDecimal
        {
            get
            {
                // A missing, empty or blank height yields 0 rather than an exception.
                if (string.IsNullOrWhiteSpace(Height))
                {
                    return decimal.Zero;
                }

                // decimal.TryParse uses the current culture. Under a culture where '.' groups
                // thousands and ',' marks decimals, "9.6" first parses as 96. That exceeds 20, so
                // "9,6" is parsed again and 9.6 is returned. Values up to 20 are returned from the
                // first parse.
                if (decimal.TryParse(Height, out var result))
                {
                    if (result > (decimal)20)
                    {
                        if (decimal.TryParse(Height.Replace(".", ","), out result))
                        {
                            return result;
                        }
                    }
                    else
                    {
                        return result;
                    }
                }

                // This is reached when the text is not a number, or when a value above 20 fails
                // its second parse.
                return decimal.Zero;
            }
        }

        /// <summary>
        ///     Property to access the lunghezza of the Container to transform in a decimal value
        /// </summary>
        public decimal LenghtAsDecimal
        {
            get
            {
                // Same scheme as HeightAsDecimal, with 50 as the limit. For example, "40.5" read
                // as 405 is parsed again as "40,5".
                if (string.IsNullOrWhiteSpace(Length)) { return decimal.Zero; }

                if (decimal.TryParse(Length, out var decimalResult))
                {
                    if (decimalResult > (decimal)50)
                    {
                        if (decimal.TryParse(Length.Replace(".", ","), out decimalResult))
                        {
                            return decimalResult;
                        }
                        else
                        {
                            // A value above 50 whose comma-substituted form does not parse yields
                            // 0.
                            return decimal.Zero;
                        }
                    }
                    else
                    {
                        return decimalResult;
                    }
                }

                return decimal.Zero;
            }
        }
    }
}
