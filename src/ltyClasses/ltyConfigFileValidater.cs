using System;
using System.Xml;
using System.IO;
using System.Data.SQLite;
using System.Data.OleDb;
using Liberty.ssClasses;


using ltyEncryption;



namespace Liberty.ltyClasses
{
    public class ltyConfigFileValidater
    {
        public enum CONFIG_FILE_FORMAT
        {
            E_PlainTextXML,         //Standard Liberty Plain text XML configuration file 
            E_EncryptedXML,         //Standard Liberty encrypted XML configuration file
            E_SQLiteDatabase,	    //SQL Lite configuration file
            E_ExcelXls,				//Excel config file
            E_Invalid,				//not a valid configuration file
            E_ClearXML = E_PlainTextXML,	//the save dialog's name for the plain text XML file
        }

        /// <summary>
        /// Validity is signalled only by returning without an exception. A file that loads as plain
        /// XML is never decrypted.
        /// </summary>
        public static void IsXMLValidLtyConfigXML(string fileName)
        {
            string strDestFileName;
            XmlDocument xmlDoc = new XmlDocument();
            ///
            /// Attempt to open the file using xmlDoc.Load, if this succeeds then
            /// the file is a plain text XML document. Otherwise attempt to decrypt the 
            /// document and check XML contents.
            /// 
            try
            {
                xmlDoc.Load(fileName); //Attempt to load the Plain Text XML file...                      
            }
                    //If the load fails then attempt to decrypt the input file to a file of the same name
                    //but with the additional extension .pt
            catch
            {
                    // Any failure of the plain load leads here, not only malformed XML. The
                    // decrypted copy is written beside the input as the file name plus ".pt".
                    strDestFileName = fileName + ".pt";
                    //Attempt to decrypt the input file
                    ltyEncryption.ltyEncrypt.DecryptFile(fileName, strDestFileName, ltyGlobalConfig.gcPkArray, ltyGlobalConfig.gcIVArray, ltyGlobalConfig.gcCipherMode, ltyGlobalConfig.gcPaddingMode);

                    // DecryptFile is outside this try, so its exceptions propagate unwrapped and
                    // skip the cleanup below. In debug mode the ".pt" copy is left on disk.
                    try
                    {                        
                        xmlDoc.Load(strDestFileName); //Attempt to load the decrypted input file
                    }
                    //If the second load fails then it implies something has gone wrong with the decryption process.
                    //There is no need to check the result of DecryptFile for a successfull decryption attempt since
                    // it throws an exception if the decryption fails. However the decryption process may well have generated
                    // erroneous ouput e.g. due to a supplied incorrect password, this will generate an exection on the second xmlDoc.load
                    // attempt
                    catch (Exception ex)
                    {
                        // The full exception text, including its stack trace, is appended to the
                        // message.
                        throw new Exception("Sorry the file you are attempting to open is either invalid or corrupt.\r\nErrror - \\r\n" + ex.ToString());
                    }
                    finally
                    {
                        //The decrypted output file is only required in memory, once loaded by
                        //the xmlDoc class this file should be deleted.
                        if (File.Exists(strDestFileName) && (!ltyGlobalConfig.gcDebugModeEnabled))
                            File.Delete(strDestFileName);
                    }                              
            }       		
        }

        /// <summary>
        /// Checks whether the xml file passed in is encrypted or not. Since we are checking to see if it
        /// is an encrypted file we do not need the password parameter since the configured key is used.
        /// </summary>
        public static bool IsXMLDocumentEncrypted(string fileName)
        {
            // Returns false for plain XML and true only when the decrypted copy parses. Any other
            // outcome throws instead of returning false.
            bool blnIsXMLEncrypted = false;
            string strDestFileName;
            XmlDocument xmlDoc = new XmlDocument();

            try
            {
                xmlDoc.Load(fileName); //Attempt to load the Plain Text XML file...                      
                blnIsXMLEncrypted = false;
            }
            //If the load fails then attempt to decrypt the input file to a file of the same name
            //but with the additional extension .pt
            catch
            {
                strDestFileName = fileName + ".pt";
                //Attempt to decrypt the input file
                ltyEncryption.ltyEncrypt.DecryptFile(fileName, strDestFileName, ltyGlobalConfig.gcPkArray, ltyGlobalConfig.gcIVArray, ltyGlobalConfig.gcCipherMode, ltyGlobalConfig.gcPaddingMode);

                // As above, decryption errors escape uncaught and skip the cleanup, and debug mode
                // keeps the ".pt" copy.
                try
                {
                    xmlDoc.Load(strDestFileName); //Attempt to load the decrypted input file
                    blnIsXMLEncrypted = true;
                }
                //If the second load fails then it implies something has gone wrong with the decryption process.
                //There is no need to check the result of DecryptFile for a successfull decryption attempt since
                // it throws an exception if the decryption fails. However the decryption process may well have generated
                // erroneous ouput e.g. due to a supplied incorrect password, this will generate an exection on the second xmlDoc.load
                // attempt
                catch (Exception)
                {
                    // The inner exception is discarded, so callers see only this message.
                    throw new Exception("Sorry the file you are attempting to open is either invalid or corrupt.");
                }
                finally
                {
                    //The decrypted output file is only required in memory, once loaded by
                    //the xmlDoc class this file should be deleted.
                    if (File.Exists(strDestFileName) && (!ltyGlobalConfig.gcDebugModeEnabled))
                        File.Delete(strDestFileName);
                }
            }
            return blnIsXMLEncrypted;
        }
                
                        
                
    }
}
