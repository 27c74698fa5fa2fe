/*
 * Tests the poicrosswwexportcsv procedure through the Export fixture, which supplies users, rows,
 * contexts and an output folder. xUnit builds a fresh instance for each test, so each test gets
 * its own fixture. The tests cover a refused user, a failing output path, a caller's own context,
 * and background runs that can only be observed through the folder and the event log.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
using static PoiCross.Tests.Export;

namespace PoiCross.Tests {
   /// <summary>
   /// Refusal, file errors, a caller's context and the background run.
   /// </summary>
   public class PathTests : IDisposable
   {
      private readonly Export x = new Export();

      public void Dispose( )
      {
         x.Dispose();
      }

      [Fact]
      public void UserWithoutThePermissionGetsAnEmptyAnswerAndNoFile( )
      {
         // With only the View role, the procedure must write nothing to the body and create no
         // file.
         Export.SignIn("user-" + x.Prefix, "poicrossww_View");
         StringWriter body = new StringWriter();
         new poicrosswwexportcsv(x.Context(x.Grid(""), null, body)).execute();
         Assert.Equal("", body.ToString());
         Assert.Empty(Directory.GetFiles(x.Folder));
      }

      [Fact]
      public void FileErrorAnswersWithItsDescriptionAndNoAttachment( )
      {
         // A plain file sits where a folder is expected, so any path built below it fails.
         String notAFolder = Path.Combine(x.Folder, "file");
         File.WriteAllText(notAFolder, "");
         StringWriter body = new StringWriter();
         GxContext ctx = x.Context(x.Grid(""), null, body);
         // Pointing PhysicalPath inside that file forces the error branch: the body carries a
         // description instead of CSV, and no attachment header is set.
         ctx.PhysicalPath = Path.Combine(notAFolder, "sub");
         new poicrosswwexportcsv(ctx).execute();
         Assert.NotEqual("", body.ToString());
         Assert.DoesNotContain("dealer_number", body.ToString());
         Assert.Null(ctx.HttpContext.Response.Headers["Content-Disposition"]);
         Assert.Equal(new[] { notAFolder }, Directory.GetFiles(x.Folder));
      }

      [Fact]
      public void CallerContextGetsTheAnswerAndKeepsItsConnection( )
      {
         x.Row("A", "O1");
         GxContext ctx = x.Context(x.Grid(""), null, new StringWriter());
         Npgsql.NpgsqlConnection before = ctx.GetDataStore("Default").Connection;
         String[] lines = x.Run(ctx);
         Assert.Same(before, ctx.GetDataStore("Default").Connection);
         Assert.Equal("text/csv", ctx.HttpContext.Response.ContentType);
         Assert.Equal("attachment;filename=POICrossWWExportCSV.csv", ctx.HttpContext.Response.Headers["Content-Disposition"]);
         Assert.Equal(Columns30, lines[0]);
         Assert.Equal(new[] { x.Prefix + "A;O1;1" }, lines.Skip(1).Select(l => String.Join(";", l.Split(';').Take(3))).ToArray());
      }

      /// <summary>
      /// Polls up to 300 times at 100 ms, about 30 seconds, then checks once more so a last-moment
      /// success still counts.
      /// </summary>
      private static bool Wait( Func<bool> done )
      {
         for (int i = 0; i < 300 && ! done(); i++)
            Thread.Sleep(100);
         return done();
      }

      [Fact]
      public void SubmitRunsInTheBackgroundAndLogsItsException( )
      {
         x.Row("A", "O1");
         new poicrosswwexportcsv(x.Context(x.Grid(""), Selector(Col("POI_order_number", "order_number", true, 1)))).executeSubmit();
         // A file can exist before its content arrives, so the wait requires a non-empty file; the
         // extra 200 ms lets the writer finish.
         Assert.True(Wait(() => Directory.GetFiles(x.Folder).Any() && new FileInfo(Directory.GetFiles(x.Folder)[0]).Length > 0));
         Thread.Sleep(200);
         Assert.Equal(new[] { "order_number", "O1" }, x.Lines());

         String log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GXEventLog.log");
         // Earlier runs may have left log entries, so only text past this size is searched.
         long size = File.Exists(log) ? new FileInfo(log).Length : 0;
         // The test expects this filter value to cause an OverflowException that is logged rather
         // than thrown to the caller.
         new poicrosswwexportcsv(x.Context(x.Grid("", Df("POI_HOMOLOGADO", 0, "99999")), null)).executeSubmit();
         Assert.True(Wait(() => File.Exists(log) && new FileInfo(log).Length > size));
         Assert.Contains("OverflowException", File.ReadAllText(log).Substring((int)size));
      }
   }
}
