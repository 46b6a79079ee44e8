/*
 * Holds application-wide edition settings as public static fields: the selected Yellow Pages
 * edition, a demo flag, a display name for each product edition and its demo version read from the
 * Properties resources, and the update feed location for each edition. Nothing here computes
 * anything. Other code reads these fields and may reassign them, so they act as shared mutable
 * state for the whole program. All initializers run once, top to bottom, when the class is first
 * touched, which is why the aliases at the end can copy fields declared above them.
 */
using Microsoft.Win32;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using Properties = DaldaZa.Properties;

namespace DrasaFen
{
    /// <summary>
    /// The class only groups static state; the constructor does nothing and there are no instance
    /// members, so creating an instance carries no data of its own.
    /// </summary>
    public class GlobalSettings
    {
        /// <summary>
        /// Starts at Global; since it is a plain static field, any assignment elsewhere changes it
        /// for every reader at once.
        /// </summary>
        public static ENUMYellowPagesCountries yellowPagesEdition = ENUMYellowPagesCountries.Global;
        /// <summary>
        /// Starts true, so the program behaves as the demo build unless some code sets it to false.
        /// </summary>
        public static bool IsDEMO = true;
        public GlobalSettings()
        {

        }

        /// <summary>
        /// Each edition name is fetched from the resource string once, during type initialization,
        /// using the culture in effect then; a later change of UI culture does not refresh these
        /// fields, because each keeps the string it was first given.
        /// </summary>
        public static string USAEdition = Properties.Resources.ProductEditionUSA;

        public static string USAEditionDemo = Properties.Resources.ProductEditionUSADemo;

        public static string CanadaEdition = Properties.Resources.ProductEditionCanada;

        public static string CustomEdition = Properties.Resources.ProductEditionCustom;
        
        public static string CanadaEditionDemo = Properties.Resources.ProductEditionCanadaDemo;

        public static string USACanadaEdition = Properties.Resources.ProductEditionUSACanada;

       
        public static string USACanadaEditionDemo = Properties.Resources.ProductEditionUSACanadaDemo;

        public static string FacebookEditionDemo = Properties.Resources.ProductEditionFacebookScraperDemo;

        public static string FacebookEdition = Properties.Resources.ProductEditionFacebook;

        public static string LinkedinEditionDemo = Properties.Resources.ProductEditioninkedinDemo;

        public static string LinkedinEdition = Properties.Resources.ProductEditioninkedin;


        public static string USAIndiaEdition = Properties.Resources.ProductEditionUSAIndia;
        
        public static string USAIndiaEditionDemo = Properties.Resources.ProductEditionUSAIndiaDemo;
        
        public static string AustraliaEdition = Properties.Resources.ProductEditionAustralia;

        public static string AustraliaEditionDemo = Properties.Resources.ProductEditionAustraliaDemo;
        
        public static string AustraliaAndZNEdition = Properties.Resources.ProductEditionAustraliaNZ;

        public static string AustraliaAndZNEditionDemo = Properties.Resources.ProductEditionAustraliaNZDemo;

        public static string NewZealandEdition = Properties.Resources.ProductEditionNewZealand;

        public static string NewZealandDemo = Properties.Resources.ProductEditionNewZealandDemo;

        public static string UKEdition =  Properties.Resources.ProductEditionUK;

        public static string UKEditionDemo =  Properties.Resources.ProductEditionUKDemo;

        public static string IndiaEdition = Properties.Resources.ProductEditionIndia;

        public static string IndiaEditionDemo = Properties.Resources.ProductEditionIndiaDemo;

        public static string HongKongEdition = Properties.Resources.ProductEditionHongKong;

        public static string HongKongEditionDemo = Properties.Resources.ProductEditionHongKongDemo;
        
        public static string UkraineEdition = Properties.Resources.ProductEditionUkraine;

        public static string UkraineEditionDemo = Properties.Resources.ProductEditionUkraineDemo;

        public static string YelpEdition = Properties.Resources.ProductEditionYelp;

        public static string YelpEditionDemo = Properties.Resources.ProductEditionYelpDemo;

        public static string EuropeEdition = Properties.Resources.ProductEditionEurope;

        public static string EuropeEditionDemo = Properties.Resources.ProductEditionEuropeDemo;

        public static string GlobalEdition = Properties.Resources.ProductEditionGlobal;

        public static string GlobalEditionDemo = Properties.Resources.ProductEditionGlobalDemo;

        /// <summary>
        /// Unlike the other names, this one is a literal rather than a resource lookup, so it is
        /// not localized through the resources.
        /// </summary>
        public static string MantaEditionDemo = "Manta Data Scraper";

        /// <summary>
        /// Starts with the same text as GlobalEditionDemo, because both read the same resource;
        /// reassigning one afterwards leaves the other unchanged.
        /// </summary>
        public static string AppName = Properties.Resources.ProductEditionGlobalDemo;


        /// <summary>
        /// Update feed locations follow, one field per edition, each kept as a full absolute
        /// address string.
        /// </summary>
        public static string UpdateXMLFileYPUSA = "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSUSAUpdateVersionv1.xml";

        public static string UpdateXMLFileYPUSACanada = "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSUSACanadaUpdateVersionv1.xml";

        public static string UpdateXMLFileYPCANADA =  "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSCanadaUpdateVersionv1.xml";

        public static string UpdateXMLFileYPAustralia =  "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSAustraliaUpdateVersionv1.xml";
       
        public static string UpdateXMLFileYPGlobal = "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSGlobalUpdateVersionv1.xml";

        public static string UpdateXMLFileYPUK = "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSUKUpdateVersionv1.xml";

        public static string UpdateXMLFileYPIndia = "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSIndiaUpdateVersionv1.xml";

        public static string UpdateXMLFileYPUkraine = "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSUkraineUpdateVersionv1.xml";
        public static string UpdateXMLFileYPUSAIndia = "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSUSAIndiaUpdateVersionv1.xml";

        public static string UpdateXMLFileYPHongKong =  "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSHongKongUpdateVersionv1.xml";

        public static string UpdateXMLFileYelp = "http://www.addin-updates.example/QUARITIXAppUpdaters/QUARITIXYelpScraperUpdateVersionv1.xml";

        public static string UpdateXMLFileFacebook = "http://www.addin-updates.example/QUARITIXAppUpdaters/QUARITIXFacebookScraperUpdateVersionv1.xml";

        public static string UpdateXMLFileLinkedin = "http://www.addin-updates.example/QUARITIXAppUpdaters/QUARITIXLinkedInEmailExtractorUpdateVersionv1.xml";

        public static string UpdateXMLFileYPAustraliaAndNZ = "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSAustraliaNZUpdateVersionv1.xml";

        public static string UpdateXMLFileYPNewZealand = "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSNewZealandUpdateVersionv1.xml";

        public static string UpdateXMLFileYPEurope = "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSEuropeUpdateVersionv1.xml";

        public static string UpdateXMLFileManta = "http://www.addin-updates.example/QUARITIXAppUpdaters/MWSYPSEuropeUpdateVersionv1.xml";

        /// <summary>
        /// Default feed. This works only because UpdateXMLFileYPGlobal is declared above it: static
        /// initializers run in declaration order, and reading a field before its initializer has
        /// run would give null. The reference is copied once at initialization, so later assigning
        /// UpdateXMLFileYPGlobal does not change this field.
        /// </summary>
        public static string UpdateXMLFileYP = UpdateXMLFileYPGlobal;

        /// <summary>
        /// Same rule as above: the value of UpdateXMLFileManta is copied once at initialization,
        /// after which each field can be reassigned independently.
        /// </summary>
        public static string UpdateXMLFileMantaScraper = UpdateXMLFileManta;
    }
}
