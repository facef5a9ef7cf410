using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace PasswordsStorage
{
    //Storage.dat format: 8 bytes IV, then Triple DES (CBC, PKCS7) of the lines,
    //each line UTF-8 in Base64, joined by '\n'
    public class Cryptography3DES
    {
        public byte[] EncryptData(List<string> Data, byte[] Key)
        {
            using (TripleDES Des = TripleDES.Create())
            {
                Des.Key = Key;
                byte[] Plain = Encoding.ASCII.GetBytes(string.Join("\n", Data.ConvertAll(Line => Convert.ToBase64String(Encoding.UTF8.GetBytes(Line)))));
                byte[] Encrypted = Des.CreateEncryptor().TransformFinalBlock(Plain, 0, Plain.Length);
                byte[] Result = new byte[Des.IV.Length + Encrypted.Length];
                Des.IV.CopyTo(Result, 0);
                Encrypted.CopyTo(Result, Des.IV.Length);
                return Result;
            }
        }

        //Returns null when the key is wrong or the data is not a list of lines
        public List<string> DecryptData(byte[] Data, byte[] Key)
        {
            try
            {
                using (TripleDES Des = TripleDES.Create())
                {
                    byte[] IV = new byte[8];
                    Array.Copy(Data, IV, IV.Length);
                    byte[] Plain = Des.CreateDecryptor(Key, IV).TransformFinalBlock(Data, IV.Length, Data.Length - IV.Length);
                    List<string> Lines = new List<string>(Encoding.ASCII.GetString(Plain).Split('\n'));
                    return Lines.ConvertAll(Line => Encoding.UTF8.GetString(Convert.FromBase64String(Line)));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
