using System;

namespace DaldaZa
{
    public class YelpLanguages
    {


        public YelpLanguages()
        {
          
          
        }


        public string URLByLang(string lang)
        {


           string[] langs = ("" +
"en.yelp.be;en-be|" +
"www.yelp.fr;fr-fr|" +
"www.yelp.ca;en-ca|" +
"fi.yelp.fi;fi-fi|" +
"www.yelp.pt;pt-pt|" +
"fr.yelp.ch;fr-ch|" +
"www.yelp.it;it-it|" +
"nl.yelp.be;nl-be|" +
"nz.yelp.com;en-nz|" +
"www.yelp.nl;nl-nl|" +
"www.yelp.com;en-us|" +
"www.yelp.com.sg;en-sg|" +
"en.yelp.com.hk;en-hk|" +
"www.yelp.com.au;en-au|" +
"fr.yelp.ca;fr-ca|" +
"fr.yelp.be;fr-be|" +
"de.yelp.ch;de-ch|" +
"www.yelp.cl;es-cl|" +
"www.yelp.co.jp;ja-jp|" +
"www.yelp.at;de-at|" +
"www.yelp.com.ar;es-ar|" +
"www.yelp.es;es-es|" +
"www.yelp.co.uk;en-gb|" +
"en.yelp.com.ph;en-ph|" +
"zh.yelp.com.hk;zh-hk|" +
"fil.yelp.com.ph;fil-ph|" +
"www.yelp.com.br;pt-br|" +
"en.yelp.ch;en-ch|" +
"www.yelp.dk;da-dk|" +
"www.yelp.com.tw;zh-tw|" +
"www.yelp.cz;cs-cz|" +
"ms.yelp.my;ms-my|" +
"en.yelp.my;en-my|" +
"www.yelp.com.tr;tr-tr|" +
"www.yelp.ie;en-ie|" +
"www.yelp.de;de-de|" +
"www.yelp.com.mx;es-mx|" +
"sv.yelp.fi;sv-fi").Split('|');

            string _yelpURL = "https://www.yelp.com/";




            // The scan doesn't stop at a match, so with a repeated code the last entry would win;
            // each code appears once in the table.
            foreach (string thisLang in langs)
            {
                // The table has no leading or trailing separator, so no empty entry arises from it
                // as written; the check covers entries added later.
                if (String.IsNullOrEmpty(thisLang))
                {
                    continue;
                }




                // Every entry must hold a ';', since an entry without one has no element 1 and the
                // comparison below throws IndexOutOfRangeException.
                string[] splitted = thisLang.Split(';');

                if (splitted[1] == lang)
                {
                    _yelpURL = "https://" + splitted[0] + "/";
                    
                }

            }

            return _yelpURL;

        }

        /// <summary>
        /// Each entry is "code;name", and entries are separated by "|". These codes use underscores
        /// and mixed case (fr_CA), unlike the hyphenated lowercase codes matched above, so they
        /// can't be passed to URLByLang unchanged.
        /// </summary>
        public string langs() {

            // Some languages here, such as nb_NO, pl_PL, sv_SE and it_CH, have no host in
            // URLByLang's table, so even with converted codes they would get the default URL.
            string yelpLangs = "" +
"en;English (English)|" +
"ms_MY;Bahasa Malaysia (Malaysia)|" +
"cs_CZ;Čeština (Česká republika)|" +
"da_DK;Dansk (Danmark)|" +
"de_DE;Deutsch (Deutschland)|" +
"de_CH;Deutsch (Schweiz)|" +
"de_AT;Deutsch (Österreich)|" +
"en_AU;English (Australia)|" +
"en_BE;English (Belgium)|" +
"en_CA;English (Canada)|" +
"en_HK;English (Hong Kong)|" +
"en_MY;English (Malaysia)|" +
"en_NZ;English (New Zealand)|" +
"en_PH;English (Philippines)|" +
"en_IE;English (Republic of Ireland)|" +
"en_SG;English (Singapore)|" +
"en_CH;English (Switzerland)|" +
"en_GB;English (United Kingdom)|" +
"en_US;English (United States)|" +
"es_AR;Español (Argentina)|" +
"es_CL;Español (Chile)|" +
"es_ES;Español (España)|" +
"es_MX;Español (México)|" +
"fil_PH;Filipino (Pilipinas)|" +
"fr_BE;Français (Belgique)|" +
"fr_CA;Français (Canada)|" +
"fr_FR;Français (France)|" +
"fr_CH;Français (Suisse)|" +
"it_IT;Italiano (Italia)|" +
"it_CH;Italiano (Svizzera)|" +
"nl_BE;Nederlands (België)|" +
"nl_NL;Nederlands (Nederland)|" +
"nb_NO;Norsk (Norge)|" +
"pl_PL;Polski (Polska)|" +
"pt_BR;Português (Brasil)|" +
"pt_PT;Português (Portugal)|" +
"fi_FI;Suomi (Suomi)|" +
"sv_FI;Svenska (Finland)|" +
"sv_SE;Svenska (Sverige)|" +
"tr_TR;Türkçe (Türkiye)|" +
"ja_JP;日本語 (日本)|" +
"zh_TW;繁體中文 (台灣)|" +
"zh_HK;繁體中文 (香港)";




            return yelpLangs;
        }

    }


}
