/*
 * Three structured types that read from and write to XML under their XmlElement names. The grid
 * state has an OrderedBy number, an OrderedDsc flag and two lists it owns. A title filter has a
 * name, a value and an upper end. A dynamic filter has a selection, an operator number, a value
 * and an upper end. The lists are made in the constructor and filled in place on load, one new
 * item per child element. Values that the XML lacks keep their defaults: "" for text, 0 for
 * numbers and false for the flag.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The state of a grid that a user keeps: its sort, its title filters and its dynamic filters.
   /// </summary>
   public class SdtWWPGridState : GxUserType
   {
      /// <summary>
      /// Both lists must exist before any load. Their properties have no setter, and reading XML
      /// clears and refills these instances instead of assigning new ones.
      /// </summary>
      public SdtWWPGridState( IGxContext context ) : base( context)
      {
         gxTv_SdtWWPGridState_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>();
         gxTv_SdtWWPGridState_Dynamicfilters = new GXBaseCollection<SdtWWPGridState_DynamicFilter>();
      }

      /// <summary>
      /// Read with Convert.ChangeType in the invariant culture. Text outside the short range, such
      /// as 40000, makes the load throw an OverflowException.
      /// </summary>
      [XmlElement(ElementName="OrderedBy")]
      public short gxTpr_Orderedby
      {
         get {
            return gxTv_SdtWWPGridState_Orderedby ;
         }
         set {
            gxTv_SdtWWPGridState_Orderedby = value;
         }
      }

      /// <summary>
      /// Read from XML through XmlConvert.ToBoolean, so the element's text must be true, false, 1
      /// or 0 after trimming. Any other text throws.
      /// </summary>
      [XmlElement(ElementName="OrderedDsc")]
      public bool gxTpr_Ordereddsc
      {
         get {
            return gxTv_SdtWWPGridState_Ordereddsc ;
         }
         set {
            gxTv_SdtWWPGridState_Ordereddsc = value;
         }
      }

      /// <summary>
      /// On load, the old items are dropped first. Then every child element of FilterValues becomes
      /// one new item, whatever its element name.
      /// </summary>
      [XmlElement(ElementName="FilterValues")]
      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues
      {
         get {
            return gxTv_SdtWWPGridState_Filtervalues ;
         }
      }

      [XmlElement(ElementName="DynamicFilters")]
      public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters
      {
         get {
            return gxTv_SdtWWPGridState_Dynamicfilters ;
         }
      }

      private short gxTv_SdtWWPGridState_Orderedby ;
      private bool gxTv_SdtWWPGridState_Ordereddsc ;
      private GXBaseCollection<SdtWWPGridState_FilterValue> gxTv_SdtWWPGridState_Filtervalues ;
      private GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTv_SdtWWPGridState_Dynamicfilters ;
   }

   /// <summary>
   /// A title filter: its name, its value and, for a range, its upper end.
   /// </summary>
   public class SdtWWPGridState_FilterValue : GxUserType
   {
      /// <summary>
      /// The strings start as "" so that a filter loaded from XML without, for example, a ValueTo
      /// element reads "" and not null.
      /// </summary>
      public SdtWWPGridState_FilterValue( IGxContext context ) : base( context)
      {
         gxTv_SdtWWPGridState_FilterValue_Name = "";
         gxTv_SdtWWPGridState_FilterValue_Value = "";
         gxTv_SdtWWPGridState_FilterValue_Valueto = "";
      }

      [XmlElement(ElementName="Name")]
      public String gxTpr_Name
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Name ;
         }
         set {
            gxTv_SdtWWPGridState_FilterValue_Name = value;
         }
      }

      [XmlElement(ElementName="Value")]
      public String gxTpr_Value
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Value ;
         }
         set {
            gxTv_SdtWWPGridState_FilterValue_Value = value;
         }
      }

      [XmlElement(ElementName="ValueTo")]
      public String gxTpr_Valueto
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Valueto ;
         }
         set {
            gxTv_SdtWWPGridState_FilterValue_Valueto = value;
         }
      }

      private String gxTv_SdtWWPGridState_FilterValue_Name ;
      private String gxTv_SdtWWPGridState_FilterValue_Value ;
      private String gxTv_SdtWWPGridState_FilterValue_Valueto ;
   }

   /// <summary>
   /// A dynamic filter: the attribute it selects, its operator and its value (and upper end).
   /// </summary>
   public class SdtWWPGridState_DynamicFilter : GxUserType
   {
      /// <summary>
      /// On load, each item of DynamicFilters is made through this constructor with the context, so
      /// its signature must stay (IGxContext).
      /// </summary>
      public SdtWWPGridState_DynamicFilter( IGxContext context ) : base( context)
      {
         gxTv_SdtWWPGridState_DynamicFilter_Selected = "";
         gxTv_SdtWWPGridState_DynamicFilter_Value = "";
         gxTv_SdtWWPGridState_DynamicFilter_Valueto = "";
      }

      [XmlElement(ElementName="Selected")]
      public String gxTpr_Selected
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Selected ;
         }
         set {
            gxTv_SdtWWPGridState_DynamicFilter_Selected = value;
         }
      }

      [XmlElement(ElementName="Operator")]
      public short gxTpr_Operator
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Operator ;
         }
         set {
            gxTv_SdtWWPGridState_DynamicFilter_Operator = value;
         }
      }

      [XmlElement(ElementName="Value")]
      public String gxTpr_Value
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Value ;
         }
         set {
            gxTv_SdtWWPGridState_DynamicFilter_Value = value;
         }
      }

      [XmlElement(ElementName="ValueTo")]
      public String gxTpr_Valueto
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Valueto ;
         }
         set {
            gxTv_SdtWWPGridState_DynamicFilter_Valueto = value;
         }
      }

      private String gxTv_SdtWWPGridState_DynamicFilter_Selected ;
      private short gxTv_SdtWWPGridState_DynamicFilter_Operator ;
      private String gxTv_SdtWWPGridState_DynamicFilter_Value ;
      private String gxTv_SdtWWPGridState_DynamicFilter_Valueto ;
   }

}
