// Stand-in for the runtime's utilities (GeneXus.Utils), written from the calls of the program:
// strings, numbers, the event log and text files.
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text;
namespace GeneXus.Utils {
   public class StringUtil
   {
      public static String RTrim( String s )
      {
         return ( s ?? "").TrimEnd( ' ') ;
      }

      public static String Trim( String s )
      {
         return ( s ?? "").Trim( ' ') ;
      }

      /// <summary>
      /// The number rounded to the given decimals, right-aligned in the given width: Str(7, 3, 0)
      /// is "  7".
      /// </summary>
      public static String Str( decimal value ,
                                int length ,
                                int decimals )
      {
         return Math.Round( value, decimals, MidpointRounding.AwayFromZero).ToString( "F" + decimals, CultureInfo.InvariantCulture).PadLeft( length) ;
      }

      /// <summary>
      /// Compares two texts, trailing blanks aside.
      /// </summary>
      public static int StrCmp( String a ,
                                String b )
      {
         return String.CompareOrdinal( RTrim( a), RTrim( b)) ;
      }

      public static String StringReplace( String s ,
                                          String from ,
                                          String to )
      {
         return ( s ?? "").Replace( from, to) ;
      }

      /// <summary>
      /// The part from the 1-based position, of the given length; -1 runs to the end.
      /// </summary>
      public static String Substring( String s ,
                                      int start ,
                                      int length )
      {
         s = s ?? "";
         if ( start < 1 || start > s.Length )
         {
            return "" ;
         }
         int rest = s.Length - start + 1;
         return s.Substring( start - 1, ( length < 0 || length > rest ) ? rest : length) ;
      }

      public static int Len( String s )
      {
         return ( s ?? "").Length ;
      }

      public static String Concat( String a ,
                                   String b ,
                                   String separator )
      {
         return a + separator + b ;
      }

      public static String PadR( String s ,
                                 int length ,
                                 String fill )
      {
         return ( s ?? "").PadRight( length, fill[0]) ;
      }
   }

   public class NumberUtil
   {
      public static double Random( )
      {
         lock ( random )
         {
            return random.NextDouble( ) ;
         }
      }

      /// <summary>
      /// The number that the text holds, with the given decimal point; 0 for text that is no number.
      /// </summary>
      public static decimal Val( String s ,
                                 String decimalPoint )
      {
         NumberFormatInfo format = new NumberFormatInfo( );
         format.NumberDecimalSeparator = decimalPoint;
         decimal value;
         return decimal.TryParse( ( s ?? "").Trim( ), NumberStyles.Float, format, out value) ? value : 0 ;
      }

      private static System.Random random = new System.Random( ) ;
   }

   public class GXUtil
   {
      /// <summary>
      /// The event log is the text file that the setting EventLog names, by default GXEventLog.log
      /// in the program's folder.
      /// </summary>
      public static void SaveToEventLog( String source ,
                                         Exception e )
      {
         String file = ConfigurationManager.AppSettings["EventLog"] ?? Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "GXEventLog.log");
         lock ( typeof(GXUtil) )
         {
            File.AppendAllText( file, DateTime.Now.ToString( "s") + " " + source + " " + e + Environment.NewLine);
         }
      }
   }

   /// <summary>
   /// A text file under a base folder. A failing operation sets ErrCode and ErrDescription instead
   /// of throwing; each operation clears them first.
   /// </summary>
   public class GxFile
   {
      public GxFile( String baseDirectory )
      {
         this.baseDirectory = baseDirectory;
         ErrDescription = "";
      }

      public String Source { get; set; }

      public int ErrCode { get; private set; }

      public String ErrDescription { get; private set; }

      public String GetAbsoluteName( )
      {
         return Path.GetFullPath( Path.Combine( baseDirectory, Source)) ;
      }

      public void Create( )
      {
         Run( ( ) => File.Create( GetAbsoluteName( )).Dispose( ));
      }

      public void OpenWrite( String encoding )
      {
         Run( ( ) => writer = new StreamWriter( GetAbsoluteName( ), false, String.IsNullOrEmpty( encoding) ? new UTF8Encoding( false) : Encoding.GetEncoding( encoding)));
      }

      public void WriteLine( String line )
      {
         Run( ( ) => writer.WriteLine( line));
      }

      public void Close( )
      {
         Run( ( ) => {
            if ( writer != null )
            {
               writer.Dispose( );
               writer = null;
            }
         });
      }

      private void Run( Action action )
      {
         ErrCode = 0;
         ErrDescription = "";
         try
         {
            action( );
         }
         catch ( Exception e )
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
      }

      private String baseDirectory ;
      private StreamWriter writer ;
   }

}
