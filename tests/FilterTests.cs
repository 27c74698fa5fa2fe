/*
 * Each test gets its own Export fixture of four rows, O1 to O4, and reads back the order numbers
 * the export writes for a grid state placed in the session. Dyn sets dynamic filters and Title
 * sets title filters, both beside the prefix filter that Grid adds. Dates are day first:
 * 10/01/2024 is 10 January.
 */
using System;
using Xunit;
using static PoiCross.Tests.Export;

namespace PoiCross.Tests {
   /// <summary>
   /// The rows that the grid state keeps, and their order, through the export in a caller's context.
   /// </summary>
   public class FilterTests : IDisposable
   {
      private readonly Export x = new Export();

      public FilterTests( )
      {
         // Inserted out of key order, so that only an ORDER BY gives O1..O4.
         x.Row("C", "O3", "POI_vin", "ZZZ", "POI_brand", "Hyundai", "POI_order_date", new DateTime(2024, 1, 15), "POI_Micross_FolioSII", 300L, "POI_Homologado", (short)2);
         x.Row("A", "O1", "POI_vin", "ABC123", "POI_brand", "Kia", "POI_order_date", new DateTime(2024, 1, 5), "POI_Micross_FolioSII", 100L, "POI_Homologado", (short)0, "POI_UploadHora", "10:30:00");
         // O4 gets no column beyond its keys, and is expected only where the filter filters
         // nothing.
         x.Row("D", "O4");
         x.Row("B", "O2", "POI_vin", "XAB999", "POI_brand", "Kia", "POI_order_date", new DateTime(2024, 1, 10), "POI_Micross_FolioSII", 200L, "POI_Homologado", (short)1);
      }

      public void Dispose( )
      {
         x.Dispose();
      }

      private String[] Dyn( params String[] dynamicFilters )
      {
         return x.Orders(x.Grid("", dynamicFilters));
      }

      private String[] Title( params String[] filterValues )
      {
         return x.Orders(x.Grid(String.Concat(filterValues)));
      }

      [Fact]
      public void TextOperatorsBeginWithOrContainInEachEnabledSlot( )
      {
         Assert.Equal(new[] { "O1" }, Dyn(Df("POI_VIN", 0, "AB")));
         // Operator 0 is begins-with and 1 is contains: XAB999 holds AB but does not start with
         // it.
         Assert.Equal(new[] { "O1", "O2" }, Dyn(Df("POI_VIN", 1, "AB")));
         Assert.Equal(new[] { "O1" }, Dyn(Df("POI_UPLOADHORA", 0, "10:3")));
         // An empty value filters nothing, so even O4 stays, and a later slot still applies after
         // an empty one.
         Assert.Equal(new[] { "O1", "O2", "O3", "O4" }, Dyn(Df("POI_VIN", 0, "")));
         Assert.Equal(new[] { "O3" }, Dyn(Df("POI_VIN", 0, ""), Df("POI_BRAND", 0, "Hy")));
         // Slots combine: Kia keeps O1 and O2, and contains 99 leaves only O2.
         Assert.Equal(new[] { "O2" }, Dyn(Df("POI_BRAND", 0, "Kia"), Df("POI_VIN", 0, ""), Df("POI_VIN", 1, "99")));
      }

      [Fact]
      public void DateOperatorsBeforeOnAfterAndRange( )
      {
         Assert.Equal(new[] { "O1" }, Dyn(Df("POI_ORDER_DATE", 0, "10/01/2024")));
         Assert.Equal(new[] { "O2" }, Dyn(Df("POI_ORDER_DATE", 1, "10/01/2024")));
         Assert.Equal(new[] { "O3" }, Dyn(Df("POI_ORDER_DATE", 2, "10/01/2024")));
         // Operators 0 to 3 are before, on, after and a range whose ends are inclusive; an empty
         // end leaves that side open.
         Assert.Equal(new[] { "O1", "O2" }, Dyn(Df("POI_ORDER_DATE", 3, "05/01/2024", "10/01/2024")));
         Assert.Equal(new[] { "O1", "O2" }, Dyn(Df("POI_ORDER_DATE", 3, "", "10/01/2024")));
         Assert.Equal(new[] { "O2", "O3" }, Dyn(Df("POI_ORDER_DATE", 3, "10/01/2024")));
         // An unreadable date filters nothing.
         Assert.Equal(new[] { "O1", "O2", "O3", "O4" }, Dyn(Df("POI_ORDER_DATE", 1, "no date")));
      }

      [Fact]
      public void FolioComparesAndHomologadoTakesZeroAsACode( )
      {
         Assert.Equal(new[] { "O1" }, Dyn(Df("POI_MICROSS_FOLIOSII", 0, "200")));
         Assert.Equal(new[] { "O2" }, Dyn(Df("POI_MICROSS_FOLIOSII", 1, "200")));
         Assert.Equal(new[] { "O3" }, Dyn(Df("POI_MICROSS_FOLIOSII", 2, "200")));
         // A folio of 0 filters nothing, but a Homologado of 0 is matched as a code; operator 1
         // with 1 drops O2, which holds it, and O4.
         Assert.Equal(new[] { "O1", "O2", "O3", "O4" }, Dyn(Df("POI_MICROSS_FOLIOSII", 1, "0")));
         Assert.Equal(new[] { "O1" }, Dyn(Df("POI_HOMOLOGADO", 0, "0")));
         Assert.Equal(new[] { "O1", "O3" }, Dyn(Df("POI_HOMOLOGADO", 1, "1")));
      }

      [Fact]
      public void TitleFiltersSelectionPatternRangesAndHomologadoCodes( )
      {
         // A selection overrides the pattern of the same column: Hy alone keeps O3, but with Kia
         // selected the result is O1 and O2.
         Assert.Equal(new[] { "O1", "O2" }, Title(Fv("TFPOI_BRAND", "Hy"), Fv("TFPOI_BRAND_SEL", "Kia")));
         Assert.Equal(new[] { "O3" }, Title(Fv("TFPOI_BRAND", "Hy")));
         Assert.Equal(new[] { "O1", "O2" }, Title(Fv("TFPOI_ORDER_DATE", "05/01/2024", "10/01/2024")));
         Assert.Equal(new[] { "O2", "O3" }, Title(Fv("TFPOI_ORDER_DATE", "10/01/2024")));
         Assert.Equal(new[] { "O2", "O3" }, Title(Fv("TFPOI_MICROSS_FOLIOSII", "200", "300")));
         Assert.Equal(new[] { "O1", "O3" }, Title(Fv("TFPOI_HOMOLOGADO_SEL", "[0,2]")));
         Assert.Equal(new[] { "O2" }, Title(Fv("TFPOI_BRAND_SEL", "Kia"), Fv("TFPOI_MICROSS_FOLIOSII", "150")));
      }

      [Fact]
      public void SortFollowsTheColumnPlaceAndDirectionElseTheKey( )
      {
         // OrderedBy is a header column's place counted from 1; 0 or a place past the last column
         // sorts by key ascending, in either direction.
         Assert.Equal(new[] { "O1", "O2", "O3", "O4" }, x.Orders(x.Grid(0, true, "")));
         Assert.Equal(new[] { "O1", "O2", "O3", "O4" }, x.Orders(x.Grid(31, false, "")));
         // Place 22 is Micross_Folio SII, 16 is vin and 19 is brand; the tied Kia rows keep key
         // order, and O4 sorts last ascending and first descending.
         Assert.Equal(new[] { "O4", "O3", "O2", "O1" }, x.Orders(x.Grid(22, true, "")));
         Assert.Equal(new[] { "O1", "O2", "O3", "O4" }, x.Orders(x.Grid(16, false, "")));
         Assert.Equal(new[] { "O3", "O1", "O2", "O4" }, x.Orders(x.Grid(19, false, "")));
      }
   }
}
