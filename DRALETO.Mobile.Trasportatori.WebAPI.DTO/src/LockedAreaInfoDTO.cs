/*
 * Parses a locked-area code string into its first character, block digits and bay digits, each
 * kept as text. Status is not set by the parsing constructor and is left for callers. The three
 * parsers run independently, and any parse failure gives an empty string instead of an exception.
 */
using System;

namespace DRALETO.Mobile.Trasportatori.WebAPI.DTO
{
    public class LockedAreaInfoDTO
    {
        public LockedAreaInfoDTO()
        {

        }

        public LockedAreaInfoDTO(string area)
        {
            // Example: "B12-034" gives AreaCode "B", AreaBlockNumber "12" and Bay "034". Leading
            // zeros survive because the values stay strings.
            AreaCode = IdentifyArea(area);
            AreaBlockNumber = IndentifyBlockNumber(area);
            Bay = IdentifyBay(area);
        }

        public string Status { get; set; }


        public string AreaCode { get; set; }
        public string AreaBlockNumber { get; set; }

        public string Bay { get; set; }

        private static string IdentifyArea(string area)
        {
            //Return first char of string

            try
            {
                return area.Substring(0, 1);
            }
            catch
            {

            }

            // Reached when area is null or empty, because Substring(0, 1) throws.
            return string.Empty;

        }


        private static string IndentifyBlockNumber(string area)
        {
            //Return first number of string
            try
            {
                //Get string without first char and split by delimiter ('-')
                string numberBlockWithChar = area.Substring(1).Split('-')[0];
                string numberBlock = string.Empty;
                for (int i = 0; i < numberBlockWithChar.Length; i++)
                {
                    // Non-digit characters are dropped, so a segment "1A2" yields "12".
                    if(int.TryParse(numberBlockWithChar[i].ToString(), out int n))
                    {
                        numberBlock += numberBlockWithChar[i].ToString();
                    }
                }
                return numberBlock;
            }
            catch
            {

            }

            return string.Empty;

        }

        private static string IdentifyBay(string area)
        {
            //Return last number of string
            try
            {
                //Split 'area' by delimiter ('-')
                string bayWithChar = area.Split('-')[1];
                string bay = string.Empty;
                for (int i = 0; i < bayWithChar.Length; i++)
                {
                    if (int.TryParse(bayWithChar[i].ToString(), out int n))
                    {
                        bay += bayWithChar[i].ToString();
                    }
                }
                return bay;
            }
            catch
            {

            }

            // Reached when area is null or has no '-', because Split then has no element at index
            // 1. Only the segment right after the first '-' is read.
            return string.Empty;
        }
    }
}
