/*
 * Lists the countries, regions and other non-country sources that can be selected, as an enum
 * whose members take implicit values counting up from 0 in the order written.
 */
namespace DrasaFen
{
    public enum ENUMYellowPagesCountries
    {
        /// <summary>
        /// Global is 0, so it is the default of an unset field; inserting or reordering members
        /// shifts the numbers of every later one.
        /// </summary>
        Global,
        USA,
        Canada,
        Australia,
        Europe,
        USACanada,
        CustomScript,
        UK,
        India,
        USAIndia,
        Ukraine,
        HongKong,
        Thailand,
        RussianFederation,
        Japan,
        Italy,
        Mexico,
        France,
        Germany,
        Taiwan,
        Brazil,
        Pakistan,
        Romania,
        Philippines,
        Spain,
        China,
        Indonesia,
        Netherlands,
        Yelp,
        Facebook,
        Linkedin,
        NewZealand,
        AustraliaAndNZ,
        MantaScraper,
        Magarderie
    }
}
