using GeneXus.Application;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The signed-in user's stored column state for a key, "" when there is none. It is stored as a
   /// grid state is, so loadgridstate's cursor reads it.
   /// </summary>
   public class loadcolumnsselectorstate
   {
      public loadcolumnsselectorstate( IGxContext context )
      {
         this.context = context;
      }

      public void execute( String aP0_ColumnsSelectorKey ,
                           out String aP1_ColumnsSelectorXML )
      {
         new loadgridstate(context ).execute( aP0_ColumnsSelectorKey, out aP1_ColumnsSelectorXML) ;
      }

      private IGxContext context ;
   }

}
