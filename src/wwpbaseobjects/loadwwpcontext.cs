using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The context that the session keeps under "WWPContext". When there is none, a new one for the
   /// signed-in user is made and kept in the session.
   /// </summary>
   public class loadwwpcontext
   {
      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
      }

      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         AV8WWPContext = new SdtWWPContext(context);
         AV9Session = context.GetSession();
         if ( StringUtil.StrCmp(AV9Session.Get("WWPContext"), "") == 0 )
         {
            AV8WWPContext.gxTpr_Userid = GxSignIn.UserId;
            AV9Session.Set("WWPContext", AV8WWPContext.ToXml());
         }
         else
         {
            AV8WWPContext.FromXml(AV9Session.Get("WWPContext"), null, "", "");
         }
         aP0_WWPContext = this.AV8WWPContext;
      }

      private SdtWWPContext AV8WWPContext ;
      private IGxSession AV9Session ;
      private IGxContext context ;
   }

}
