// Stand-in for the runtime's web procedure base (GeneXus.Procedure): the ASP.NET handler that the
// host calls for the procedure's page, written from the calls of the program.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Procedure {
   public abstract class GXWebProcedure : IHttpHandler
   {
      protected IGxContext context ;
      protected bool IsMain ;

      public bool IsReusable
      {
         get {
            return false ;
         }
      }

      /// <summary>
      /// The host's call: the context is tied to this request, then the procedure runs.
      /// </summary>
      public void ProcessRequest( HttpContext httpContext )
      {
         context.HttpContext = httpContext;
         webExecute();
      }

      public virtual void webExecute( )
      {
      }

      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      /// <summary>
      /// The web parameters are the comma-separated values of the query string (page.aspx?a,b).
      /// </summary>
      protected String GetNextPar( )
      {
         if ( webParms == null )
         {
            String query = ( context.HttpContext == null ) ? "" : context.HttpContext.Request.Url.Query.TrimStart( '?');
            webParms = ( query.Length == 0 ) ? new String[0] : HttpUtility.UrlDecode( query).Split( ',');
         }
         return ( webParmIndex < webParms.Length ) ? webParms[webParmIndex++] : "" ;
      }

      protected bool isJsOutputEnabled( )
      {
         return ! context.isAjaxRequest( ) ;
      }

      protected String Encrypt64( String value ,
                                  String key )
      {
         using ( Aes aes = NewAes( key) )
         {
            aes.GenerateIV( );
            byte[] plain = Encoding.UTF8.GetBytes( value);
            byte[] cipher = aes.CreateEncryptor( ).TransformFinalBlock( plain, 0, plain.Length);
            byte[] all = new byte[aes.IV.Length+cipher.Length];
            aes.IV.CopyTo( all, 0);
            cipher.CopyTo( all, aes.IV.Length);
            return Convert.ToBase64String( all) ;
         }
      }

      /// <summary>
      /// A value that does not decrypt with the key gives "".
      /// </summary>
      protected String Decrypt64( String value ,
                                  String key )
      {
         try
         {
            byte[] all = Convert.FromBase64String( value ?? "");
            using ( Aes aes = NewAes( key) )
            {
               byte[] iv = new byte[16];
               Array.Copy( all, iv, 16);
               aes.IV = iv;
               return Encoding.UTF8.GetString( aes.CreateDecryptor( ).TransformFinalBlock( all, 16, all.Length-16)) ;
            }
         }
         catch ( Exception )
         {
            return "" ;
         }
      }

      /// <summary>
      /// Runs the callback in the background. An exception from it is written to the event log and
      /// goes no further.
      /// </summary>
      protected void Submit( WaitCallback callback ,
                             Object state )
      {
         ThreadPool.QueueUserWorkItem( s => {
            try
            {
               callback( s);
            }
            catch ( Exception e )
            {
               GXUtil.SaveToEventLog( "Submit", e);
            }
         }, state);
      }

      /// <summary>
      /// The host ends the request when the handler returns, so there is nothing left to end here.
      /// </summary>
      protected void ExitApp( )
      {
      }

      private static Aes NewAes( String key )
      {
         Aes aes = Aes.Create( );
         using ( SHA256 sha = SHA256.Create( ) )
         {
            aes.Key = sha.ComputeHash( Encoding.UTF8.GetBytes( key ?? ""));
         }
         return aes ;
      }

      private String[] webParms ;
      private int webParmIndex ;
   }

}
