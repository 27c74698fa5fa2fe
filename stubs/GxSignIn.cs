// Stand-in for the sign-in service, which is not rebuilt here. The signed-in user's id and the
// permissions that user holds come from the settings SignInUserId and SignInPermissions (a
// comma-separated list). A test may set both fields for its own calls; nothing else grants a
// permission.
using System;
using System.Configuration;
using System.Linq;
namespace GeneXus.Security {
   public class GxSignIn
   {
      public static String UserId = ConfigurationManager.AppSettings["SignInUserId"] ?? "" ;
      public static String Permissions = ConfigurationManager.AppSettings["SignInPermissions"] ?? "" ;

      public static bool IsAuthorized( String key )
      {
         return ! String.IsNullOrEmpty( UserId) && Permissions.Split( ',').Select( p => p.Trim( )).Contains( key) ;
      }
   }

}
