using System;
using System.IO;
using System.Collections.Generic;

using System.Security.Cryptography;




namespace Norvevo.Pc.Liberty.Feature.Database
{
    public class LibertyCryptoStream
    {
        /// <summary>
        /// Builds a fresh cipher on every call. Each encrypt or decrypt stream gets its own
        /// algorithm instance and transform.
        /// </summary>
        private static SymmetricAlgorithm createSymmetricAlgorithm()
        {
            SymmetricAlgorithm algorithm = new RijndaelManaged()
            {
                BlockSize = 128,
                KeySize = 256,
                Padding = PaddingMode.PKCS7,
                Mode = CipherMode.ECB,
                Key = toArray(data(), 0)
            };
            return algorithm;
        }

        internal static IEnumerable<byte> data()
        {
            // KEY_MATERIAL_PLACEHOLDER: 66 bytes, every second one forms the key.
            for (int ndx = 0; ndx < 66; ndx++)
            {
                yield return 0;
            }
        }

        /// <summary>
        /// Keeps the items whose position modulo 2 equals keyIndex, reverses them and drops the
        /// last. With 66 items and keyIndex 0, positions 0,2,…,64 give 33 bytes; reversed, the last
        /// is position 0, leaving 32 bytes for KeySize 256.
        /// </summary>
        internal static byte[] toArray(IEnumerable<byte> data, int keyIndex)
        {
            List<byte> list = new List<byte>();
            int index=0;
            foreach(byte item in data)
            {
                if(index++ % 2 == keyIndex)
                {
                    list.Add(item);
                }
            }
            list.Reverse();
            // Throws when no item was kept, e.g. empty data or a keyIndex other than 0 or 1.
            list.RemoveAt(list.Count - 1);
            return list.ToArray();
        }

        /// <summary>
        /// Create a cipher stream to encrypt with
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static CryptoStream createEncryptionStream(Stream stream)
        {
            SymmetricAlgorithm algorithm = createSymmetricAlgorithm();

            ICryptoTransform transform = algorithm.CreateEncryptor();
                
            // In write mode the final padded block is only written when the CryptoStream is
            // flushed with FlushFinalBlock or disposed.
            return new CryptoStream(stream, transform, CryptoStreamMode.Write);
        }

        /// <summary>
        /// Create a cipher stream to decrypt with
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static CryptoStream createDecryptionStream(Stream stream)
        {
            SymmetricAlgorithm algorithm = createSymmetricAlgorithm();

            ICryptoTransform transform = algorithm.CreateDecryptor();

            return new CryptoStream(stream, transform, CryptoStreamMode.Read);
        }

        /// <summary>
        /// Given an encrypted stream of data, returns a memory stream with decrypted information
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static Stream decrypt(Stream stream)
        {
            // create a decryption algorithm
            using (CryptoStream cSteam = createDecryptionStream(stream))
            {
                // The buffer is sized from stream.Length, so the input stream must support Length.
                // PKCS7 ciphertext is never shorter than its plaintext, so the buffer is large
                // enough.
                byte[] bytes = new byte[stream.Length];
                int decBytes = cSteam.Read(bytes, 0, bytes.Length);

                // Only the decBytes bytes read are exposed. The result is a new stream, not the
                // input stream.
                return new MemoryStream(bytes, 0, decBytes);
            }
        }
    } // End class LibertyCryptoStream
} // end namespace Norvevo.Pc.Liberty.Feature.Database
