using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace FolderProtect.clsSQLite
{
    /// <summary>
    /// The program's database, OutputWatermark.db in the data folder: the options (tb_option)
    /// and the program's password (tb_password, kept as a SHA-256 hash).
    /// </summary>
    public class clsSQLite
    {
        /// <summary>
        /// Opened once by IsConnectionDB and kept open while the program runs.
        /// </summary>
        public static SQLiteConnection sql_conn = null;

        /// <summary>
        /// Opens the database and creates its tables when missing. False when it can't be opened,
        /// with a message when bShowMessage is set.
        /// </summary>
        public bool IsConnectionDB(bool bShowMessage)
        {
            if (sql_conn != null && sql_conn.State == ConnectionState.Open)
                return true;
            try
            {
                Directory.CreateDirectory(clsGlobal.clsGlobal.g_ProgramDataProdFolder);
                sql_conn = new SQLiteConnection("Data Source=" + Path.Combine(clsGlobal.clsGlobal.g_ProgramDataProdFolder, "OutputWatermark.db"));
                sql_conn.Open();
                new SQLiteCommand("create table if not exists tb_option (autorun INT)", sql_conn).ExecuteNonQuery();
                new SQLiteCommand("create table if not exists tb_password (password TEXT)", sql_conn).ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                sql_conn = null;
                if (bShowMessage)
                    MessageBox.Show(clsLang.clsLang.msg_database_error + "\n\n" + ex.Message, clsLang.clsLang.msg_product_outputwatermark, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// True when the password is the stored one; while none was ever set, the empty password
        /// matches.
        /// </summary>
        public bool IsPasswordMatch(string szPassword)
        {
            if (!IsConnectionDB(true))
                return false;
            object objStored = new SQLiteCommand("select password from tb_password", sql_conn).ExecuteScalar();
            if (objStored == null)
                return szPassword.Length == 0;
            return (string)objStored == GetHash(szPassword);
        }

        public bool SavePassword(string szPassword)
        {
            if (!IsConnectionDB(true))
                return false;
            new SQLiteCommand("delete from tb_password", sql_conn).ExecuteNonQuery();
            SQLiteCommand m_command = new SQLiteCommand("insert into tb_password (password) values (@password)", sql_conn);
            m_command.Parameters.AddWithValue("@password", GetHash(szPassword));
            m_command.ExecuteNonQuery();
            return true;
        }

        private static string GetHash(string szText)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(szText))).Replace("-", "");
            }
        }
    }
}
