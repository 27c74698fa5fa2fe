/*
 * Two structured types that read from and write to XML under their XmlElement names: a selector
 * that owns one list of columns, and a column with a name, display name, visibility and Order.
 * wwp_columnsselector_add appends columns and numbers their Order.
 * wwp_columnselector_updatecolumns copies saved visibility and Order onto columns whose names
 * match. When loading, elements that the XML lacks leave the constructor's values in place.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The columns of a grid, each with its visibility and its place.
   /// </summary>
   public class SdtWWPColumnsSelector : GxUserType
   {
      /// <summary>
      /// The list is made here and never replaced. The property has no setter, so loading from XML
      /// clears and refills this same instance.
      /// </summary>
      public SdtWWPColumnsSelector( IGxContext context ) : base( context)
      {
         gxTv_SdtWWPColumnsSelector_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>();
      }

      [XmlElement(ElementName="Columns")]
      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Columns ;
         }
      }

      private GXBaseCollection<SdtWWPColumnsSelector_Column> gxTv_SdtWWPColumnsSelector_Columns ;
   }

   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      /// <summary>
      /// On load, each column of the list is built through this constructor with the context, so
      /// its signature must stay (IGxContext).
      /// </summary>
      public SdtWWPColumnsSelector_Column( IGxContext context ) : base( context)
      {
         gxTv_SdtWWPColumnsSelector_Column_Columnname = "";
         gxTv_SdtWWPColumnsSelector_Column_Displayname = "";
      }

      /// <summary>
      /// This is the key that wwp_columnselector_updatecolumns matches on. If a saved selector
      /// holds a name twice, the later entry's visibility and Order win.
      /// </summary>
      [XmlElement(ElementName="ColumnName")]
      public String gxTpr_Columnname
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Columnname ;
         }
         set {
            gxTv_SdtWWPColumnsSelector_Column_Columnname = value;
         }
      }

      [XmlElement(ElementName="DisplayName")]
      public String gxTpr_Displayname
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Displayname ;
         }
         set {
            gxTv_SdtWWPColumnsSelector_Column_Displayname = value;
         }
      }

      [XmlElement(ElementName="IsVisible")]
      public bool gxTpr_Isvisible
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
         }
         set {
            gxTv_SdtWWPColumnsSelector_Column_Isvisible = value;
         }
      }

      [XmlElement(ElementName="Order")]
      public short gxTpr_Order
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Order ;
         }
         set {
            gxTv_SdtWWPColumnsSelector_Column_Order = value;
         }
      }

      private String gxTv_SdtWWPColumnsSelector_Column_Columnname ;
      private String gxTv_SdtWWPColumnsSelector_Column_Displayname ;
      private bool gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
      private short gxTv_SdtWWPColumnsSelector_Column_Order ;
   }

}
