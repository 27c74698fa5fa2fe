/*
 * Builds a new column from the arguments and appends it to the selector's list, numbering its
 * Order after the list's current last item.
 */
using GeneXus.Application;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Appends a column with the given name, display name and visibility; its Order is one past
   /// the selector's last.
   /// </summary>
   public class wwp_columnsselector_add
   {
      public wwp_columnsselector_add( IGxContext context )
      {
         this.context = context;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           String aP1_ColumnName ,
                           String aP2_Category ,
                           String aP3_DisplayName ,
                           bool aP4_IsVisible ,
                           String aP5_Tooltip )
      {
         AV8Column = new SdtWWPColumnsSelector_Column(context);
         AV8Column.gxTpr_Columnname = aP1_ColumnName;
         AV8Column.gxTpr_Displayname = aP3_DisplayName;
         AV8Column.gxTpr_Isvisible = aP4_IsVisible;
         AV9Count = aP0_ColumnsSelector.gxTpr_Columns.Count;
         // Order follows the last item in the list, not the largest Order. For example, Orders 1,
         // 5, 2 give 3, and an empty list gives 1.
         AV8Column.gxTpr_Order = (short)(( AV9Count == 0 ) ? 1 : aP0_ColumnsSelector.gxTpr_Columns.Item(AV9Count).gxTpr_Order+1);
         aP0_ColumnsSelector.gxTpr_Columns.Add(AV8Column);
      }

      private int AV9Count ;
      private SdtWWPColumnsSelector_Column AV8Column ;
      private IGxContext context ;
   }

}
