// Stand-in for the runtime's key source (GeneXus.Encryption): a fresh key for each session cookie,
// and the server key from the setting ServerKey.
using System;
using System.Configuration;
using System.Security.Cryptography;
namespace GeneXus.Encryption {
   public class Crypto
   {
      public static String GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using ( RandomNumberGenerator rng = RandomNumberGenerator.Create( ) )
         {
            rng.GetBytes( key);
         }
         return BitConverter.ToString( key).Replace( "-", "") ;
      }

      public static String GetServerKey( )
      {
         return ConfigurationManager.AppSettings["ServerKey"] ?? "" ;
      }
   }

}
