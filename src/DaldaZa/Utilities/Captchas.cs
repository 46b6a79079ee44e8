/*
 * Checks a reCAPTCHA answer with Google's siteverify service: Validate puts the secret key and the
 * user's response in the query string of a GET request, reads the JSON reply into a ReCaptchaClass
 * and returns its success flag as a string. CaptchaResult is a separate one-field shape for that
 * flag.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

using System.Net;

namespace DaldaZa.Utilities
{
    public class ReCaptchaClass
    {
        [JsonProperty("success")]
        public string Success
        {
            get { return m_Success; }
            set { m_Success = value; }
        }

        [JsonProperty("error-codes")]
        public List<string> ErrorCodes
        {
            get { return m_ErrorCodes; }
            set { m_ErrorCodes = value; }
        }

        private string m_Success;
        private List<string> m_ErrorCodes;


        public static string Validate(string PrivateKey, string EncodedResponse)
        {
            using (var client = new System.Net.WebClient())
            {
                // DownloadString blocks until the reply arrives and throws on network or HTTP
                // failure; nothing here catches it.
                var jsonResult = client.DownloadString(string.Format("https://www.google.com/recaptcha/api/siteverify?secret={0}&response={1}", PrivateKey, EncodedResponse));
                var result = JsonConvert.DeserializeObject<ReCaptchaClass>(jsonResult);

                return result.Success;
            }
        }

        public static bool IsValidCaptcha()
        {
            return false;
        }

    }


    public class CaptchaResult
    {
        public string success { get; set; }
    }

}
