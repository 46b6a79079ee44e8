/*
 * Turns a DevExpress combo box selection into a contact column name by switching over the selected
 * position 0 to 37. It keeps no state, so calls can come in any order, from any combo whose items
 * follow the same order.
 */
using System;

namespace DaldaZa
{
    /// <summary>
    /// Maps a combo box position to a contact column name, so the combo's item order must match the
    /// case order exactly.
    /// </summary>
    public class GetColumnsNames
    {

  
        /// <summary>
        /// Only SelectedIndex is read, never the item text, so reordering or inserting combo items
        /// silently changes which column is returned.
        /// </summary>
        public String GetSelectColumnName(DevExpress.XtraEditors.ComboBoxEdit cbName)
        {
            // The empty starting value is never returned, because every path through the switch,
            // the default included, assigns a name before the break.
            string theSelectText = "";

            // SelectedIndex is -1 when nothing is selected; that and any index above 37 fall to
            // the default.
            switch (cbName.SelectedIndex)
            {
                // Positions 0 to 8 are company and address fields. For example, SelectedIndex 4
                // returns "Zip" and 8 returns "Country".
                case 0:
                    theSelectText = "Company";
                    break;
                case 1:
                    theSelectText = "Address";
                    break;
                case 2:
                    theSelectText = "Address2";
                    break;
                case 3:
                    theSelectText = "City";
                    break;
                case 4:
                    theSelectText = "Zip";
                    break;
                case 5:
                    theSelectText = "State";
                    break;
                case 6:
                    theSelectText = "County";
                    break;
                case 7:
                    theSelectText = "BuildingName";
                    break;
                case 8:
                    theSelectText = "Country";
                    break;
                // Positions 9 to 16 are contact channels: the phone numbers, extension, fax,
                // mobile, email address and URL.
                case 9:
                    theSelectText = "Telephone1";
                    break;
                case 10:
                    theSelectText = "PhoneExt";
                    break;
                case 11:
                    theSelectText = "Telephone2";
                    break;
                case 12:
                    theSelectText = "FreePhone";
                    break;
                case 13:
                    theSelectText = "Fax";
                    break;
                case 14:
                    theSelectText = "Mobile";
                    break;
                case 15:
                    theSelectText = "EmailAddress";
                    break;
                case 16:
                    theSelectText = "URL";
                    break;
                case 17:
                    theSelectText = "ServiceOrProductDescription";
                    break;
                // Positions 17 to 29 are business description and staff fields. Owner, president
                // and vice president each take two consecutive positions, a name followed by an
                // email.
                case 18:
                    theSelectText = "BusinessOurs";
                    break;
                case 19:
                    theSelectText = "Department";
                    break;
                case 20:
                    theSelectText = "FoundationDate";
                    break;
                case 21:
                    theSelectText = "FoundationYear";
                    break;
                case 22:
                    theSelectText = "OwnerName";
                    break;
                case 23:
                    theSelectText = "OwnerEmail";
                    break;
                case 24:
                    theSelectText = "PresidentName";
                    break;
                case 25:
                    theSelectText = "PresidentEmail";
                    break;
                case 26:
                    theSelectText = "VicePresidentName";
                    break;
                case 27:
                    theSelectText = "VPEmail";
                    break;
                case 28:
                    theSelectText = "MarketingResponsableName";
                    break;
                case 29:
                    theSelectText = "NoteAboutContact";
                    break;
                case 30:
                    // Positions 30 to 37 are per-person and record fields, ending with the claim
                    // flag.
                    theSelectText = "ContactName";
                    break;
                case 31:
                    theSelectText = "Title";
                    break;
                case 32:
                    theSelectText = "Source";
                    break;
                case 33:
                    theSelectText = "DateAdd";
                    break;
                case 34:
                    theSelectText = "Group";
                    break;
                case 35:
                    theSelectText = "FirstName";
                    break;
                case 36:
                    theSelectText = "LastName";
                    break;
                // Index 37 is the highest mapped position, so a combo with 38 items reaches every
                // name. A 39th item at index 38 would get the fallback below.
                case 37:
                    theSelectText = "IsClaimed";
                    break;
                // The fallback is the same name as index 1, so "nothing selected" and "Address
                // selected" cannot be told apart by the caller.
                default:
                    theSelectText = "Address";
                    break;
            }
            // The caller gets one of the literal names above exactly as written, with no quoting
            // or escaping added here, so any caller that builds a query from it must handle that
            // itself.
            return theSelectText;
        }


    }
}
