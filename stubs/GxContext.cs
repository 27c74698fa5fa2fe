// Stand-in for the runtime's application context (GeneXus.Application), written from the calls of
// the program: the request (when there is one), its cookies and session, the data stores, the
// physical path and the date conversions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using GeneXus.Data.NTier;
namespace GeneXus.Application {
   public interface IGxContext
   {
      HttpContext HttpContext { get; set; }
      IGxDataStore GetDataStore( String name );
      String GetCookie( String name );
      short SetCookie( String name ,
                       String value ,
                       String path ,
                       DateTime expires ,
                       String domain ,
                       int secure );
      int GetHttpSecure( );
      String GetPhysicalPath( );
      IGxSession GetSession( );
      LocalUtil localUtil { get; }
      bool isAjaxRequest( );
      bool WillRedirect( );
      void Redirect( String url );
      String wjLoc { get; set; }
      short nUserReturn { get; set; }
      short Gx_err { get; set; }
      void SetDefaultTheme( String theme );
      void SetSubmitInitialConfig( IGxContext ctx );
      void CloseConnections( );
   }

   public class GxContext : IGxContext
   {
      /// <summary>
      /// A context made during a request is tied to it; a context made elsewhere has no request.
      /// </summary>
      public GxContext( )
      {
         HttpContext = System.Web.HttpContext.Current;
         localUtil = new LocalUtil();
         wjLoc = "";
      }

      public HttpContext HttpContext { get; set; }

      public LocalUtil localUtil { get; private set; }

      public String wjLoc { get; set; }

      public short nUserReturn { get; set; }

      public short Gx_err { get; set; }

      /// <summary>
      /// The folder where the program writes its files: the site's root during a request, and the
      /// program's folder elsewhere, unless it is set.
      /// </summary>
      public String PhysicalPath { get; set; }

      public IGxDataStore GetDataStore( String name )
      {
         IGxDataStore ds;
         if ( ! dataStores.TryGetValue( name, out ds) )
         {
            ds = new GxDataStore( name);
            dataStores[name] = ds;
         }
         return ds ;
      }

      public String GetCookie( String name )
      {
         String value;
         if ( cookies.TryGetValue( name, out value) )
         {
            return value ;
         }
         HttpCookie cookie = ( HttpContext == null ) ? null : HttpContext.Request.Cookies[name];
         return ( cookie == null ) ? "" : cookie.Value ;
      }

      public short SetCookie( String name ,
                              String value ,
                              String path ,
                              DateTime expires ,
                              String domain ,
                              int secure )
      {
         cookies[name] = value;
         if ( HttpContext != null )
         {
            HttpCookie cookie = new HttpCookie( name, value);
            cookie.HttpOnly = true;
            cookie.Secure = ( secure != 0 );
            if ( ! String.IsNullOrEmpty( path) )
            {
               cookie.Path = path;
            }
            if ( ! String.IsNullOrEmpty( domain) )
            {
               cookie.Domain = domain;
            }
            if ( expires != DateTime.MinValue )
            {
               cookie.Expires = expires;
            }
            HttpContext.Response.Cookies.Add( cookie);
         }
         return 0 ;
      }

      public int GetHttpSecure( )
      {
         return ( HttpContext != null && HttpContext.Request.IsSecureConnection ) ? 1 : 0 ;
      }

      public String GetPhysicalPath( )
      {
         if ( PhysicalPath != null )
         {
            return PhysicalPath ;
         }
         return ( HttpContext != null ) ? HttpRuntime.AppDomainAppPath : AppDomain.CurrentDomain.BaseDirectory ;
      }

      public IGxSession GetSession( )
      {
         if ( HttpContext != null && HttpContext.Session != null )
         {
            return new GxWebSession( HttpContext.Session) ;
         }
         return session ;
      }

      public bool isAjaxRequest( )
      {
         return ( HttpContext != null ) && ( HttpContext.Request.Headers["X-Requested-With"] == "XMLHttpRequest" ) ;
      }

      public bool WillRedirect( )
      {
         return ! String.IsNullOrEmpty( wjLoc) ;
      }

      public void Redirect( String url )
      {
         if ( HttpContext != null )
         {
            HttpContext.Response.Redirect( url, false);
         }
      }

      public void SetDefaultTheme( String theme )
      {
         this.theme = theme;
      }

      /// <summary>
      /// A context that runs in the background starts from a copy of the caller's session and the
      /// caller's physical path, and has no request of its own.
      /// </summary>
      public void SetSubmitInitialConfig( IGxContext ctx )
      {
         HttpContext = null;
         PhysicalPath = ctx.GetPhysicalPath( );
         session = ctx.GetSession( ).Copy( );
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore ds in dataStores.Values )
         {
            ds.Close( );
         }
      }

      private String theme ;
      private IGxSession session = new GxSession( ) ;
      private Dictionary<String, IGxDataStore> dataStores = new Dictionary<String, IGxDataStore>( StringComparer.OrdinalIgnoreCase) ;
      private Dictionary<String, String> cookies = new Dictionary<String, String>( ) ;
   }

   public interface IGxSession
   {
      String Get( String key );
      void Set( String key ,
                String value );
      IGxSession Copy( );
   }

   /// <summary>
   /// The session of a context that has no request.
   /// </summary>
   public class GxSession : IGxSession
   {
      public String Get( String key )
      {
         String value;
         return values.TryGetValue( key, out value) ? value : "" ;
      }

      public void Set( String key ,
                       String value )
      {
         values[key] = value;
      }

      public IGxSession Copy( )
      {
         GxSession copy = new GxSession( );
         copy.values = new Dictionary<String, String>( values);
         return copy ;
      }

      private Dictionary<String, String> values = new Dictionary<String, String>( ) ;
   }

   /// <summary>
   /// The ASP.NET session of the request.
   /// </summary>
   public class GxWebSession : IGxSession
   {
      public GxWebSession( System.Web.SessionState.HttpSessionState session )
      {
         this.session = session;
      }

      public String Get( String key )
      {
         return ( session[key] as String ) ?? "" ;
      }

      public void Set( String key ,
                       String value )
      {
         session[key] = value;
      }

      public IGxSession Copy( )
      {
         GxSession copy = new GxSession( );
         foreach ( String key in session.Keys )
         {
            copy.Set( key, Get( key));
         }
         return copy ;
      }

      private System.Web.SessionState.HttpSessionState session ;
   }

   /// <summary>
   /// Date conversions. Format code 2 is day/month/year with a four-digit year, the only code the
   /// program uses. The empty date is DateTime.MinValue and is written as "".
   /// </summary>
   public class LocalUtil
   {
      public DateTime CToD( String value ,
                            int format )
      {
         DateTime date;
         if ( DateTime.TryParseExact( ( value ?? "").Trim( ), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) )
         {
            return date ;
         }
         return DateTime.MinValue ;
      }

      public String DToC( DateTime date ,
                          int format ,
                          String separator )
      {
         if ( date == DateTime.MinValue )
         {
            return "" ;
         }
         return date.Day.ToString( "00") + separator + date.Month.ToString( "00") + separator + date.Year.ToString( "0000") ;
      }
   }

}
