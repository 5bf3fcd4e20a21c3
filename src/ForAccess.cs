/*
 * Provides shared helpers for an Access database reached through OLE DB, plus DES encryption, MD5
 * hashing, input checks and SMTP mail. Settings and constants live in public static fields. The
 * database methods are instance members that share the one connection built in the constructor.
 * Each opens it only if it is closed and closes it again in a finally block, so no call leaves it
 * open. Query values are bound by position, so their order must match the order of the markers in
 * the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using System.Net;
using System.Net.NetworkInformation;
using System.Net.Mail;

using System.Text.RegularExpressions;

namespace dranevan
{
    class ForAccess
    {
        /// <summary>
        /// 数据库常用函数
        /// </summary>
        public OleDbConnection conn;


        public static string sf_express_name = "顺丰";
        public static string yt_express_name = "圆通";

        public static bool bFlag = false;
        public static string LoginName = "zenvoro";
        public static string LoginPwd = "YOUR_LOGIN_PASSWORD";
        public static string col_seprater = "_$%_";
        public static string rd_seprater = "_(&_";
        public static string sms_col_seprater = "_()_";
        public static string sms_rd_seprater = "_&#_";
        /// <summary>
        /// GenDESCSmsCount and DecodeDESCSmsCount use this as both the DES key and the IV. Its
        /// UTF-16 bytes must total exactly 8, so it must stay four characters long or both methods
        /// throw.
        /// </summary>
        public static string encryptKey = "KEY0";
        public static string CurVersion = "V8.23";
        public static string ip_address = "192.168.0.101";
        public static string pc_name = "workstation";
        public static string is_allowkefu_login = "0";

        public static string email_from_smtp_host = "smtp.163.com";
        public static string email_from_name = "mailuser";
        public static string email_from_name_pwd = "YOUR_MAIL_PASSWORD";
        public static string email_from_mail = "mailuser@mail.example";
        public static string email_to_mail = "support@company.example";

        /// <summary>
        /// Set when the class is first used, because static initializers run then and not at
        /// program start.
        /// </summary>
        public static DateTime last_download_dt = DateTime.Now;

        /// <summary>
        /// The .mdb file is named by a relative path, so it resolves against the process's current
        /// directory.
        /// </summary>
        public static string connectionString = "provider=Microsoft.Jet.OLEDB.4.0;data source=zenvoro.mdb;Persist Security Info=False;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";

        /// <summary>
        /// Only builds the connection object; opening is left to each database method. If the
        /// connection string cannot be parsed, the message goes to the console and conn stays null.
        /// </summary>
        public ForAccess()
        {
            try
            {
                conn = new OleDbConnection(connectionString);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
       
        /// <summary>
        /// Encrypts with DES in its default CBC mode with padding, using the UTF-16 bytes of word
        /// as both key and IV, so word must be exactly four characters. Output is raw bytes in
        /// whole 8-byte blocks: a three-character string gives 6 bytes, padded to 8. Any failure,
        /// including a wrong key length, returns null instead of throwing.
        /// </summary>
        public static byte[] EncodeString(string word, string sdata)
        {
            try
            {
                string Key = word;
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] bryKey = System.Text.Encoding.Unicode.GetBytes(Key);
                byte[] bryText = System.Text.Encoding.Unicode.GetBytes(sdata);

                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(bryKey, bryKey), CryptoStreamMode.Write);
                cs.Write(bryText, 0, bryText.Length);
                cs.FlushFinalBlock();

                return ms.ToArray();
            }
            catch (Exception ex)
            {
               string desv = ex.Message;
               return null;
            }
        }

        /// <summary>
        /// Reverses EncodeString under the same key rule and reads the decrypted bytes back as
        /// UTF-16. A wrong key or bad padding returns an empty string instead of throwing.
        /// </summary>
        public static String DecodeByte(string key, byte[] data)
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] bryKey = System.Text.Encoding.Unicode.GetBytes(key);

                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(bryKey, bryKey), CryptoStreamMode.Write);

                cs.Write(data, 0, data.Length);
                cs.FlushFinalBlock();
                return System.Text.Encoding.Unicode.GetString(ms.ToArray());
            }
            catch (Exception ex)
            {
                string ddd = ex.Message;
                return "";
            }
        }

        /*
         * 进行 DESC 加密的字符串部分
         */
        public static String GenDESCSmsCount(int sms_count)
        {
            // Same DES scheme as EncodeString but keyed by encryptKey, with the cipher bytes
            // Base64-encoded so they can be stored as text. Example: 120 becomes the 6 UTF-16
            // bytes of "120", which are padded to one 8-byte block and then become 12 Base64
            // characters. Errors are not caught here.
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] bryKey = Encoding.Unicode.GetBytes(encryptKey);
            byte[] bryText = Encoding.Unicode.GetBytes(sms_count.ToString());

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(bryKey, bryKey), CryptoStreamMode.Write);
            cs.Write(bryText, 0, bryText.Length);
            cs.FlushFinalBlock();

            return Convert.ToBase64String(ms.ToArray());
        }

        /*
         * 进行 DESC 解密的字符串部分
         */
        public static int DecodeDESCSmsCount(String companyinfo_sms)
        {
            // Inverse of GenDESCSmsCount, with nothing caught. Invalid Base64, a wrong key or a
            // padding error throws, and decrypted text that is not an integer makes int.Parse
            // throw, so callers must handle exceptions.
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] bryKey = System.Text.Encoding.Unicode.GetBytes(encryptKey);
            byte[] data = Convert.FromBase64String(companyinfo_sms);

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(bryKey, bryKey), CryptoStreamMode.Write);
            cs.Write(data, 0, data.Length);
            cs.FlushFinalBlock();
            return int.Parse(System.Text.Encoding.Unicode.GetString(ms.ToArray()));
        }

        /*
         * 发送邮件
         */
        public static bool sendMail(string from_smtp_host, string from_name, string from_name_pwd, string from_mail, string from_title, string to_mail, string strbody)
        {
            // The message is built outside the try, so a malformed sender or recipient address
            // throws to the caller. Only a failure inside Send becomes false.
            MailAddress from = new MailAddress(from_mail, from_name);
            MailMessage mail = new MailMessage();
            mail.Subject = from_title;
            mail.From = from;
            mail.To.Add(to_mail);
            mail.Body = strbody;
            mail.BodyEncoding = System.Text.Encoding.UTF8;
            mail.Priority = MailPriority.Normal;
            mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess;

            SmtpClient client = new SmtpClient();
            client.Host = from_smtp_host;
            // Default credentials are switched off so that the explicit user name and password set
            // next are the ones sent.
            client.UseDefaultCredentials = false;
            client.Credentials = new NetworkCredential(from_name, from_name_pwd);
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            try
            {
                client.Send(mail);
            }
            catch (Exception ex)
            {
                string err = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the 16-byte MD5 digest of the UTF-8 bytes as 32 lowercase hex characters, two
        /// per byte; byte 0x0A becomes "0a".
        /// </summary>
        public static string GetMd5Hash(string input)
        {
            MD5 md5 = MD5.Create();
            byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in data)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        public static string GetUploadExpressHeader(string name)
        {
            // The fixed suffix is appended before hashing, so the same name always yields the same
            // 32-character header.
            return GetMd5Hash(name + "YOUR_UPLOAD_SALT");
        }

        public static bool VerifyString(string strcode)
        {
            // Needs at least one character, all ASCII letters or digits. An empty string returns
            // false, and null makes IsMatch throw.
            Regex reg = new Regex("^[A-Za-z0-9]+$");
            return reg.IsMatch(strcode);
        }

        public static bool VerifyNumber(string strcode)
        {
            // Accepts digits only, at least one, with no sign or decimal point, so "-5" and ""
            // both fail.
            Regex reg = new Regex("^[0-9]+$");
            return reg.IsMatch(strcode);
        }

        public static byte[] ResultToUTF8Array(string strContent)
        {
            // Null is passed through as null instead of throwing.
            if (strContent == null)
                return null;
            return Encoding.UTF8.GetBytes(strContent);
        }

        public string UTF8ArrayToString(byte[] arrayContent)
        {
            if (arrayContent == null)
                return null;
            return Encoding.UTF8.GetString(arrayContent);
        }

        /// <summary>
        /// Inserts one fchguid row holding the result text as UTF-8 bytes, an upload flag of 0 and
        /// the current time. OLE DB ignores the @ names and binds by position, so the array order
        /// must match the column list. Any exception returns false with its message dropped.
        /// </summary>
        public bool saveFchGuid(string guid, string strResult, string producttype, string jxs, int score, int count)
        {
            try
            {
                string sql = "insert into fchguid(fchguid_guid,fchguid_data,fchguid_isupload,fchguid_scan_date,fchguid_producttype,fchguid_jxs,fchguid_score,fchguid_count) values(@fchguid_guid,@fchguid_data,@fchguid_isupload,@fchguid_scan_date,@fchguid_producttype,@fchguid_jxs,@fchguid_score,@fchguid_count)";
                OleDbParameter[] parms = new OleDbParameter[8];
                parms[0] = new OleDbParameter("@fchguid_guid", OleDbType.VarChar);
                parms[0].Value = guid;
                parms[1] = new OleDbParameter("@fchguid_data", OleDbType.Binary);
                parms[1].Value = ResultToUTF8Array(strResult);
                parms[2] = new OleDbParameter("@fchguid_isupload", OleDbType.Integer);
                parms[2].Value = 0;
                parms[3] = new OleDbParameter("@fchguid_scan_date", OleDbType.Date);
                parms[3].Value = DateTime.Now.ToString();
                parms[4] = new OleDbParameter("@fchguid_producttype", OleDbType.VarChar);
                parms[4].Value = producttype;
                parms[5] = new OleDbParameter("@fchguid_jxs", OleDbType.VarChar);
                parms[5].Value = jxs;
                parms[6] = new OleDbParameter("@fchguid_score", OleDbType.Integer);
                parms[6].Value = score;
                parms[7] = new OleDbParameter("@fchguid_count", OleDbType.Integer);
                parms[7].Value = count;

                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddRange(parms);

                if (conn.State == ConnectionState.Closed)
                    conn.Open();

                // ExecuteNonQuery returns the affected row count, which is 1 for this insert; only
                // -1 is treated as failure.
                if (cmd.ExecuteNonQuery() == -1)
                    return false;
            }
            catch (Exception ex)
            {
                string err = ex.Message;
                return false;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
            return true;
        }

        /// <summary>
        /// Follows the same pattern as saveFchGuid for tuihuoguid: guid, current time and count are
        /// bound in that order.
        /// </summary>
        public bool saveTuihuoGuid(string guid, int count)
        {
            try
            {
                string sql = "insert into tuihuoguid(tuihuoguid_guid,tuihuoguid_date,tuihuoguid_count) values(@tuihuoguid_guid,@tuihuoguid_date,@tuihuoguid_count)";
                OleDbParameter[] parms = new OleDbParameter[3];
                parms[0] = new OleDbParameter("@tuihuoguid_guid", OleDbType.VarChar);
                parms[0].Value = guid;
                parms[1] = new OleDbParameter("@tuihuoguid_date", OleDbType.Date);
                parms[1].Value = DateTime.Now.ToString();
                parms[2] = new OleDbParameter("@tuihuoguid_count", OleDbType.Integer);
                parms[2].Value = count;

                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddRange(parms);

                if (conn.State == ConnectionState.Closed)
                    conn.Open();

                if (cmd.ExecuteNonQuery() == -1)
                    return false;
            }
            catch (Exception ex)
            {
                string err = ex.Message;
                return false;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
            return true;
        }

        /// <summary>
        /// Values bind in order to the ? markers. Nothing is caught here: an Open failure throws
        /// before the try, and a Fill error propagates after the finally has closed the connection.
        /// </summary>
        public DataSet getDataSet(string sqlcmd, params object[] values)
        {
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            if (conn.State == ConnectionState.Closed)
                conn.Open();

            OleDbCommand cmd = new OleDbCommand(sqlcmd, conn);
            cmd.CommandType = CommandType.Text;
            foreach (object value in values)
                cmd.Parameters.AddWithValue("?", value);
            adapter.SelectCommand = cmd;

            DataSet ds = new DataSet();
            try
            {
                adapter.Fill(ds);
            }
            finally
            {
                conn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Runs any non-query with ? markers bound in the order of values. retError is written only
        /// when an exception occurs and is left unchanged on success.
        /// </summary>
        public bool insertData(string sqlcmd, ref string retError, params object[] values)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand(sqlcmd, conn);
                foreach (object value in values)
                    cmd.Parameters.AddWithValue("?", value);
                if (conn.State == ConnectionState.Closed)
                    conn.Open();

                if (cmd.ExecuteNonQuery() == -1)
                    return false;
            }
            catch (Exception ex)
            {
                retError = ex.Message;
                return false;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
            return true;
        }
    }
}
