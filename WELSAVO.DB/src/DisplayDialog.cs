using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSAVO.DB
{
    /// <summary>
    /// The display dialog.
    /// </summary>
    public class DisplayDialog
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="DisplayDialog"/> class from being created.
        /// </summary>
        private DisplayDialog()
        {
        }

        /// <summary>
        /// The data exception message.
        /// </summary>
        /// <param name="e">
        /// The Exception.
        /// </param>
        public static void DataExceptionMessage(DataException e)
        {
            string message = string.Format(
                "Message     : {0}\nStack Trace : {1}\nMethod Name : {2}\n", 
                e.Message, 
                e.StackTrace, 
                e.TargetSite.Name);
            MessageBox.Show(message, "Data Exception", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The sql exception message.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        public static void SqlExceptionMessage(SqlException e)
        {
            string message =
                string.Format(
                    "Error No    : {0}\nMessage     : {1}\nStack Trace : {2}\nSQL Error   : {3}\nMethod Name : {4}\n", 
                    e.Number, 
                    e.Message, 
                    e.StackTrace, 
                    e.State, 
                    e.TargetSite.Name);

            MessageBox.Show(message, "SQL Exception", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
