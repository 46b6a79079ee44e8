namespace DaldaZa.Properties {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DaldaZa.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classes de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap _1494846563_warning_16 {
            get {
                object obj = ResourceManager.GetObject("1494846563_warning_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Save Word file.
        /// </summary>
        public static string AddEmailWordWinTitle {
            get {
                return ResourceManager.GetString("AddEmailWordWinTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Your trial edition permit to extract only 1 page for each keyword. Buy now to remove this limitation..
        /// </summary>
        public static string AddInBuyPageMultiKeyword {
            get {
                return ResourceManager.GetString("AddInBuyPageMultiKeyword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à If you wish to extract more data please follow link below to 
        ///buy a version that can scrape more.
        /// </summary>
        public static string AddInBuyPageMultiLink {
            get {
                return ResourceManager.GetString("AddInBuyPageMultiLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Select start at specific URL. This option start the job at the top of the search result at page {0}. This option start job at specific URL set below..
        /// </summary>
        public static string AddInBuyPageStartAtSpecificPage {
            get {
                return ResourceManager.GetString("AddInBuyPageStartAtSpecificPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à The {0} Edition Add-in not available in current product edition..
        /// </summary>
        public static string AddInNotAvailaible {
            get {
                return ResourceManager.GetString("AddInNotAvailaible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à You have to select a start page otherwise the job will start at {0}.
        /// </summary>
        public static string AddInNotAvailalbeStartPageMSG {
            get {
                return ResourceManager.GetString("AddInNotAvailalbeStartPageMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Save list of company to Word Document and include URL.
        /// </summary>
        public static string AddURLWordWinInclude {
            get {
                return ResourceManager.GetString("AddURLWordWinInclude", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Export list of companies to Word Document.
        /// </summary>
        public static string AddURLWordWinNotInclude {
            get {
                return ResourceManager.GetString("AddURLWordWinNotInclude", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Save Word file.
        /// </summary>
        public static string AddURLWordWinTitle {
            get {
                return ResourceManager.GetString("AddURLWordWinTitle", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Aide32x {
            get {
                object obj = ResourceManager.GetObject("Aide32x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon App {
            get {
                object obj = ResourceManager.GetObject("App", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Edition Limitation.
        /// </summary>
        public static string AppEditionLimitationTitle {
            get {
                return ResourceManager.GetString("AppEditionLimitationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Buy Now.
        /// </summary>
        public static string ApplicationBuyNow {
            get {
                return ResourceManager.GetString("ApplicationBuyNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Buy Now - 10$ Discount.
        /// </summary>
        public static string ApplicationBuyNowFacebook {
            get {
                return ResourceManager.GetString("ApplicationBuyNowFacebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Buy Now - 20$ Discount.
        /// </summary>
        public static string ApplicationBuyNowLinkEdINEmail {
            get {
                return ResourceManager.GetString("ApplicationBuyNowLinkEdINEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Support.
        /// </summary>
        public static string ApplicationBuyNowYelp {
            get {
                return ResourceManager.GetString("ApplicationBuyNowYelp", resourceCulture);
            }
        }
        
        public static string ApplicationWebSiteEditionsAll {
            get {
                return ResourceManager.GetString("ApplicationWebSiteEditionsAll", resourceCulture);
            }
        }
        
        public static string ApplicatioNWebSiteURL {
            get {
                return ResourceManager.GetString("ApplicatioNWebSiteURL", resourceCulture);
            }
        }
        
        public static string ApplicatioNWebSiteURLFacebook {
            get {
                return ResourceManager.GetString("ApplicatioNWebSiteURLFacebook", resourceCulture);
            }
        }
        
        public static string ApplicatioNWebSiteURLlinkedin {
            get {
                return ResourceManager.GetString("ApplicatioNWebSiteURLlinkedin", resourceCulture);
            }
        }
        
        public static string ApplicatioNWebSiteURLYelp {
            get {
                return ResourceManager.GetString("ApplicatioNWebSiteURLYelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Some email extraction are running. Do you wish to stop all jobs before closing application?.
        /// </summary>
        public static string BeforeCloseStopSending {
            get {
                return ResourceManager.GetString("BeforeCloseStopSending", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap bigrotation2 {
            get {
                object obj = ResourceManager.GetObject("bigrotation2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap buy_suppliers {
            get {
                object obj = ResourceManager.GetObject("buy-suppliers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à URL extraction process is running. Please wait until completion!.
        /// </summary>
        public static string CannotCloseWindow {
            get {
                return ResourceManager.GetString("CannotCloseWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à {0} cannot use QUARITIX internat access now, {1}.
        /// </summary>
        public static string CannotUseQUARITIXProxyServernow {
            get {
                return ResourceManager.GetString("CannotUseQUARITIXProxyServernow", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap cart {
            get {
                object obj = ResourceManager.GetObject("cart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap cart1 {
            get {
                object obj = ResourceManager.GetObject("cart1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap cart2 {
            get {
                object obj = ResourceManager.GetObject("cart2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à The category list is empty..
        /// </summary>
        public static string CategoryListIsEmptyMSG {
            get {
                return ResourceManager.GetString("CategoryListIsEmptyMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Empty list.
        /// </summary>
        public static string CategoryListIsEmptyTitle {
            get {
                return ResourceManager.GetString("CategoryListIsEmptyTitle", resourceCulture);
            }
        }
        
        public static string ChangeLanguageMSG {
            get {
                return ResourceManager.GetString("ChangeLanguageMSG", resourceCulture);
            }
        }
        
        public static string ChangeLanguageTitle {
            get {
                return ResourceManager.GetString("ChangeLanguageTitle", resourceCulture);
            }
        }
        
        public static string CheckURL {
            get {
                return ResourceManager.GetString("CheckURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à When using &quot;OR&quot; Operator Fields &quot;{0}&quot; or &quot;{1}&quot; is required..
        /// </summary>
        public static string CityOrProvinceNameRequired {
            get {
                return ResourceManager.GetString("CityOrProvinceNameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Are you sure you want to delete the selected contact?.
        /// </summary>
        public static string ConfirmDelete {
            get {
                return ResourceManager.GetString("ConfirmDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Are you sure you want to delete all emails ?.
        /// </summary>
        public static string ConfirmDeleteAllEmails {
            get {
                return ResourceManager.GetString("ConfirmDeleteAllEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Are you sure you want to delete all documents already exported ?.
        /// </summary>
        public static string ConfirmDeleteExportedFile {
            get {
                return ResourceManager.GetString("ConfirmDeleteExportedFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Are you sure you want to delete selected contact(s)?.
        /// </summary>
        public static string ConfirmDeleteSelectedContacts {
            get {
                return ResourceManager.GetString("ConfirmDeleteSelectedContacts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Are you sure you want to delete selected URL?.
        /// </summary>
        public static string ConfirmDeleteSelectedURLs {
            get {
                return ResourceManager.GetString("ConfirmDeleteSelectedURLs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Are you sure you want to delete all current contact vsited list?.
        /// </summary>
        public static string ConfirmDeleteTitle {
            get {
                return ResourceManager.GetString("ConfirmDeleteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Are you sure you want to delete all URLs ?.
        /// </summary>
        public static string ConfirmDeleteURLList {
            get {
                return ResourceManager.GetString("ConfirmDeleteURLList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Confirm Operation.
        /// </summary>
        public static string ConfirmOperationTitle {
            get {
                return ResourceManager.GetString("ConfirmOperationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Are you sure you want to reset field named &quot;{0}&quot; to the default values?.
        /// </summary>
        public static string ConfirmResetFieldName {
            get {
                return ResourceManager.GetString("ConfirmResetFieldName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Contact Found.
        /// </summary>
        public static string ContactFound {
            get {
                return ResourceManager.GetString("ContactFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Contact id that caused error : .
        /// </summary>
        public static string ContactIDThatCausedError {
            get {
                return ResourceManager.GetString("ContactIDThatCausedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Scanning &quot;{0}&quot; web site for valid email(s)..
        /// </summary>
        public static string ContactingWebSiteForEmail {
            get {
                return ResourceManager.GetString("ContactingWebSiteForEmail", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ContactList2 {
            get {
                object obj = ResourceManager.GetObject("ContactList2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Contact List Builder Results List.
        /// </summary>
        public static string ContactListBuildList {
            get {
                return ResourceManager.GetString("ContactListBuildList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Do you wish to continue job in progress?.
        /// </summary>
        public static string ContinueJob {
            get {
                return ResourceManager.GetString("ContinueJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à your trial edition not permit to copy contact nor delete from table..
        /// </summary>
        public static string CopyNotAllow {
            get {
                return ResourceManager.GetString("CopyNotAllow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Australia Directory (www.spectonline.com.au/).
        /// </summary>
        public static string CountryNameAU {
            get {
                return ResourceManager.GetString("CountryNameAU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Canada Directory (Canada411.ca).
        /// </summary>
        public static string CountryNameCa {
            get {
                return ResourceManager.GetString("CountryNameCa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à New Zealand Directory (yellowpages.co.nz).
        /// </summary>
        public static string CountryNameNZ {
            get {
                return ResourceManager.GetString("CountryNameNZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à England Directory (Yell.com).
        /// </summary>
        public static string CountryNameUK {
            get {
                return ResourceManager.GetString("CountryNameUK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à United States Directory (YellowPages.com).
        /// </summary>
        public static string CountryNameUSA {
            get {
                return ResourceManager.GetString("CountryNameUSA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Create Account On QUARITIX.
        /// </summary>
        public static string CreateAccountOnQUARITIX {
            get {
                return ResourceManager.GetString("CreateAccountOnQUARITIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à [{0}] Adding contact # {1} - {2} - {3}.
        /// </summary>
        public static string CurrendAddContactLog {
            get {
                return ResourceManager.GetString("CurrendAddContactLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Found contact: {0} For Page: {1} with categories: {2}.
        /// </summary>
        public static string CurrentFoundContact {
            get {
                return ResourceManager.GetString("CurrentFoundContact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Current Item.
        /// </summary>
        public static string CurrentItem {
            get {
                return ResourceManager.GetString("CurrentItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à  Current merging file: {0} .
        /// </summary>
        public static string CurrentMergingFile {
            get {
                return ResourceManager.GetString("CurrentMergingFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Emails deleted to exported excel file already exported!.
        /// </summary>
        public static string DeleteCompleted {
            get {
                return ResourceManager.GetString("DeleteCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à You ask for discount but you already have buy {0}. Discount not available. 
        ///
        ///Press F1 key in this application to see our web site and select the product with discount again..
        /// </summary>
        public static string DicountNotAvailable {
            get {
                return ResourceManager.GetString("DicountNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// Recherche une chaîne localisée semblable à Your discount is being validated and soon will be applied.
        ///
        ///An email will soon be sent to this mail : {0} with your order confirmation.
        ///
        ///Message from your local reseller.
        /// </summary>
        public static string DiscountMessage {
            get {
                return ResourceManager.GetString("DiscountMessage", resourceCulture);
            }
        }
        
        public static string DiscountTitle {
            get {
                return ResourceManager.GetString("DiscountTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à You have to selet only one document before saving to file.
        /// </summary>
        public static string DuplicatedColumn {
            get {
                return ResourceManager.GetString("DuplicatedColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Please make sur only First Name and Last are in the list.
        /// </summary>
        public static string DuplicatedColumnMSG {
            get {
                return ResourceManager.GetString("DuplicatedColumnMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à You have to selet only one file.
        /// </summary>
        public static string DuplicatedColumnTitle {
            get {
                return ResourceManager.GetString("DuplicatedColumnTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Dutch.
        /// </summary>
        public static string Dutch {
            get {
                return ResourceManager.GetString("Dutch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Ended.
        /// </summary>
        public static string Ended {
            get {
                return ResourceManager.GetString("Ended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Start and end page in the range you start the job from is higher than the total found on this directory.
        /// </summary>
        public static string EndPageTotalReachMSG {
            get {
                return ResourceManager.GetString("EndPageTotalReachMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à English.
        /// </summary>
        public static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Please enter a keyword.
        /// </summary>
        public static string EnterAKeyword {
            get {
                return ResourceManager.GetString("EnterAKeyword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Please enter a URL..
        /// </summary>
        public static string EnterAStartURL {
            get {
                return ResourceManager.GetString("EnterAStartURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Please enter a URL. Url must start by http:// or https:// before www.
        /// </summary>
        public static string EnterAValidURl {
            get {
                return ResourceManager.GetString("EnterAValidURl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Error.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Error while opening person profile for ID: {0} : {1}.
        /// </summary>
        public static string ErrorOpeningProfile {
            get {
                return ResourceManager.GetString("ErrorOpeningProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Error while loading the contact from DB: {0}.
        /// </summary>
        public static string ErrorWhileLoadingTheContactMGS {
            get {
                return ResourceManager.GetString("ErrorWhileLoadingTheContactMGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Field Name.
        /// </summary>
        public static string ExportOptionDetailsFieldName {
            get {
                return ResourceManager.GetString("ExportOptionDetailsFieldName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Use.
        /// </summary>
        public static string ExportOptionDetailsUse {
            get {
                return ResourceManager.GetString("ExportOptionDetailsUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Scrape and extract all pages until last page found..
        /// </summary>
        public static string ExtractAllPages {
            get {
                return ResourceManager.GetString("ExtractAllPages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Scrape and extract only on page found in the start URL..
        /// </summary>
        public static string ExtractCurrentPageOnly {
            get {
                return ResourceManager.GetString("ExtractCurrentPageOnly", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap FacebookAbout {
            get {
                object obj = ResourceManager.GetObject("FacebookAbout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Available only on Professional Edition.
        /// </summary>
        public static string FeatureAvailableOnProEdition {
            get {
                return ResourceManager.GetString("FeatureAvailableOnProEdition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Available only on Professional and Standard Edition.
        /// </summary>
        public static string FeatureAvailableOnStandardOrHigher {
            get {
                return ResourceManager.GetString("FeatureAvailableOnStandardOrHigher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Too many contacts in this set are valid for this Edition. 
        ///
        ///Do you wish to continue and exclude these contacts before exporting ?.
        /// </summary>
        public static string FeatureNotAvailableTooManyContactSet {
            get {
                return ResourceManager.GetString("FeatureNotAvailableTooManyContactSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à This function is not available in the current product edition..
        /// </summary>
        public static string FeatureNotAvailalbeInCurrentEdition {
            get {
                return ResourceManager.GetString("FeatureNotAvailalbeInCurrentEdition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Feature not available in Current Edition.
        /// </summary>
        public static string FeatureNotAvailalbeTitle {
            get {
                return ResourceManager.GetString("FeatureNotAvailalbeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à When using &quot;and&quot; or &quot;Or&quot; operator, Field &quot;{0}&quot; is required for these options..
        /// </summary>
        public static string FieldRequiredLocation {
            get {
                return ResourceManager.GetString("FieldRequiredLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à List of contacts saved to file: .
        /// </summary>
        public static string FileExportedTo {
            get {
                return ResourceManager.GetString("FileExportedTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à File Load in {0} second(s).
        /// </summary>
        public static string FileLoadInSec {
            get {
                return ResourceManager.GetString("FileLoadInSec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à List of contacts saved to file: .
        /// </summary>
        public static string FileSavedTo {
            get {
                return ResourceManager.GetString("FileSavedTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à First Name.
        /// </summary>
        public static string FirstName {
            get {
                return ResourceManager.GetString("FirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Following web URl are not supported :.
        /// </summary>
        public static string FollowinfWebSiteNorSupported {
            get {
                return ResourceManager.GetString("FollowinfWebSiteNorSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Found.
        /// </summary>
        public static string Found {
            get {
                return ResourceManager.GetString("Found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à French.
        /// </summary>
        public static string French {
            get {
                return ResourceManager.GetString("French", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à German.
        /// </summary>
        public static string German {
            get {
                return ResourceManager.GetString("German", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job Completed.
        /// </summary>
        public static string ImportCompliteted {
            get {
                return ResourceManager.GetString("ImportCompliteted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à supported file type : CSV, XLS, XLSX.
        /// </summary>
        public static string ImportFileFormat {
            get {
                return ResourceManager.GetString("ImportFileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Following India cities not found : {0}.
        /// </summary>
        public static string IndiaCitiesNotFound {
            get {
                return ResourceManager.GetString("IndiaCitiesNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Following India state not found : {0}.
        /// </summary>
        public static string IndiaTStatesNotFound {
            get {
                return ResourceManager.GetString("IndiaTStatesNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Initial.
        /// </summary>
        public static string Initial {
            get {
                return ResourceManager.GetString("Initial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Invalid License!.
        /// </summary>
        public static string InvalidLicense {
            get {
                return ResourceManager.GetString("InvalidLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Italian.
        /// </summary>
        public static string Italian {
            get {
                return ResourceManager.GetString("Italian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job Aborded!.
        /// </summary>
        public static string JobAborded {
            get {
                return ResourceManager.GetString("JobAborded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job aborded. The max total of contact by list dive from you edition is reach.
        /// </summary>
        public static string JobAbordedTotalContactReach {
            get {
                return ResourceManager.GetString("JobAbordedTotalContactReach", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job Cancelled!.
        /// </summary>
        public static string JobCancelled {
            get {
                return ResourceManager.GetString("JobCancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job cancelled by timeout after 5 errors!.
        /// </summary>
        public static string JobCancelledTimeOut {
            get {
                return ResourceManager.GetString("JobCancelledTimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job has been successfully completed.
        /// </summary>
        public static string JobCompletedMSG {
            get {
                return ResourceManager.GetString("JobCompletedMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job done for this URL..
        /// </summary>
        public static string JobDone {
            get {
                return ResourceManager.GetString("JobDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job already running. Please wait until completion!.
        /// </summary>
        public static string JobIsRunningMSG {
            get {
                return ResourceManager.GetString("JobIsRunningMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job Pause!.
        /// </summary>
        public static string JobPaused {
            get {
                return ResourceManager.GetString("JobPaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job Paused!.
        /// </summary>
        public static string JobPauseMSG {
            get {
                return ResourceManager.GetString("JobPauseMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Paused.
        /// </summary>
        public static string JobStatusPaused {
            get {
                return ResourceManager.GetString("JobStatusPaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Running.
        /// </summary>
        public static string JobStatusReming {
            get {
                return ResourceManager.GetString("JobStatusReming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job Stoped.
        /// </summary>
        public static string JobStopedTile {
            get {
                return ResourceManager.GetString("JobStopedTile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Last Name.
        /// </summary>
        public static string LastName {
            get {
                return ResourceManager.GetString("LastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Please enter a Last Name in the field &quot;Last Name&quot;.
        /// </summary>
        public static string LastNameIsRequired {
            get {
                return ResourceManager.GetString("LastNameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Last Name list required!.
        /// </summary>
        public static string LastNameListIsRequired {
            get {
                return ResourceManager.GetString("LastNameListIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Your license expired!.
        /// </summary>
        public static string LicenseExpired {
            get {
                return ResourceManager.GetString("LicenseExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à License not for this product!.
        /// </summary>
        public static string LicenseNotForProduct {
            get {
                return ResourceManager.GetString("LicenseNotForProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à This purchase code can only be used one time. If you transfer to an other computer the old license will be erased from server and cannot be use again. 
        ///Before proceeding, please make sure you will be able access the activation email to get the product key on the new computer where you have transferred the license..
        /// </summary>
        public static string LicenseTransferConfirm {
            get {
                return ResourceManager.GetString("LicenseTransferConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Warning.
        /// </summary>
        public static string LicenseTransferConfirmTitle {
            get {
                return ResourceManager.GetString("LicenseTransferConfirmTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à License transfer to {0} with success..
        /// </summary>
        public static string LicenseTransferedWithSuccess {
            get {
                return ResourceManager.GetString("LicenseTransferedWithSuccess", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap link {
            get {
                object obj = ResourceManager.GetObject("link", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap LinkdInScreenAbout {
            get {
                object obj = ResourceManager.GetObject("LinkdInScreenAbout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Loading script {0}.
        /// </summary>
        public static string LoadingScrip {
            get {
                return ResourceManager.GetString("LoadingScrip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Load URL list ( TXT files ).
        /// </summary>
        public static string LoaFileTitle {
            get {
                return ResourceManager.GetString("LoaFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Please enter a City or a State to search for between the location field..
        /// </summary>
        public static string LocationIsRequiredMSG {
            get {
                return ResourceManager.GetString("LocationIsRequiredMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Location is required!.
        /// </summary>
        public static string LocationIsRequiredTitle {
            get {
                return ResourceManager.GetString("LocationIsRequiredTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Not all Contacts ha been saved to file. Reached max number of contact allowed by file.
        /// </summary>
        public static string LogReachMaximunContactPerList {
            get {
                return ResourceManager.GetString("LogReachMaximunContactPerList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Maximun contacts by list reach!.
        /// </summary>
        public static string MaximunContactPerList {
            get {
                return ResourceManager.GetString("MaximunContactPerList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Maximun contacts per list reach.
        /// </summary>
        public static string MaximunContactPerListTitle {
            get {
                return ResourceManager.GetString("MaximunContactPerListTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Extraction is reaching 2 000 contacts on this edition..
        /// </summary>
        public static string MaximunExtractionReach {
            get {
                return ResourceManager.GetString("MaximunExtractionReach", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Merging done.
        /// </summary>
        public static string MergingDone {
            get {
                return ResourceManager.GetString("MergingDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à New document.
        /// </summary>
        public static string NewDocuementAdd {
            get {
                return ResourceManager.GetString("NewDocuementAdd", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap NewHtml31 {
            get {
                object obj = ResourceManager.GetObject("NewHtml31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NewHtml4 {
            get {
                object obj = ResourceManager.GetObject("NewHtml4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NewHtml41 {
            get {
                object obj = ResourceManager.GetObject("NewHtml41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NewHtml5 {
            get {
                object obj = ResourceManager.GetObject("NewHtml5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à No contact found..
        /// </summary>
        public static string NoContactFound {
            get {
                return ResourceManager.GetString("NoContactFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à You have to select at leat one item to export it!.
        /// </summary>
        public static string NoItemIsSelected {
            get {
                return ResourceManager.GetString("NoItemIsSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à No item selected.
        /// </summary>
        public static string NoItemIsSelectedTile {
            get {
                return ResourceManager.GetString("NoItemIsSelectedTile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à To access QUARITIX proxy server you have to activate automatic proxy setting if missing or proxies is occupied. Click OK to see how.
        /// </summary>
        public static string NopProxyServerAvailable {
            get {
                return ResourceManager.GetString("NopProxyServerAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Note about NZ directory when using letter in the business name field : If the business name contains letters only, the searching results will provide five times the number of results than if the search was performed by searching for a word, e.g. if searching for a &quot;Harajuku, K Cafe&quot; it would appear that searching for &quot;K&quot; would give about five times as many results as searching for &quot;Cafe&quot;..
        /// </summary>
        public static string NoteAboutNZSearchLetter {
            get {
                return ResourceManager.GetString("NoteAboutNZSearchLetter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Nothing to clear.
        /// </summary>
        public static string NothingToClear {
            get {
                return ResourceManager.GetString("NothingToClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à No upgrade avaialble.
        /// </summary>
        public static string NoUpdate {
            get {
                return ResourceManager.GetString("NoUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Your application and scripts are up to date.
        /// </summary>
        public static string NoUpdateAvailable {
            get {
                return ResourceManager.GetString("NoUpdateAvailable", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Open_Hot {
            get {
                object obj = ResourceManager.GetObject("Open_Hot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap open48x48 {
            get {
                object obj = ResourceManager.GetObject("open48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Pause48x48 {
            get {
                object obj = ResourceManager.GetObject("Pause48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Pause48x48_S {
            get {
                object obj = ResourceManager.GetObject("Pause48x48_S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Play48x481 {
            get {
                object obj = ResourceManager.GetObject("Play48x481", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Play48x482 {
            get {
                object obj = ResourceManager.GetObject("Play48x482", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à A new upgraded script is available will add {0} new fields will update only required one.
        ///
        ///The actual scripts are on version {1}.
        ///
        ///version available {2},
        ///
        ///Please stand by.
        /// </summary>
        public static string PleaseStandbyForScriptUpdate {
            get {
                return ResourceManager.GetString("PleaseStandbyForScriptUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Polish.
        /// </summary>
        public static string Polonais {
            get {
                return ResourceManager.GetString("Polonais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Contact List is empty..
        /// </summary>
        public static string PrintErrorContactListISEmpty {
            get {
                return ResourceManager.GetString("PrintErrorContactListISEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Nothing is selected to be printed..
        /// </summary>
        public static string PrintErrorNoSelection {
            get {
                return ResourceManager.GetString("PrintErrorNoSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Processing.
        /// </summary>
        public static string Processing {
            get {
                return ResourceManager.GetString("Processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Select site.
        /// </summary>
        public static string ProcessLink {
            get {
                return ResourceManager.GetString("ProcessLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Australia Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionAustralia {
            get {
                return ResourceManager.GetString("ProductEditionAustralia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à LinkedIn AU Edition Trial.
        /// </summary>
        public static string ProductEditionAustraliaDemo {
            get {
                return ResourceManager.GetString("ProductEditionAustraliaDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Australia-NZ Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionAustraliaNZ {
            get {
                return ResourceManager.GetString("ProductEditionAustraliaNZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Australia-NZ Edition Trial.
        /// </summary>
        public static string ProductEditionAustraliaNZDemo {
            get {
                return ResourceManager.GetString("ProductEditionAustraliaNZDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Bronze Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionBronze {
            get {
                return ResourceManager.GetString("ProductEditionBronze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Canada Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionCanada {
            get {
                return ResourceManager.GetString("ProductEditionCanada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à LinkedIN CA Edition Trial.
        /// </summary>
        public static string ProductEditionCanadaDemo {
            get {
                return ResourceManager.GetString("ProductEditionCanadaDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Personal Edition.
        /// </summary>
        public static string ProductEditionCustom {
            get {
                return ResourceManager.GetString("ProductEditionCustom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Europe Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionEurope {
            get {
                return ResourceManager.GetString("ProductEditionEurope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à LinkedIN EU Edition Trial.
        /// </summary>
        public static string ProductEditionEuropeDemo {
            get {
                return ResourceManager.GetString("ProductEditionEuropeDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Facebook Professional Edition (10 000 contacts max).
        /// </summary>
        public static string ProductEditionFacebook {
            get {
                return ResourceManager.GetString("ProductEditionFacebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Facebook Email Extractor Trial.
        /// </summary>
        public static string ProductEditionFacebookScraperDemo {
            get {
                return ResourceManager.GetString("ProductEditionFacebookScraperDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Global Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionGlobal {
            get {
                return ResourceManager.GetString("ProductEditionGlobal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à LinkedIN Wordlwide Edition Trial.
        /// </summary>
        public static string ProductEditionGlobalDemo {
            get {
                return ResourceManager.GetString("ProductEditionGlobalDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Gold Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionGold {
            get {
                return ResourceManager.GetString("ProductEditionGold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Hong-Kong Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionHongKong {
            get {
                return ResourceManager.GetString("ProductEditionHongKong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à LinkedIn Hong-Kong Edition Trial.
        /// </summary>
        public static string ProductEditionHongKongDemo {
            get {
                return ResourceManager.GetString("ProductEditionHongKongDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à India Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionIndia {
            get {
                return ResourceManager.GetString("ProductEditionIndia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à LinkedIn India Edition Trial.
        /// </summary>
        public static string ProductEditionIndiaDemo {
            get {
                return ResourceManager.GetString("ProductEditionIndiaDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à LinkedIn Edition (500 contacts max).
        /// </summary>
        public static string ProductEditioninkedin {
            get {
                return ResourceManager.GetString("ProductEditioninkedin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à LinkedIn Edition Trial.
        /// </summary>
        public static string ProductEditioninkedinDemo {
            get {
                return ResourceManager.GetString("ProductEditioninkedinDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à New Zealand Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionNewZealand {
            get {
                return ResourceManager.GetString("ProductEditionNewZealand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à New Zealand Edition Trial.
        /// </summary>
        public static string ProductEditionNewZealandDemo {
            get {
                return ResourceManager.GetString("ProductEditionNewZealandDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Platimun Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionPlatimun {
            get {
                return ResourceManager.GetString("ProductEditionPlatimun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Silver Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionSilver {
            get {
                return ResourceManager.GetString("ProductEditionSilver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Lead Mail List Builder Trial.
        /// </summary>
        public static string ProductEditionTrial {
            get {
                return ResourceManager.GetString("ProductEditionTrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à UK Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionUK {
            get {
                return ResourceManager.GetString("ProductEditionUK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à LinkedIN UK Edition Trial.
        /// </summary>
        public static string ProductEditionUKDemo {
            get {
                return ResourceManager.GetString("ProductEditionUKDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Ukraine Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionUkraine {
            get {
                return ResourceManager.GetString("ProductEditionUkraine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à LinkedIn Ukraine Edition Trial.
        /// </summary>
        public static string ProductEditionUkraineDemo {
            get {
                return ResourceManager.GetString("ProductEditionUkraineDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à USA Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionUSA {
            get {
                return ResourceManager.GetString("ProductEditionUSA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à USA-CA Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionUSACanada {
            get {
                return ResourceManager.GetString("ProductEditionUSACanada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à LinkedIN USA Edition Trial.
        /// </summary>
        public static string ProductEditionUSACanadaDemo {
            get {
                return ResourceManager.GetString("ProductEditionUSACanadaDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à USA Edition Trial.
        /// </summary>
        public static string ProductEditionUSADemo {
            get {
                return ResourceManager.GetString("ProductEditionUSADemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à USA-India Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionUSAIndia {
            get {
                return ResourceManager.GetString("ProductEditionUSAIndia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à USA-India Edition Trial.
        /// </summary>
        public static string ProductEditionUSAIndiaDemo {
            get {
                return ResourceManager.GetString("ProductEditionUSAIndiaDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Yelp Edition (500 contacts max).
        /// </summary>
        public static string ProductEditionYelp {
            get {
                return ResourceManager.GetString("ProductEditionYelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Yelp Edition Trial.
        /// </summary>
        public static string ProductEditionYelpDemo {
            get {
                return ResourceManager.GetString("ProductEditionYelpDemo", resourceCulture);
            }
        }
        
        public static string ProductOnlineBuyPage {
            get {
                return ResourceManager.GetString("ProductOnlineBuyPage", resourceCulture);
            }
        }
        
        public static string ProductSupportWebPage {
            get {
                return ResourceManager.GetString("ProductSupportWebPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à All proxies server are occupied!.
        /// </summary>
        public static string ProxyServerErrorMSG {
            get {
                return ResourceManager.GetString("ProxyServerErrorMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Random Pause.
        /// </summary>
        public static string RandomPause {
            get {
                return ResourceManager.GetString("RandomPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Ready.
        /// </summary>
        public static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Registration {
            get {
                object obj = ResourceManager.GetObject("Registration", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string RegistrationSuccess {
            get {
                return ResourceManager.GetString("RegistrationSuccess", resourceCulture);
            }
        }
        
        public static string RegistrationSuccessTitle {
            get {
                return ResourceManager.GetString("RegistrationSuccessTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Report a bug.
        /// </summary>
        public static string ReportBug {
            get {
                return ResourceManager.GetString("ReportBug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Run process.
        /// </summary>
        public static string Resume {
            get {
                return ResourceManager.GetString("Resume", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Save_Floppy {
            get {
                object obj = ResourceManager.GetObject("Save_Floppy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à CSV files|*.csv|*.Html|*.Html|TXT|*.txt|XLS|*.xls.
        /// </summary>
        public static string SaveAndOpenFileFilter {
            get {
                return ResourceManager.GetString("SaveAndOpenFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Do ypou wish to save those changes before leaving application?.
        /// </summary>
        public static string SaveBeforeExit {
            get {
                return ResourceManager.GetString("SaveBeforeExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Save before exit.
        /// </summary>
        public static string SaveBeforeExitTitle {
            get {
                return ResourceManager.GetString("SaveBeforeExitTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Save changes.
        /// </summary>
        public static string SaveChanges {
            get {
                return ResourceManager.GetString("SaveChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Save changes to profile.
        /// </summary>
        public static string SaveChangeToProfile {
            get {
                return ResourceManager.GetString("SaveChangeToProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Saved Changes.
        /// </summary>
        public static string Saved {
            get {
                return ResourceManager.GetString("Saved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Save Filter Settings.
        /// </summary>
        public static string SaveFilters {
            get {
                return ResourceManager.GetString("SaveFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Select email filters.
        /// </summary>
        public static string SaveFiltersEmailOnly {
            get {
                return ResourceManager.GetString("SaveFiltersEmailOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Select txt filters.
        /// </summary>
        public static string SaveFiltersTXTXML {
            get {
                return ResourceManager.GetString("SaveFiltersTXTXML", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap SaveFolder {
            get {
                object obj = ResourceManager.GetObject("SaveFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SaveFolder1 {
            get {
                object obj = ResourceManager.GetObject("SaveFolder1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SaveFolder2 {
            get {
                object obj = ResourceManager.GetObject("SaveFolder2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Error saving changes.
        /// </summary>
        public static string SavingErrorTitle {
            get {
                return ResourceManager.GetString("SavingErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Error saving license file to: {0}
        ///
        ///{1}.
        /// </summary>
        public static string SavingLicenseError {
            get {
                return ResourceManager.GetString("SavingLicenseError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Error saving mailing list.
        /// </summary>
        public static string SavingMailingListErrorTitle {
            get {
                return ResourceManager.GetString("SavingMailingListErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Scraping log.
        /// </summary>
        public static string ScrapingLog {
            get {
                return ResourceManager.GetString("ScrapingLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Scraping URL list with keyword: {0} number {1} - {2}.
        /// </summary>
        public static string ScrapingNextLetter {
            get {
                return ResourceManager.GetString("ScrapingNextLetter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Do you wish to restart application now for script update?.
        /// </summary>
        public static string ScriptUpdatedWithSuccess {
            get {
                return ResourceManager.GetString("ScriptUpdatedWithSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à {0}
        ///
        ///
        ///
        ///Do you wish to restart application now for script update?.
        /// </summary>
        public static string ScriptUpdateWithSuccessStatus {
            get {
                return ResourceManager.GetString("ScriptUpdateWithSuccessStatus", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Search1 {
            get {
                object obj = ResourceManager.GetObject("Search1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Search2 {
            get {
                object obj = ResourceManager.GetObject("Search2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Search and replace completed.
        /// </summary>
        public static string SearchAndReplaceDone {
            get {
                return ResourceManager.GetString("SearchAndReplaceDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à The search and replace process has been successfully completedé.
        /// </summary>
        public static string SearchAndReplceCompletedMSG {
            get {
                return ResourceManager.GetString("SearchAndReplceCompletedMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Searching for duplicates please, wait...
        /// </summary>
        public static string SearchForDuplicatesStandby {
            get {
                return ResourceManager.GetString("SearchForDuplicatesStandby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Please enter a keyword in field &quot;Keyword&quot;..
        /// </summary>
        public static string SearchKeywordRequiredMSG {
            get {
                return ResourceManager.GetString("SearchKeywordRequiredMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Serch keyword is required!.
        /// </summary>
        public static string SearchKeywordRequiredTitle {
            get {
                return ResourceManager.GetString("SearchKeywordRequiredTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Please select a category in the list above..
        /// </summary>
        public static string SelectACategory {
            get {
                return ResourceManager.GetString("SelectACategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Spanish.
        /// </summary>
        public static string Spanish {
            get {
                return ResourceManager.GetString("Spanish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Start.
        /// </summary>
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Started.
        /// </summary>
        public static string Started {
            get {
                return ResourceManager.GetString("Started", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Starting: Initializing ...
        /// </summary>
        public static string StartingInitializing {
            get {
                return ResourceManager.GetString("StartingInitializing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à StartingLooking for license information ...
        /// </summary>
        public static string StartingLookingForLicense {
            get {
                return ResourceManager.GetString("StartingLookingForLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Starting Script.
        /// </summary>
        public static string StartingProgram {
            get {
                return ResourceManager.GetString("StartingProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Starting Application...
        /// </summary>
        public static string StartingProgramSettings {
            get {
                return ResourceManager.GetString("StartingProgramSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Starting search and replace ...
        /// </summary>
        public static string StartingSearchAndReplace {
            get {
                return ResourceManager.GetString("StartingSearchAndReplace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Starting: Searching by letter...
        /// </summary>
        public static string StartingSearchbyLetter {
            get {
                return ResourceManager.GetString("StartingSearchbyLetter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Loading.
        /// </summary>
        public static string StatusLoading {
            get {
                return ResourceManager.GetString("StatusLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Searching for duplicates on emails.
        /// </summary>
        public static string StatusLookingForDuplicates {
            get {
                return ResourceManager.GetString("StatusLookingForDuplicates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Searching for duplicates on URLs.
        /// </summary>
        public static string StatusLookingForDuplicatesURL {
            get {
                return ResourceManager.GetString("StatusLookingForDuplicatesURL", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Sto48x48 {
            get {
                object obj = ResourceManager.GetObject("Sto48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Stop48x48_S {
            get {
                object obj = ResourceManager.GetObject("Stop48x48_S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Job Stoped.
        /// </summary>
        public static string StopAllJobTitle {
            get {
                return ResourceManager.GetString("StopAllJobTitle", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap StopImport48x48_hot {
            get {
                object obj = ResourceManager.GetObject("StopImport48x48_hot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap StopImport48x48_S {
            get {
                object obj = ResourceManager.GetObject("StopImport48x48_S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Success.
        /// </summary>
        public static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Surname.
        /// </summary>
        public static string Surname {
            get {
                return ResourceManager.GetString("Surname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Txt Files.
        /// </summary>
        public static string TextFileExt {
            get {
                return ResourceManager.GetString("TextFileExt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à The maximum contacts per list in this edition is: 500. Job is stoped, you can export the 500 contact now. This process can be generated another list of 500 contacts, the list will be saved to a second file and so on. You can merge theses files as only one at the end of the operation. 
        ///
        ///If you wish to not merge files you can export and save the 5 000 first contacts to excel and after that uncheck the option ().
        ///
        ///If you wish to extract more contact please report to download page and get the information to purchase a license with the extraction process that you need. 
        ///
        /// http://www.google.com/chrome/eula.html?terms&amp;statcb=0&amp;custom=eugz&amp;brand=SKKP.
        /// </summary>
        public static string TheMaximunThtCanBeExtract {
            get {
                return ResourceManager.GetString("TheMaximunThtCanBeExtract", resourceCulture);
            }
        }
        
        public static string ThisWebAllowToExtractOnly {
            get {
                return ResourceManager.GetString("ThisWebAllowToExtractOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à To many contacts to export. Please open a large version: {0}.
        /// </summary>
        public static string TooMenyContacts {
            get {
                return ResourceManager.GetString("TooMenyContacts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Too many contacts to export.
        /// </summary>
        public static string TooMenyContactsTitle {
            get {
                return ResourceManager.GetString("TooMenyContactsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total.
        /// </summary>
        public static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total contact import from the file: {0}..
        /// </summary>
        public static string TotalCOntactImportFromTheFile {
            get {
                return ResourceManager.GetString("TotalCOntactImportFromTheFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total contact loaded: .
        /// </summary>
        public static string TotalContactLoaded {
            get {
                return ResourceManager.GetString("TotalContactLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Found contact: {0} - maximun contacts to extract: {1}.
        /// </summary>
        public static string TotalContactsAndPossibilitiesLog {
            get {
                return ResourceManager.GetString("TotalContactsAndPossibilitiesLog", resourceCulture);
            }
        }
        
        /// <summary>
        /// Recherche une chaîne localisée semblable à Total email(s) found: {0}
        ///    Emails exported to Excel: {1}
        ///    Duplicates emails found: {2}
        ///    Duplicated emails removed: {3}.
        /// </summary>
        public static string TotalDuplicatesEmailsFound {
            get {
                return ResourceManager.GetString("TotalDuplicatesEmailsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Duplicates emails found.
        /// </summary>
        public static string TotalDuplicatesFoundTitle {
            get {
                return ResourceManager.GetString("TotalDuplicatesFoundTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Recherche une chaîne localisée semblable à Total URLs: {0}
        ///    Unique URLs: {1}
        ///    Duplicated positive: {2}
        ///    Duplicated removed: {3}.
        /// </summary>
        public static string TotalDuplicatesURLsFound {
            get {
                return ResourceManager.GetString("TotalDuplicatesURLsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Emails exported to Excel: .
        /// </summary>
        public static string TotalEmailExported {
            get {
                return ResourceManager.GetString("TotalEmailExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total file to merge: {0}.
        /// </summary>
        public static string TotalFilesToMerge {
            get {
                return ResourceManager.GetString("TotalFilesToMerge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total ignored.
        /// </summary>
        public static string TotalIgnored {
            get {
                return ResourceManager.GetString("TotalIgnored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à  Total contact/item(s) found: {0}.
        /// </summary>
        public static string TotalItemFound {
            get {
                return ResourceManager.GetString("TotalItemFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total item per page: .
        /// </summary>
        public static string TotalItemPerPage {
            get {
                return ResourceManager.GetString("TotalItemPerPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total number of link to extract:.
        /// </summary>
        public static string TotalNumberOfLink {
            get {
                return ResourceManager.GetString("TotalNumberOfLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total page found is bigger than the number of pages set. Job started based on the &quot;Start at page&quot; value selected..
        /// </summary>
        public static string TotalPageIsBigerThanSetPage {
            get {
                return ResourceManager.GetString("TotalPageIsBigerThanSetPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total page is bigger than the number of pages set. Job started based on the &quot;Start at page&quot; set below..
        /// </summary>
        public static string TotalPageIsBigerThanSetPageByLetter {
            get {
                return ResourceManager.GetString("TotalPageIsBigerThanSetPageByLetter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à  Total Categories: {2} - Total pages: {0} - Total contacts: {1}.
        /// </summary>
        public static string TotalPagesAndContactsAndCategpriesLog {
            get {
                return ResourceManager.GetString("TotalPagesAndContactsAndCategpriesLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à  Total pages: {0} - Total contacts: {1}.
        /// </summary>
        public static string TotalPagesAndContactsFoundLog {
            get {
                return ResourceManager.GetString("TotalPagesAndContactsFoundLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total return in result: .
        /// </summary>
        public static string TotalReturnResultLog {
            get {
                return ResourceManager.GetString("TotalReturnResultLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Emails exported to Text file: .
        /// </summary>
        public static string TotalURLExported {
            get {
                return ResourceManager.GetString("TotalURLExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total URL loaded: .
        /// </summary>
        public static string TotalURLLoaded {
            get {
                return ResourceManager.GetString("TotalURLLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Total number of visited URLsin setting reach..
        /// </summary>
        public static string TotalVisittedPagesReachInSetting {
            get {
                return ResourceManager.GetString("TotalVisittedPagesReachInSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Unsaved data will be lost!.
        /// </summary>
        public static string UnsaveDataWillBeLost {
            get {
                return ResourceManager.GetString("UnsaveDataWillBeLost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Untitled.
        /// </summary>
        public static string Untitled {
            get {
                return ResourceManager.GetString("Untitled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Update application.
        /// </summary>
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Update scrip available {0}!.
        /// </summary>
        public static string UpdateScripMSG {
            get {
                return ResourceManager.GetString("UpdateScripMSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Unknown.
        /// </summary>
        public static string URLSourceUnknown {
            get {
                return ResourceManager.GetString("URLSourceUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Completed.
        /// </summary>
        public static string URLStatusCompleted {
            get {
                return ResourceManager.GetString("URLStatusCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Duplicated.
        /// </summary>
        public static string URLStatusDuplicated {
            get {
                return ResourceManager.GetString("URLStatusDuplicated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à In progress.
        /// </summary>
        public static string URLStatusInProgress {
            get {
                return ResourceManager.GetString("URLStatusInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à New.
        /// </summary>
        public static string URLStatusNew {
            get {
                return ResourceManager.GetString("URLStatusNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Queued.
        /// </summary>
        public static string URLStatusQueued {
            get {
                return ResourceManager.GetString("URLStatusQueued", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Field &quot;{0}&quot; validation required!.
        /// </summary>
        public static string Validation {
            get {
                return ResourceManager.GetString("Validation", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap warning24x24 {
            get {
                object obj = ResourceManager.GetObject("warning24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Extraction will be paused soon after extraction of current job..
        /// </summary>
        public static string WillBePauseSoon {
            get {
                return ResourceManager.GetString("WillBePauseSoon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à XML File.
        /// </summary>
        public static string XMLFilerExt {
            get {
                return ResourceManager.GetString("XMLFilerExt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type localisé équivalent à Your scripts are up to date.
        /// </summary>
        public static string YourScriptAreUpToDate {
            get {
                return ResourceManager.GetString("YourScriptAreUpToDate", resourceCulture);
            }
        }
    }
}
