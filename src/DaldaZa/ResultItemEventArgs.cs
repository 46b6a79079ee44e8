/*
 * Carries one contact record to event handlers as a flat set of public string fields with no
 * behaviour. A handler reads the values directly, and a field that nothing assigned still reads as
 * its initial value rather than null.
 */
using System;

namespace DaldaZa
{
    /// <summary>
    /// One contact read by a Search* method; every field starts as "".
    /// </summary>
    public class ResultItemEventArgs : EventArgs
    {
        public string Address1 = "";
        public string Address2 = "";
        public string BuildingName = "";
        public string BusinessOurs = "";
        public string Category = "";
        public string City = "";
        public string Company = "";
        public string ContactName = "";
        public string Country = "";
        public string County = "";
        public string Department = "";
        public string Email = "";
        public string Fax = "";
        public string FirstName = "";
        /// <summary>
        /// Kept as text like every other field, so no year is parsed or range-checked here.
        /// </summary>
        public string FoundationYear = "";
        public string LastName = "";
        public string MarketingResponsableName = "";
        public string Mobile = "";
        public string NoteAboutContact = "";
        public string Services = "";
        public string State = "";
        public string Tel = "";
        public string Tel2 = "";
        public string Title = "";
        public string Website = "";
        public string ZipCode = "";
    }
}
