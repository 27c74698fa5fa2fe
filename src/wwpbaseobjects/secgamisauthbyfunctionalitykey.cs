/*
 * Passes the functionality key to GxSignIn.IsAuthorized and returns its answer through the out
 * parameter, asking GxSignIn again on each call.
 */
using GeneXus.Application;
using GeneXus.Security;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Tells whether the signed-in user holds the permission named by the functionality key.
   /// </summary>
   public class secgamisauthbyfunctionalitykey
   {
      public secgamisauthbyfunctionalitykey( IGxContext context )
      {
         this.context = context;
      }

      public void execute( String aP0_FunctionalityKey ,
                           out bool aP1_IsAuthorized )
      {
         this.AV8FunctionalityKey = aP0_FunctionalityKey;
         AV9IsAuthorized = GxSignIn.IsAuthorized( AV8FunctionalityKey);
         aP1_IsAuthorized = this.AV9IsAuthorized;
      }

      private String AV8FunctionalityKey ;
      private bool AV9IsAuthorized ;
      private IGxContext context ;
   }

}
