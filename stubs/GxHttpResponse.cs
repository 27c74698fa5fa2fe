// Stand-in for the runtime's response object (GeneXus.Http.Server): it writes to the response of
// the request behind the context; with no request behind it, what it is given goes nowhere.
using System;
using System.IO;
using System.Web;
using GeneXus.Application;
namespace GeneXus.Http.Server {
   public class GxHttpResponse
   {
      public GxHttpResponse( IGxContext context )
      {
         this.context = context;
      }

      public void AppendHeader( String name ,
                                String value )
      {
         if ( Response == null )
         {
         }
         else if ( String.Equals( name, "Content-Type", StringComparison.OrdinalIgnoreCase) )
         {
            Response.ContentType = value;
         }
         else
         {
            Response.AppendHeader( name, value);
         }
      }

      public void AddString( String s )
      {
         if ( Response != null )
         {
            Response.Write( s);
         }
      }

      /// <summary>
      /// The file's bytes become the response body.
      /// </summary>
      public void AddFile( String fileName )
      {
         if ( Response != null )
         {
            Response.BinaryWrite( File.ReadAllBytes( fileName));
         }
      }

      private HttpResponse Response
      {
         get {
            return ( context.HttpContext == null ) ? null : context.HttpContext.Response ;
         }
      }

      private IGxContext context ;
   }

}
