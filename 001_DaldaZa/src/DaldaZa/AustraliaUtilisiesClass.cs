using System;
using System.Linq;

namespace DaldaZa
{
    public class AustraliaUtilisiesClass
    {
        /// <summary>
        /// Checks run in order and the first code found anywhere in the upper-cased address wins,
        /// so reordering them changes the result. A null address throws; no match returns null.
        /// </summary>
        public static string getAustraliaState(string fullAddress)
        {
            if (fullAddress.ToUpper().Contains("ACT")) return "ACT";
            else if (fullAddress.ToUpper().Contains("NSW")) return "NSW";
            else if (fullAddress.ToUpper().Contains("NT")) return "NT";
            else if (fullAddress.ToUpper().Contains("QLD")) return "QLD";
            else if (fullAddress.ToUpper().Contains("NSW")) return "NSW";
            else if (fullAddress.ToUpper().Contains("SA")) return "SA";
            else if (fullAddress.ToUpper().Contains("TAS")) return "TAS";
            else if (fullAddress.ToUpper().Contains("VIC")) return "VIC";
            else if (fullAddress.ToUpper().Contains("WA")) return "WA";

            return null;
        }
    }
}
