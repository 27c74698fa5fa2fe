/*
 * Holds the signed-in user's id. loadwwpcontext fills it from GxSignIn.UserId when the session has
 * none and keeps its XML under "WWPContext"; otherwise it restores it from that XML.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// What the session keeps of the signed-in user under "WWPContext".
   /// </summary>
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( IGxContext context ) : base( context)
      {
         gxTv_SdtWWPContext_Userid = "";
      }

      [XmlElement(ElementName="UserId")]
      public String gxTpr_Userid
      {
         get {
            return gxTv_SdtWWPContext_Userid ;
         }
         set {
            gxTv_SdtWWPContext_Userid = value;
         }
      }

      private String gxTv_SdtWWPContext_Userid ;
   }

}
