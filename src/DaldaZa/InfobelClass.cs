/*
 * Supplies two fixed lookup lists, languages and countries, each returned as a string array split
 * from one literal. Callers must split each element further to get its fields.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace DaldaZa
{
    public class InfobelClass
    {
        public InfobelClass()
        {
         
        }



        /// <summary>
        /// Each element has the form "code,name". The split does not trim, so some elements keep
        /// surrounding spaces, such as "en,English " and "it, Italiano".
        /// </summary>
        public string[] langs()
        {
            string[] str = "en,English |fr,Français|de,Deutsch|nl,Nederlands|es,Español|pt,Português|it, Italiano|pl,Polski|tr,Türkçe|da,Dansk".Split('|');
            return str;
        }

        public string[] countries()
        {
            // Each element has three ';'-separated fields: a display name, a second name form (for
            // example "United Kingdom;uk"), and "True" or "False". Every element except the last
            // carries a trailing space from before the '|', so its third field reads "True " or
            // "False ".
            string[] countries = "Argentina;Argentina;False |Australia;Australia;False |Austria;Austria;True |Belarus;Belarus;True |Belgium;Belgium;True |Bosnia and Herzegovina;BosniaandHerzegovina;True |Brazil;Brazil;False |Bulgaria;Bulgaria;False |Canada;Canada;False |Croatia;Croatia;True |Czech Republic;czechrepublic;True |Denmark;Denmark;True |Estonia;Estonia;True |Finland;Finland;True |France;France;True |Germany;Germany;True |Hungary;Hungary;True |Indonesia;Indonesia;False |Ireland;Ireland;True |Israel;Israel;False |Italy;Italy;True |Latvia;Latvia;True |Lithuania;Lithuania;True |Luxembourg;Luxembourg;True |Macedonia;Macedonia;True |Malaysia;Malaysia;False |Malta;Malta;True |Mexico;Mexico;False |Moldova;Moldova;True |Morocco;Morocco;False |Netherlands;Netherlands;True |New Zealand;newzealand;False |Norway;Norway;True |Poland;Poland;True |Portugal;Portugal;True |Romania;Romania;True |Russia;Russia;True |Saudi Arabia;saudiarabia;False |Serbia and Montenegro;serbia;True |Singapore;Singapore;False |Slovakia;Slovakia;True |Slovenia;Slovenia;True |South Africa;southafrica;False |Spain;Spain;True |Sweden;Sweden;True |Switzerland;Switzerland;True |Turkey;Turkey;True |Ukraine;Ukraine;True |United Arab Emirates;unitedarabemirates;False |United Kingdom;uk;True".Split('|');
            return countries;
        }

    }
}
