using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Every column of the selector that the saved selector also has (same column name) takes the
   /// saved visibility and order. The others keep theirs, and saved columns that the selector
   /// lacks are not added.
   /// </summary>
   public class wwp_columnselector_updatecolumns
   {
      public wwp_columnselector_updatecolumns( IGxContext context )
      {
         this.context = context;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_SavedColumnsSelector ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         AV8GXV1 = 1;
         while ( AV8GXV1 <= aP1_ColumnsSelector.gxTpr_Columns.Count )
         {
            AV10Column = aP1_ColumnsSelector.gxTpr_Columns.Item(AV8GXV1);
            AV9GXV2 = 1;
            while ( AV9GXV2 <= aP0_SavedColumnsSelector.gxTpr_Columns.Count )
            {
               AV11SavedColumn = aP0_SavedColumnsSelector.gxTpr_Columns.Item(AV9GXV2);
               if ( StringUtil.StrCmp(AV11SavedColumn.gxTpr_Columnname, AV10Column.gxTpr_Columnname) == 0 )
               {
                  AV10Column.gxTpr_Isvisible = AV11SavedColumn.gxTpr_Isvisible;
                  AV10Column.gxTpr_Order = AV11SavedColumn.gxTpr_Order;
               }
               AV9GXV2 = (int)(AV9GXV2+1);
            }
            AV8GXV1 = (int)(AV8GXV1+1);
         }
      }

      private int AV8GXV1 ;
      private int AV9GXV2 ;
      private SdtWWPColumnsSelector_Column AV10Column ;
      private SdtWWPColumnsSelector_Column AV11SavedColumn ;
      private IGxContext context ;
   }

}
