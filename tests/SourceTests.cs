/*
 * Checks where the export takes its grid state and column choice from, and how it writes cells.
 * Values set in the session win over values stored for the user. Stored values in turn win over
 * the defaults, which apply to a user with nothing stored.
 */
using System;
using System.Linq;
using Xunit;
using static PoiCross.Tests.Export;

namespace PoiCross.Tests {
   /// <summary>
   /// Where the grid state and the columns come from, and how the cells are written.
   /// </summary>
   public class SourceTests : IDisposable
   {
      private readonly Export x = new Export();

      public void Dispose( )
      {
         x.Dispose();
      }

      [Fact]
      public void SessionGoesBeforeStoredAndStoredBeforeDefaults( )
      {
         x.Row("A", "O1", "POI_vin", "ABC");
         x.Row("B", "O2", "POI_vin", "ZZZ");
         String user = "user-" + x.Prefix;
         // The stored filter "AB" matches only row A. The stored selector hides dealer_number,
         // puts vin first, and names a column that does not exist.
         Store(user, "POICrossWWGridState", x.Grid("", Df("POI_VIN", 0, "AB")));
         Store(user, "POICrossWWColumnsSelector", Selector(Col("POI_dealer_number", "dealer_number", false, 1), Col("POI_vin", "vin", true, 0),
                                                           Col("POI_none", "none", true, 5)));
         String[] stored = x.Run(x.Context(null, null));
         String[] others = Columns30.Split(';').Where(c => c != "dealer_number" && c != "vin").ToArray();
         // The unknown column is absent from the output, and the remaining columns keep their
         // default order after vin.
         Assert.Equal("vin;" + String.Join(";", others), stored[0]);
         Assert.Equal(new[] { "ABC;O1;1" }, stored.Skip(1).Select(l => l.Substring(0, 8)).ToArray());

         // Session state replaces both stored items, so the "ZZ" filter keeps only row B and a
         // single column.
         String[] session = x.Run(x.Context(x.Grid("", Df("POI_VIN", 0, "ZZ")), Selector(Col("POI_order_number", "order_number", true, 1))));
         Assert.Equal(new[] { "order_number", "O2" }, session);

         // A second user has nothing stored, so the full default header and both rows appear.
         Export.SignIn("other-" + x.Prefix, "poicrossww_Execute");
         String[] defaults = x.Run(x.Context(null, null));
         Assert.Equal(Columns30, defaults[0]);
         Assert.Contains(defaults, l => l.StartsWith(x.Prefix + "A;O1;1;"));
         Assert.Contains(defaults, l => l.StartsWith(x.Prefix + "B;O2;1;"));
      }

      [Fact]
      public void CellsFollowTheVisibleColumnsInOrderAndAreMadeSafe( )
      {
         x.Row("A", "=O1", "POI_company_name", "A;B", "POI_vin", "@V", "POI_brand", "+K", "POI_worker_name", "-W", "POI_model_designation", "M=");
         x.Row("B", "O2", "POI_vin", "V");
         String[] lines = x.Run(x.Context(x.Grid(""), Selector(
            Col("POI_vin", "vin", true, 2), Col("POI_company_name", "company;name", true, 1), Col("POI_order_number", "order", false, 3),
            Col("POI_brand", "brand", true, 4), Col("POI_worker_name", "worker", true, 5), Col("POI_model_designation", "model", true, 6))));
         // In a title or a cell, ";" becomes ",". A cell starting with @, + or - gets a leading
         // apostrophe; "M=" is unchanged because its "=" is not first. The hidden column with
         // "=O1" is skipped, and row B leaves missing cells empty.
         Assert.Equal(new[] { "company,name;vin;brand;worker;model", "A,B;'@V;'+K;'-W;M=", ";V;;;" }, lines);

         String[] hidden = x.Run(x.Context(x.Grid(""), Selector(Col("POI_order_number", "order", false, 1))));
         // With no visible column, both the header and the single row are empty lines.
         Assert.Equal(new[] { "", "" }, hidden);
      }
   }
}
