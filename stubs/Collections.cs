// Stand-in for the runtime's structured types and collections (GeneXus.Utils), written from the
// calls of the program. A structured type is read from and written to XML whose element names
// are those of its properties' XmlElement attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using GeneXus.Application;
namespace GeneXus.Utils {
   public class GxSimpleCollection<T> : IEnumerable<T>
   {
      public int Count
      {
         get {
            return items.Count ;
         }
      }

      /// <summary>
      /// Loads the values of a JSON array such as [1,3]; text that is no array leaves it empty.
      /// </summary>
      public bool FromJSonString( String json ,
                                  Object messages )
      {
         items.Clear( );
         String s = ( json ?? "").Trim( );
         if ( ! s.StartsWith( "[") || ! s.EndsWith( "]") )
         {
            return false ;
         }
         foreach ( String value in s.Substring( 1, s.Length - 2).Split( ',') )
         {
            if ( value.Trim( ).Length > 0 )
            {
               items.Add( (T)Convert.ChangeType( value.Trim( ).Trim( '"'), typeof(T), CultureInfo.InvariantCulture));
            }
         }
         return true ;
      }

      public IEnumerator<T> GetEnumerator( )
      {
         return items.GetEnumerator( ) ;
      }

      IEnumerator IEnumerable.GetEnumerator( )
      {
         return items.GetEnumerator( ) ;
      }

      private List<T> items = new List<T>( ) ;
   }

   public class GxUserType
   {
      public GxUserType( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Loads the values that the XML holds; those it lacks keep theirs. Text that is no XML
      /// changes nothing.
      /// </summary>
      public bool FromXml( String s ,
                           Object messages ,
                           String sName ,
                           String sNameSpace )
      {
         XElement root;
         try
         {
            root = XElement.Parse( s);
         }
         catch ( XmlException )
         {
            return false ;
         }
         readXml( root);
         return true ;
      }

      public String ToXml( )
      {
         XElement root = new XElement( GetType( ).Name.Substring( 3));
         foreach ( PropertyInfo p in GetType( ).GetProperties( ) )
         {
            XmlElementAttribute name = p.GetCustomAttribute<XmlElementAttribute>( );
            if ( name != null )
            {
               root.Add( new XElement( name.ElementName, p.GetValue( this)));
            }
         }
         return root.ToString( SaveOptions.DisableFormatting) ;
      }

      internal void readXml( XElement root )
      {
         foreach ( PropertyInfo p in GetType( ).GetProperties( ) )
         {
            XmlElementAttribute name = p.GetCustomAttribute<XmlElementAttribute>( );
            XElement e = ( name == null ) ? null : root.Element( name.ElementName);
            if ( e == null )
            {
            }
            else if ( typeof(IGxCollection).IsAssignableFrom( p.PropertyType) )
            {
               ((IGxCollection)p.GetValue( this)).readXml( e, context);
            }
            else if ( p.PropertyType == typeof(bool) )
            {
               p.SetValue( this, XmlConvert.ToBoolean( e.Value.Trim( )));
            }
            else
            {
               p.SetValue( this, Convert.ChangeType( e.Value, p.PropertyType, CultureInfo.InvariantCulture));
            }
         }
      }

      protected IGxContext context ;
   }

   internal interface IGxCollection
   {
      void readXml( XElement e ,
                    IGxContext context );
   }

   /// <summary>
   /// A collection of structured types; Item is 1-based.
   /// </summary>
   public class GXBaseCollection<T> : IGxCollection where T : GxUserType
   {
      public int Count
      {
         get {
            return items.Count ;
         }
      }

      public T Item( int i )
      {
         return items[i - 1] ;
      }

      public void Add( T item )
      {
         items.Add( item);
      }

      /// <summary>
      /// Sorts by the named property, keeping the order of equal items.
      /// </summary>
      public void Sort( String property )
      {
         PropertyInfo p = typeof(T).GetProperty( "gxTpr_" + property, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
         items = items.OrderBy( i => p.GetValue( i)).ToList( );
      }

      void IGxCollection.readXml( XElement e ,
                                  IGxContext context )
      {
         items.Clear( );
         foreach ( XElement child in e.Elements( ) )
         {
            T item = (T)Activator.CreateInstance( typeof(T), context);
            item.readXml( child);
            items.Add( item);
         }
      }

      private List<T> items = new List<T>( ) ;
   }

}
