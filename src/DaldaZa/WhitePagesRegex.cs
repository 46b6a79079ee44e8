/*
 * Holds a flat record of 29 string fields, each written by XmlSerializer as an XML element of the
 * same name. The empty constructor leaves every field at its default, and the full constructor
 * sets all of them at once.
 */
using System.Xml.Serialization;

namespace DaldaZa
{
    /// <summary>
    /// All fields default to an empty string rather than null, so an unset field is written as an
    /// empty element instead of being left out. Code that reads a field sees null only if a caller
    /// assigned one.
    /// </summary>
    public class WhitePagesRegex
    {
        /// <summary>
        /// The element name is given explicitly, so renaming a field leaves its XML element name
        /// unchanged and XML written earlier still maps to it. Changing the string in the attribute
        /// breaks that mapping.
        /// </summary>
        [XmlElement("FullName")]
        public string FullName = "";

        [XmlElement("FirstName")]
        public string FirstName = "";

        [XmlElement("LastName")]
        public string LastName = "";

        [XmlElement("Title")]
        public string Title = "";

        [XmlElement("Address")]
        public string Address = "";

        [XmlElement("Address2")]
        public string Address2 = "";

        [XmlElement("Appartment")]
        public string Appartment = "";

        [XmlElement("AgeGroup")]
        public string AgeGroup = "";

        [XmlElement("City")]
        public string City = "";

        [XmlElement("StateOrProvince")]
        public string StateOrProvince = "";

        [XmlElement("Department")]
        public string Department = "";

        [XmlElement("ZipCode")]
        public string ZipCode = "";

        [XmlElement("Telephone")]
        public string Telephone = "";

        [XmlElement("Telephone2")]
        public string Telephone2 = "";

        [XmlElement("Fax")]
        public string Fax = "";

        [XmlElement("Mobile")]
        public string Mobile = "";

        [XmlElement("Email")]
        public string Email = "";

        [XmlElement("CurrentPages")]
        public string CurrentPages = "";

        [XmlElement("TotalContact")]
        public string TotalContact = "";

        [XmlElement("NextPage")]
        public string NextPage = "";

        [XmlElement("Previouspage")]
        public string Previouspage = "";

        [XmlElement("AllContactsSection")]
        public string AllContactsSection = "";

        [XmlElement("ContactSection")]
        public string ContactSection = "";
        
        [XmlElement("WhitePageName")]
        public string WhitePageName = "";

        [XmlElement("Other1")]
        public string Other1 = "";

        [XmlElement("Other2")]
        public string Other2 = "";

        [XmlElement("Other3")]
        public string Other3 = "";

        [XmlElement("Other4")]
        public string Other4 = "";

        [XmlElement("Other5")]
        public string Other5 = "";

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object before it
        /// fills the fields from XML.
        /// </summary>
        public WhitePagesRegex() { }
        /// <summary>
        /// The parameters follow their own order, not the field order: pMobile comes before pFax,
        /// and pEmail comes after pPreviouspage. Every parameter is a string, so arguments passed
        /// in the wrong position compile without error and land in the wrong field.
        /// </summary>
        public WhitePagesRegex(string pFullName, string pFirstName, string pLastName, string pTitle, string pAddress,
        string pAddress2, string pAppartment, string pAgeGroup, string pCity, string pStateOrProvince, string pDepartment,
        string pZipCode, string pTelephone, string pTelephone2, string pMobile, string pFax, string pCurrentPages,
        string pTotalContact, string pNextPage, string pPreviouspage, string pEmail, string pAllContactsSection, string pContactSection,
        string pWhitePageName, string pOther1, string pOther2, string pOther3, string pOther4, string pOther5)
	    {
            // Each parameter is copied into exactly one field without any check, so a null
            // argument replaces the empty default with null.
            AllContactsSection = pAllContactsSection;
            ContactSection = pContactSection;
            WhitePageName = pWhitePageName;
		    FullName = pFullName;
            FirstName = pFirstName;
            LastName = pLastName;
            Title = pTitle;
		    Address = pAddress;
            Address2 = pAddress2;
            Appartment = pAppartment;
            AgeGroup = pAgeGroup;
            City = pCity;
            StateOrProvince = pStateOrProvince;
            Department = pDepartment;
            ZipCode = pZipCode;
            Telephone = pTelephone;
            Telephone2 = pTelephone2;
            Mobile = pMobile;
            Fax = pFax;
            CurrentPages = pCurrentPages;
            TotalContact = pTotalContact;
            NextPage = pNextPage;
            Previouspage = pPreviouspage;
            Email = pEmail;
            Other1 = pOther1;
            Other2 = pOther2;
            Other3 = pOther3;
            Other4 = pOther4;
            Other5 = pOther5;
	    }
    }
}
