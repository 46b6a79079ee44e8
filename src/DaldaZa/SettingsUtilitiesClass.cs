/*
 * Appends one proxy-settings row to the first table of a DataSet, copying each argument into its
 * matching column.
 */
using System;
using System.Data;

namespace DaldaZa
{
    public class SettingsUtilitiesClass
    {
        public static void AddNewProxy(ref DataSet dataSet1, Guid  id, string serverName, string port, string userName, string password, string timeOut, bool requiredAuthentication)
        {
            DataRow rw1 = dataSet1.Tables[0].NewRow();

            rw1["ColumnId"] = id;
            rw1["ColumnProxyServer"] = serverName;
            rw1["ColumnPassword"] = password;
            rw1["ColumnProxyPort"] = port;
            // The authentication flag is stored in the column named for the user name.
            rw1["ColumnRequiredUserName"] = requiredAuthentication;
            rw1["ColumnTimeOut"] = timeOut;
            rw1["ColumnUserName"] = userName;
            dataSet1.Tables[0].Rows.Add(rw1);

        }
    }
   
}
