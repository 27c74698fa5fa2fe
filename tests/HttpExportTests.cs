/*
 * Calls the export page of a running site over HTTP, once as a plain download and once as an Ajax
 * request, after inserting rows under the fixture's prefix. The site's own user has stored no grid
 * state, so any row of the table can come back, and only lines starting with the prefix are
 * checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using Xunit;

namespace PoiCross.Tests {
   /// <summary>
   /// Through the site that scripts/site.sh starts (port POICROSS_PORT, default 8080), whose
   /// signed-in user (demo) holds poicrossww_Execute and has stored nothing.
   /// </summary>
   public class HttpExportTests : IDisposable
   {
      private readonly Export x = new Export();

      public void Dispose( )
      {
         x.Dispose();
      }

      private static HttpWebResponse Get( bool ajax )
      {
         HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + (Environment.GetEnvironmentVariable("POICROSS_PORT") ?? "8080") + "/poicrosswwexportcsv.aspx");
         // With this header the site's context counts the request as Ajax.
         if (ajax)
            req.Headers.Add("X-Requested-With", "XMLHttpRequest");
         return (HttpWebResponse)req.GetResponse();
      }

      private static String[] Body( HttpWebResponse r )
      {
         // Splits on either line ending, so a trailing newline leaves an empty last element.
         using (StreamReader reader = new StreamReader(r.GetResponseStream()))
            return reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
      }

      [Fact]
      public void DownloadGivesTheRowsAsCsvAndKeepsTheFile( )
      {
         x.Row("A", "O1", "POI_order_date", new DateTime(2024, 1, 5), "POI_company_name", "ACME;Ltd", "POI_UploadHora", "10:30:00",
               "POI_Micross_CodeSII", (short)7, "POI_Micross_FolioSII", 12345L, "POI_Micross_CarAdvisor", "=cmd", "POI_Micross_Neto", 1234.5m, "POI_Homologado", (short)1);
         x.Row("B", "O2", "POI_Homologado", (short)5);
         // Taken before the request and two seconds early, so that the file written during the
         // request passes the time check below.
         DateTime start = DateTime.Now.AddSeconds(-2);
         using (HttpWebResponse r = Get(false))
         {
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Equal("text/csv", r.ContentType);
            Assert.Equal("attachment;filename=POICrossWWExportCSV.csv", r.Headers["Content-Disposition"]);
            String[] lines = Body(r);
            // The semicolon in the company name becomes a comma, =cmd gets a leading quote, and
            // numbers are right-aligned: code SII in 3, folio in 10, and amounts in 12 with two
            // decimals.
            String row1 = x.Prefix + "A;O1;1;05/01/2024;;;;;;ACME,Ltd;;;;;10:30:00;;;;;;  7;     12345;;'=cmd;;     1234.50;;        0.00;        0.00;Homologado";
            // Homologado 5 reads No Cuadra Neto, and missing numbers are written as zero.
            String row2 = x.Prefix + "B;O2;1" + new String(';', 17) + ";  0;         0;;;;        0.00;;        0.00;        0.00;No Cuadra Neto";
            Assert.Equal(Export.Columns30, lines[0]);
            Assert.Equal(new[] { row1, row2 }, lines.Where(l => l.StartsWith(x.Prefix)).ToArray());
            // The export also leaves its file in the site folder, reached four levels up from the
            // test binary's folder.
            String site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../site"));
            Assert.Contains(Directory.GetFiles(site, "POICrossWWExportCSV-*.csv").Where(f => File.GetLastWriteTime(f) >= start),
                            f => File.ReadAllLines(f).Contains(row1));
         }
      }

      [Fact]
      public void AjaxRequestGetsTheFileWithoutDownloadHeaders( )
      {
         x.Row("A", "O1");
         using (HttpWebResponse r = Get(true))
         {
            Assert.NotEqual("text/csv", r.ContentType);
            Assert.Null(r.Headers["Content-Disposition"]);
            Assert.Contains(Body(r), l => l.StartsWith(x.Prefix + "A;O1;1;"));
         }
      }
   }
}
