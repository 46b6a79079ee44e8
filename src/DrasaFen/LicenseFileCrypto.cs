using System;
using System.Data;
using System.Web;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace DrasaFen
{
	//
	// ** Rijndael Encryption/Decryption Class
	//
    // Examples
    // A.  string pass = LicenseFileCrypto.Decrypt(str, "stringTodecrypt");
    // B.  byte[] bytes = LicenseFileCrypto.Decrypt(InByte, Password);
    // C.  LicenseFileCrypto.Decrypt(fileToDecrypt, fileDecryptedWillBecome, MyEncryptionPassword);
	//
	public class LicenseFileCrypto
	{
		// Decrypt a byte array into a byte array using a key and an IV 
		public static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
		{           
			MemoryStream ms = new MemoryStream();           
			Rijndael alg = Rijndael.Create();           
			alg.Key = Key;            
			alg.IV = IV;            
			CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);            
			cs.Write(cipherData, 0, cipherData.Length);            
			cs.Close();            
			byte[] decryptedData = ms.ToArray();            
			return decryptedData;       
		}   

		// Decrypt a base64 string into a string using a password
        public static string Decrypt(string cipherText, string Password)
		{
			byte[] cipherBytes = Convert.FromBase64String(cipherText);            
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte []{0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00});

			byte[] decryptedData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));                      
			return Encoding.Unicode.GetString(decryptedData);
		}

		// Encrypt a string into a base64 string using a password; Decrypt(string, string) reverses it
		public static string Encrypt(string clearText, string Password)
		{
			byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte []{0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00});
			MemoryStream ms = new MemoryStream();
			Rijndael alg = Rijndael.Create();
			alg.Key = pdb.GetBytes(32);
			alg.IV = pdb.GetBytes(16);
			CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
			cs.Write(clearBytes, 0, clearBytes.Length);
			cs.Close();
			return Convert.ToBase64String(ms.ToArray());
		}

		// Decrypt a byte array into a byte array using a password               
		public static byte[] Decrypt(byte[] cipherData, string Password)
		{
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte []{0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00});
			return  Decrypt(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));
		}


        /// <summary>        
        /// Decrypt a file into another file using a password       
        /// </summary>      
        public static void Decrypt(string fileIn, string fileOut, string Password)
		{   
			// First we are going to open the file streams 
			FileStream fsIn = new FileStream(fileIn, FileMode.Open, FileAccess.Read);            
			FileStream fsOut = new FileStream(fileOut, FileMode.OpenOrCreate, FileAccess.Write);            

			// Then we are going to derive a Key and an IV from the Password and create an algorithm  
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte []{0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00});           
			Rijndael alg = Rijndael.Create();          
			alg.Key = pdb.GetBytes(32);            
			alg.IV = pdb.GetBytes(16);           
			CryptoStream cs = new CryptoStream(fsOut, alg.CreateDecryptor(), CryptoStreamMode.Write);            
			int bufferLen = 4096;           
			byte[] buffer = new byte[bufferLen];            
			int bytesRead;            
			do
			{               
				// read a chunk of data from the input file                
				bytesRead = fsIn.Read(buffer, 0, bufferLen);                
				cs.Write(buffer, 0, bytesRead);            
			} while(bytesRead != 0);    
			// close everything            
			cs.Close(); // this will also close the unrelying fsOut stream            
			fsIn.Close();        
		}
	}
}
