using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Text that a spreadsheet would take for a formula (it starts with =, +, - or @) gets a
   /// leading '; other text passes unchanged.
   /// </summary>
   public class wwp_export_securetext
   {
      public wwp_export_securetext( IGxContext context )
      {
         this.context = context;
      }

      public void execute( String aP0_Text ,
                           out String aP1_SecureText )
      {
         this.AV8Text = aP0_Text ?? "";
         if ( ( StringUtil.Len( AV8Text) > 0 ) && ( "=+-@".IndexOf( AV8Text[0]) >= 0 ) )
         {
            AV9SecureText = "'" + AV8Text;
         }
         else
         {
            AV9SecureText = AV8Text;
         }
         aP1_SecureText = this.AV9SecureText;
      }

      private String AV8Text ;
      private String AV9SecureText ;
      private IGxContext context ;
   }

}
