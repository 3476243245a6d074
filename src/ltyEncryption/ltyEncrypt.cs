/*
 * Static helpers that encrypt and decrypt strings, byte buffers, streams and files with Rijndael,
 * using a key, IV and cipher mode supplied by the caller. EncryptData and EncryptBuffer prefix the
 * ciphertext with a 4-byte IV length and the IV itself, and DecryptData reads that prefix back.
 * The stream and file methods write and read bare ciphertext with no prefix, so output from one
 * family cannot be read by the other. Pump is the copy loop shared by the stream-based decryptors.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace ltyEncryption
{
    class ltyEncrypt
    {
        /// <summary>
        /// Encodes plainText as UTF-16, encrypts it with PKCS7 padding at the default 128-bit block
        /// size and returns Base64 of the IV length, the IV and the ciphertext. Example: "Hello" is
        /// 10 bytes padded to 16, so with a 16-byte IV the buffer is 4 + 16 + 16 = 36 bytes, or 48
        /// Base64 characters.
        /// </summary>
        public static string EncryptData(byte[] key, byte[] iv, CipherMode mode, string plainText)
        {
            // Convert the plaintext string to a byte array.
            byte[] plainBytes = System.Text.Encoding.Unicode.GetBytes(plainText);

            // Create the stream.    
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // Create the encoder to write to the stream.    
            RijndaelManaged aes = new RijndaelManaged();
            aes.Mode = mode;
            aes.Padding = PaddingMode.PKCS7;

            //write our initialization vector to the memory stream first
            ms.Write(System.BitConverter.GetBytes(iv.Length), 0, 4);
            // The IV follows its 4-byte length, which is written in the machine's byte order
            // (little-endian on x86); DecryptData reads both back in the same order.
            ms.Write(iv, 0, iv.Length);

            string returnVal = "";
            using (ICryptoTransform encryptor = aes.CreateEncryptor(key, iv))
            {
                System.Security.Cryptography.CryptoStream encStream = new System.Security.Cryptography.CryptoStream(ms, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
                encStream.Write(plainBytes, 0, plainBytes.Length);
                // FlushFinalBlock writes the padded last block into ms before ToArray copies it;
                // without it, the final block would be missing from the result.
                encStream.FlushFinalBlock();
                byte[] encryptedData = ms.ToArray();
                ms.Close();
                encStream.Close();
                returnVal = System.Convert.ToBase64String(encryptedData);

                int type = returnVal.Length;


            }
            return returnVal;
        }
        /// <summary>
        /// Uses the same framing as EncryptData, but takes and returns raw bytes, with no text
        /// encoding or Base64.
        /// </summary>
        public static void EncryptBuffer(byte[] inputBuffer, out byte[] outputBuffer, byte[] key, byte[] iv, CipherMode mode)
        {
            // Create the stream.    
            RijndaelManaged aes = new RijndaelManaged();
            aes.Mode = mode;
            aes.Padding = PaddingMode.PKCS7;
            MemoryStream ms = new MemoryStream();
            //write our initialization vector to the memory stream first
            ms.Write(System.BitConverter.GetBytes(iv.Length), 0, 4);
            ms.Write(iv, 0, iv.Length);

            using (ICryptoTransform encryptor = aes.CreateEncryptor(key, iv))
            {
                System.Security.Cryptography.CryptoStream encStream = new System.Security.Cryptography.CryptoStream(ms, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
                encStream.Write(inputBuffer, 0, inputBuffer.Length);
                encStream.FlushFinalBlock();
                outputBuffer = ms.ToArray();
                ms.Close();
                encStream.Close();
            }
        }
        /// <summary>
        /// Reverses EncryptData. The IV stored at the front of the data is read into the caller's
        /// iv array, overwriting it, and that array then drives the decryptor, so it must be at
        /// least as long as the stored IV.
        /// </summary>
        public static string DecryptData(byte[] key, byte[] iv, CipherMode mode, string encryptedData)
        {

            string returnVal = "";
            // Create the decoder to read from the stream.    
            RijndaelManaged aes = new RijndaelManaged();
            aes.Mode = mode;
            aes.Padding = PaddingMode.PKCS7;
            //the received encrypted data needs to be base64 decoded
            byte[] decString =System.Convert.FromBase64String(encryptedData);
            
            System.IO.MemoryStream ms = new System.IO.MemoryStream(decString);
            Int32 ivLength = BitConverter.ToInt32(decString, 0);
            ms.Position = 4;
            // After this read, ms sits at 4 + ivLength, where the ciphertext begins, so the
            // CryptoStream reads only ciphertext.
            ms.Read(iv, 0, ivLength);

            using (ICryptoTransform decryptor = aes.CreateDecryptor(key, iv))
            {
                System.Security.Cryptography.CryptoStream encStream = new System.Security.Cryptography.CryptoStream(ms, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);

                MemoryStream save = new MemoryStream();
                byte[] buffer = new byte[2048];
                int length = 0;
                while (true)
                {
                    int nRead = encStream.Read(buffer, 0, buffer.Length);
                    if (nRead == 0) break;

                    save.Write(buffer, 0, nRead);
                    length += nRead;
                }
                save.Flush();
                save.Seek(0, System.IO.SeekOrigin.Begin);
                // GetBuffer returns the whole internal buffer, which can be longer than the data,
                // so only the counted length bytes are decoded as UTF-16.
                returnVal = Encoding.Unicode.GetString(save.GetBuffer(), 0, length);
                encStream.Close();

            }
            return returnVal;
        }
       

        /// <summary>
        /// Decrypts fsCiphertext from its current position into fsPlainText, writing at that
        /// stream's position and leaving it at the end; callers must seek fsPlainText to 0 before
        /// reading. No IV prefix is expected.
        /// </summary>
        public static void DecryptStream(Stream fsCiphertext, ref MemoryStream fsPlainText, byte[] sKey, byte[] sIV, CipherMode cipherMode, PaddingMode paddingMode)
        {
            Rijndael aes = Rijndael.Create();
            aes.Key = sKey;
            aes.IV = sIV;
            aes.Padding = paddingMode;
            aes.Mode = cipherMode;
            // Create a decrytor to perform the stream transform.
            ICryptoTransform desdecrypt = aes.CreateDecryptor();

            CryptoStream csDecrypt = new CryptoStream(fsCiphertext, desdecrypt, CryptoStreamMode.Read);
            Pump(csDecrypt, fsPlainText);
            csDecrypt.Flush();
            fsPlainText.Flush();
        }

        /// <summary>
        /// Rewinds fsPlaintext and encrypts all of it into fsCiphertext with no IV prefix. The
        /// CryptoStream is not closed, so fsCiphertext stays open and remains the caller's to
        /// close.
        /// </summary>
        public static void EncryptStream(MemoryStream fsPlaintext, Stream fsCiphertext, byte[] sKey, byte[] sIV, CipherMode cipherMode, PaddingMode paddingMode)
        {
            Rijndael Aes = Rijndael.Create();
            Aes.Mode = cipherMode;
            Aes.Key = sKey;
            Aes.IV = sIV;
            Aes.Padding = paddingMode;
            ICryptoTransform encryptor = Aes.CreateEncryptor();
            CryptoStream encStream = new CryptoStream(fsCiphertext, encryptor, CryptoStreamMode.Write);
            byte[] buffer = new byte[fsPlaintext.Length];
            fsPlaintext.Position = 0;
            fsPlaintext.Read(buffer, 0, buffer.Length);

            // Write the cryptographic stream to the output file
            encStream.Write(buffer, 0, buffer.Length);

            // Flush the results from the cryptographic stream
            encStream.Flush();

            // FlushFinalBlock writes the padding block; Flush alone does not emit it.
            encStream.FlushFinalBlock();
        }

        /// <summary>
        /// The output file is created or truncated before decryption starts, so an exception
        /// partway through leaves whatever was written up to that point.
        /// </summary>
        public static void DecryptFile(string sInputFilename, string sOutputFilename, byte[] sKey, byte[] sIV, CipherMode cipherMode, PaddingMode paddingMode)
        {
            Rijndael aes = Rijndael.Create();
            aes.Key = sKey;
            aes.IV = sIV; 
            aes.Padding = paddingMode;
            aes.Mode = cipherMode;
            
            using (FileStream fsCrypt = new FileStream(sInputFilename, FileMode.Open, FileAccess.Read))
            {
                ICryptoTransform desdecrypt = aes.CreateDecryptor();

                CryptoStream csDecrypt = new CryptoStream(fsCrypt, desdecrypt, CryptoStreamMode.Read);

                using (FileStream fsOut = new FileStream(sOutputFilename, FileMode.Create, FileAccess.ReadWrite))
                {
                    Pump(csDecrypt, fsOut);
                    fsOut.Flush();
                }
                csDecrypt.Close();
            }
        }

        /// <summary>
        /// Reads the whole input file into memory with one Read call and writes it through the
        /// encryptor. Closing the CryptoStream writes the final padded block and also closes
        /// fsCiphertext.
        /// </summary>
        public static void EncryptFile(string sInputFilename, string sOutputFilename, byte[] sKey, byte[] sIV, CipherMode cipherMode, PaddingMode paddingMode)
        {
            Rijndael Aes = Rijndael.Create();
            Aes.Mode = cipherMode;
            Aes.Key = sKey;
            Aes.IV = sIV;
            Aes.Padding = paddingMode;
            FileStream fsPlaintext = new FileStream(sInputFilename, FileMode.Open, FileAccess.Read);
            FileStream fsCiphertext = new FileStream(sOutputFilename, FileMode.Create, FileAccess.Write);
            ICryptoTransform encryptor = Aes.CreateEncryptor();
            CryptoStream encStream = new CryptoStream(fsCiphertext, encryptor, CryptoStreamMode.Write);
            byte[] buffer = new byte[fsPlaintext.Length];
            fsPlaintext.Read(buffer, 0, buffer.Length);

            // Write the cryptographic stream to the output file
            encStream.Write(buffer, 0, buffer.Length);

            // Close the cryptographic stream
            encStream.Close();

            // Close the files
            fsPlaintext.Close();
            fsCiphertext.Close();
        }
        /// <summary>
        /// Despite the name, Mode and Padding are left at the Rijndael defaults, CBC and PKCS7. Key
        /// and IV are the ASCII bytes of the strings, so the key must be 16, 24 or 32 characters
        /// and the IV 16, or the setters throw.
        /// </summary>
        public static string DecryptDataECB(string sInputData, string sKey, string sIV)
        {
            Rijndael Aes = Rijndael.Create();
            Aes.Key = Encoding.ASCII.GetBytes(sKey);
            Aes.IV = Encoding.ASCII.GetBytes(sIV);
            // Code page 28591 (ISO-8859-1) maps each character from 0 to 255 to one byte of the
            // same value, so a string carrying raw ciphertext bytes turns back into those bytes.
            Stream fsEncrypt = new MemoryStream(Encoding.GetEncoding(28591).GetBytes(sInputData));
            ICryptoTransform desdecrypt = Aes.CreateDecryptor();

            CryptoStream csEncrypt = new CryptoStream(fsEncrypt, desdecrypt, CryptoStreamMode.Read);
            // StreamReader decodes the plaintext as UTF-8 by default, detecting a byte order mark
            // if one is present.
            StreamReader csrDecrypt = new StreamReader(csEncrypt);
            string sRtn = csrDecrypt.ReadToEnd();
            return sRtn;
        }
        /// <summary>
        /// Copies in 1024-byte chunks until Read returns 0; it neither flushes nor closes either
        /// stream.
        /// </summary>
        private static void Pump(Stream input, Stream output)
        {
            byte[] bytes = new byte[1024];
            int n;
            while ((n = input.Read(bytes, 0, 1024)) != 0)
            {
                output.Write(bytes, 0, n);
            }
        }
    }
}
