using System;
using System.Linq;

namespace DaldaZa
{
    public class AustraliaUtilisiesClass
    {
        /// <summary>
        /// Checks run in order and the first code that stands as a word of the upper-cased address
        /// wins, so reordering them changes the result. A null address throws; no match returns null.
        /// </summary>
        public static string getAustraliaState(string fullAddress)
        {
            var words = fullAddress.ToUpper().Split(" ,\t\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (words.Contains("ACT")) return "ACT";
            else if (words.Contains("NSW")) return "NSW";
            else if (words.Contains("NT")) return "NT";
            else if (words.Contains("QLD")) return "QLD";
            else if (words.Contains("NSW")) return "NSW";
            else if (words.Contains("SA")) return "SA";
            else if (words.Contains("TAS")) return "TAS";
            else if (words.Contains("VIC")) return "VIC";
            else if (words.Contains("WA")) return "WA";

            return null;
        }
    }
}
