using System;
using System.IO;
using System.Linq;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Security;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PoiCross.Tests {
   /// <summary>
   /// Rows of a test's own (their dealer numbers start with Prefix), a signed-in user of its own,
   /// and runs of the export in a caller's context whose files go to a folder of the test's own.
   /// </summary>
   public class Export : IDisposable
   {
      public const String Columns30 = "dealer_number;order_number;suborder;order_date;order_mode;client_number;customer_tax_number_rut;customer_first_name;customer_surname;company_name;customer_email;reception_date;recipt_date;Fecha;Hora;vin;customer_salutation;license_plate;brand;model_designation;Micross_Code SII;Micross_Folio SII;Micross_Fecha SII;Micross_Car Advisor;Micross_Tipo SII;Micross_Neto;worker_name;Neto;Bruto;Homologado";
      public readonly String Prefix = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
      public readonly String Folder;

      public Export( )
      {
         Folder = Path.Combine(Path.GetTempPath(), Prefix);
         Directory.CreateDirectory(Folder);
         SignIn("user-" + Prefix, "poicrossww_Execute");
      }

      public static void SignIn( String userId , String permissions )
      {
         GxSignIn.UserId = userId;
         GxSignIn.Permissions = permissions;
      }

      public static readonly String ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["Default"].ConnectionString;

      /// <summary>
      /// The settings are read before any test makes an HttpRequest: under Mono, System.Web then
      /// answers for the settings of this process, and outside a site it has none.
      /// </summary>
      static Export( )
      {
         new GeneXus.Data.NTier.GxDataStore("Default");
      }

      public static NpgsqlConnection Db( )
      {
         NpgsqlConnection c = new NpgsqlConnection(ConnectionString);
         c.Open();
         return c;
      }

      public static void Sql( String sql , params Object[] values )
      {
         using (NpgsqlConnection c = Db())
         using (NpgsqlCommand cmd = new NpgsqlCommand(sql, c))
         {
            for (int i = 0; i < values.Length; i++)
               cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// A row with dealer number Prefix+dealer and the given columns (name, value, ...).
      /// </summary>
      public void Row( String dealer , String order , params Object[] columns )
      {
         String names = "POI_dealer_number, POI_order_number, POI_suborder";
         String marks = ":p0, :p1, :p2";
         Object[] values = new Object[] { Prefix + dealer, order, "1" }.Concat(columns.Where((v, i) => i % 2 == 1)).ToArray();
         for (int i = 0; i < columns.Length; i += 2)
         {
            names += ", " + columns[i];
            marks += ", :p" + (3 + i / 2);
         }
         Sql("INSERT INTO POICross (" + names + ") VALUES (" + marks + ")", values);
      }

      public static void Store( String userId , String key , String value )
      {
         Sql("INSERT INTO WWPUserCustomizations VALUES (:p0, :p1, :p2) ON CONFLICT (WWPUserId, WWPCustomKey) DO UPDATE SET WWPCustomValue = :p2", userId, key, value);
      }

      public static String Fv( String name , String value , String valueTo = "" )
      {
         return "<FilterValue><Name>" + name + "</Name><Value>" + value + "</Value><ValueTo>" + valueTo + "</ValueTo></FilterValue>";
      }

      public static String Df( String selected , int op , String value , String valueTo = "" )
      {
         return "<DynamicFilter><Selected>" + selected + "</Selected><Operator>" + op + "</Operator><Value>" + value + "</Value><ValueTo>" + valueTo + "</ValueTo></DynamicFilter>";
      }

      /// <summary>
      /// A grid state that keeps this test's rows, with the given sort, title filters and dynamic filters.
      /// </summary>
      public String Grid( int orderedBy , bool dsc , String filterValues , params String[] dynamicFilters )
      {
         return "<WWPGridState><OrderedBy>" + orderedBy + "</OrderedBy><OrderedDsc>" + (dsc ? "true" : "false") + "</OrderedDsc><FilterValues>"
            + Fv("TFPOI_DEALER_NUMBER", Prefix) + filterValues + "</FilterValues><DynamicFilters>" + String.Concat(dynamicFilters) + "</DynamicFilters></WWPGridState>";
      }

      public String Grid( String filterValues , params String[] dynamicFilters )
      {
         return Grid(0, false, filterValues, dynamicFilters);
      }

      public static String Selector( params String[] columns )
      {
         return "<WWPColumnsSelector><Columns>" + String.Concat(columns) + "</Columns></WWPColumnsSelector>";
      }

      public static String Col( String name , String displayName , bool visible , int order )
      {
         return "<Column><ColumnName>" + name + "</ColumnName><DisplayName>" + displayName + "</DisplayName><IsVisible>" + (visible ? "true" : "false") + "</IsVisible><Order>" + order + "</Order></Column>";
      }

      /// <summary>
      /// A caller's context: its session holds the given grid state and column selector, and with
      /// a response its answer is written to that response's text.
      /// </summary>
      public GxContext Context( String gridState , String columns , StringWriter response = null )
      {
         GxContext ctx = new GxContext();
         ctx.PhysicalPath = Folder;
         if (response != null)
            ctx.HttpContext = new HttpContext(new HttpRequest("", "http://127.0.0.1/poicrosswwexportcsv.aspx", ""), new HttpResponse(response));
         if (gridState != null)
            ctx.GetSession().Set("POICrossWWGridState", gridState);
         if (columns != null)
            ctx.GetSession().Set("POICrossWWColumnsSelector", columns);
         return ctx;
      }

      /// <summary>
      /// Runs the export in the context and gives the lines of the file it wrote.
      /// </summary>
      public String[] Run( GxContext ctx )
      {
         new poicrosswwexportcsv(ctx).execute();
         return Lines();
      }

      public String[] Lines( )
      {
         String file = Directory.GetFiles(Folder, "POICrossWWExportCSV-*.csv").Single();
         String[] lines = File.ReadAllLines(file);
         File.Delete(file);
         return lines;
      }

      /// <summary>
      /// The order numbers of the rows that the grid state keeps, in the export's order.
      /// </summary>
      public String[] Orders( String gridState )
      {
         return Run(Context(gridState, Selector(Col("POI_order_number", "order_number", true, 1)))).Skip(1).ToArray();
      }

      public void Dispose( )
      {
         Sql("DELETE FROM POICross WHERE POI_dealer_number LIKE :p0", Prefix + "%");
         Sql("DELETE FROM WWPUserCustomizations WHERE WWPUserId LIKE :p0", "%" + Prefix);
         Directory.Delete(Folder, true);
      }
   }
}
