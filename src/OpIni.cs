/*
 * Reads one value from an INI-style text file by scanning it line by line, first for a section
 * header and then for a key inside that section.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Windows.Forms;

using System.Net.NetworkInformation;
using System.Net.Mail;


namespace dranevan
{
    class OpIni
    {
        /****************************************************
         Function:读Ini文件
         Input   :(filename)Ini文件名,(sectionName)段名,(keyName)关键字
        ****************************************************/
        public static bool readIni(string filename, string sectionName, string keyName,ref string retstring) 
        {
            string findName = "";
            try
            {
                // The first match wins, and the header must equal "[name]" exactly, with no
                // spaces. If nothing is found, retstring is unchanged and the result is false. A
                // read error puts the exception message in retstring and also returns false.
                using (StreamReader fileReader = new StreamReader(filename)) 
                {
                    string line;
                    while ((line = fileReader.ReadLine()) != null)
                    {
                        if ( line ==("["+ sectionName +"]"))
                        {
                            // Every line up to the next section header is a candidate key.
                            while ((line = fileReader.ReadLine()) != null && !line.StartsWith("["))
                            {
                                // The key is the text before the first '=', spaces included, so
                                // the line "port = 80" does not match "port".
                                findName = line.Split('=')[0];
                                if (findName.CompareTo(keyName) == 0)
                                {
                                    // The value is everything after "key=": for the line
                                    // "port=8080" and the key "port", Substring(5) gives "8080". A
                                    // line equal to the key with no '=' makes Substring throw, and
                                    // the catch reports that as failure.
                                    retstring = line.Substring(keyName.Length + 1);
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                retstring = ex.Message;
            }
            return false;
        }
    }
}
