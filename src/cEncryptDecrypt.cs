using System;
using System.Security.Cryptography;
using System.Text;

namespace ScreenRecorder
{
    class cEncryptDecrypt
    {
        /// <summary>
        /// Must be set before Encrypt or Decrypt is called; TripleDES takes a 16- or 24-byte key.
        /// </summary>
        private byte[] m_EncKey;
        internal byte[] EncKey
        {
            get { return m_EncKey; }
            set { m_EncKey = value; }
        }

        /// <summary>
        /// To encrypt the given string input
        /// </summary>
        /// <param name="sInputText">input text</param>
        /// <returns>returns a encoded string</returns>
        internal string Encrypt(string sInputText)
        {
            string sRetVal = string.Empty;

            //Create the TripleDES service provider
            TripleDESCryptoServiceProvider oCryptoSP = new TripleDESCryptoServiceProvider();

            // after processing, try will trasfer control to finally
            try
            {

                byte[] Results = null;
                
                // The Key setter throws on null or on any other length. The finally block still
                // clears the provider, and the exception reaches the caller.
                oCryptoSP.Key = this.EncKey;

                //Set the mode, Padding and encoding
                oCryptoSP.Mode = CipherMode.ECB;
                // ECB uses no IV, so the key alone is enough to decrypt, and equal inputs give
                // equal output. PKCS7 always pads up to a whole 8-byte block. For example, 5 UTF-8
                // bytes and an empty string both become 8 bytes, which is 12 Base64 characters,
                // while 8 bytes become 16, which is 24 characters.
                oCryptoSP.Padding = PaddingMode.PKCS7;

                //Convert the input string to a byte array
                byte[] DataToEncrypt = UTF8Encoding.UTF8.GetBytes(sInputText);
                
                //Create the encryptor
                ICryptoTransform oEncryptor = oCryptoSP.CreateEncryptor();

                //Encrypt the input
                Results = oEncryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);

                //Return the encrypted string
                sRetVal = Convert.ToBase64String(Results);
            }
            finally
            {
                // Clear the object created
                oCryptoSP.Clear();
            }

            return sRetVal;
        }

        /// <summary>
        /// To decrypt the given string
        /// </summary>
        /// <param name="sInputText">string to decrypt</param>
        /// <returns>decoded string</returns>
        internal string Decrypt(string sInputText)
        {
            string sRetVal = string.Empty;

            //Create the TripleDES service provider
            TripleDESCryptoServiceProvider oCryptoSP = new TripleDESCryptoServiceProvider();

            // after processing, try will trasfer control to finally
            try
            {
                byte[] Results = null;

                oCryptoSP.Key = this.EncKey;

                //Set the mode, Padding and encoding
                oCryptoSP.Mode = CipherMode.ECB;
                // Mode and padding must match Encrypt. Invalid Base64 or a byte length that is not
                // a multiple of 8 throws, and a wrong key typically fails the padding check.
                oCryptoSP.Padding = PaddingMode.PKCS7;

                //Convert the given string to decrypt into a byte array
                byte[] DataToDecrypt = Convert.FromBase64String(sInputText);

                //Create the decryptor
                ICryptoTransform oDecryptor = oCryptoSP.CreateDecryptor();

                //Decrypt the input
                Results = oDecryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);

                //Return the decrypted string
                sRetVal = UTF8Encoding.UTF8.GetString(Results);
                
            }
            finally
            {
                // Clear the object created
                oCryptoSP.Clear();
            }

            return sRetVal;
        }
    }
}
