/*
 * Builds a semicolon-separated CSV of POICross rows and sends it back as a file download. The rows
 * are filtered and ordered by the grid state stored in the HTTP session, or by the one returned
 * from loadgridstate when the session holds none. poicrosswwexportcsv runs its steps from
 * executePrivate in a fixed order: an authorization check by functionality key, file creation
 * (S111), grid-state loading with its dynamic filters (S201, S131), the title line (S141), one
 * line per fetched row (S161), and closing and attaching the file (S191). The steps share data
 * only through instance fields, and a file error stops the chain by setting returnInSub.
 * poicrosswwexportcsv__default turns the filter values that S161 passes into the SQL text and
 * bound values for cursor P00DO2, and copies each fetched row into the buffers registered in
 * initialize.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;
using System;
using System.Collections.Generic;
using System.Web.Management;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// A web procedure marked with IRequiresSessionState, so that AV20Session can read the grid
   /// state and column selector kept in the ASP.NET session. Almost all working data lives in
   /// fields whose values pass from one routine to the next. For that reason the routines only give
   /// correct results in executePrivate's order, and cleanup ends every run.
   /// </summary>
   public class poicrosswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point. It prepares every field, makes sure the session cookie exists, and reads
      /// the first request parameter if none has been taken yet. It then runs the export only while
      /// GxWebError is still 0, and it ends with cleanup whether or not the export ran.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         // initialize must come first. It creates the file, response, session, selector and cursor
         // objects that every routine below uses, and it sets the default values that the SQL
         // builder later reads as "no filter".
         initialize();
         // When the request has no GX_SESSION_ID cookie, or one holding only blanks, a cookie is
         // set. Its value is the encryption key, encrypted with the server key. The secure flag
         // follows whether the current request uses HTTPS.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         // GXKey is the cookie value decrypted with the server key, the reverse of the Encrypt64
         // call used when setting the cookie. For a cookie just created here it therefore gives
         // back the encryption key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // While nGotPars is 0, the first web parameter is read at this point, and
         // entryPointCalled and toggleJsOutput are reset together with it.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            toggleJsOutput = isJsOutputEnabled( );
         }
         // The export runs only while no web error has been recorded. Otherwise the request goes
         // straight to cleanup and returns an empty response.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         // cleanup closes cursors and, for an instance that owns its context, database
         // connections. It runs even when the export was skipped.
         cleanup();
      }

      /// <summary>
      /// Constructor for a standalone web request. It creates its own GxContext, loads the
      /// configured data stores into it and marks the instance as main, so that cleanup closes the
      /// connections this context opened.
      /// </summary>
      public poicrosswwexportcsv( )
      {
         context = new GeneXus.Application.GxContext();
         // The data stores must be loaded into the new context before the GetDataStore calls below
         // can find them by name.
         DataStoreUtil.LoadDataStores( context);
         // Five named stores are looked up. The export's only cursor goes through pr_default,
         // whose helper reports the store name Default.
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for a call from code that already has a context. IsMain is false, so cleanup
      /// leaves that caller's connections open. The stores are only looked up here, with no
      /// LoadDataStores call, so the shared context must already hold them.
      /// </summary>
      public poicrosswwexportcsv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the export within the current context without the web entry steps. The session cookie
      /// is not checked and no request parameter is read. executePrivate itself calls cleanup
      /// before returning.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the export on a separate instance handed to Submit, with executePrivateCatch as the
      /// callback. The copy has its own context, configured from this one through
      /// SetSubmitInitialConfig, and it is initialized before Submit. Its fields are therefore
      /// separate from this instance's fields.
      /// </summary>
      public void executeSubmit( )
      {
         poicrosswwexportcsv objpoicrosswwexportcsv;
         objpoicrosswwexportcsv = new poicrosswwexportcsv();
         objpoicrosswwexportcsv.context.SetSubmitInitialConfig(context);
         objpoicrosswwexportcsv.initialize();
         Submit( executePrivateCatch,objpoicrosswwexportcsv);
      }

      /// <summary>
      /// Submit callback. stateInfo is the copy built in executeSubmit, and its executePrivate does
      /// the work.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((poicrosswwexportcsv)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Any failure is written to the event log under Design and then rethrown, so the
            // caller of the callback still sees the exception.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Drives the export. The functionality key poicrossww_Execute is checked first; if that
      /// check fails, nothing is written and only the redirect check and cleanup run. Otherwise
      /// each routine depends on the ones before it: the file must exist before anything is
      /// written, the grid state must be loaded before S161 reads filters and the sort, and S141
      /// loads and sorts the column list that S161 walks for every row. Every exit path calls
      /// cleanup.
      /// </summary>
      void executePrivate( )
      {
         // GXt_boolean1 only carries the out value of the authorization call back into
         // AV8IsAuthorized.
         GXt_boolean1 = AV8IsAuthorized;
         new wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute(  "poicrossww_Execute", out  GXt_boolean1) ;
         AV8IsAuthorized = GXt_boolean1;
         if ( AV8IsAuthorized )
         {
            new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
            // S111 creates and opens the server-side file. On a file error, S121 has already
            // written the error text to the response and set returnInSub, so the run stops here
            // before any filter is read.
            S111 ();
            if ( returnInSub )
            {
               // cleanup runs before the early return, so connections are released on the failure
               // path too.
               this.cleanup();
               if (true) return;
            }
            // S201 fills the title-filter fields, OrderedBy and OrderedDsc, and then calls S131
            // for the dynamic filters. All of this must happen before S161 copies those fields
            // into the query.
            S201 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // S141 writes the title line and leaves AV16ColumnsSelector sorted. S161 depends on
            // that sorted list so that every data cell falls under its title.
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // S161 runs the query and writes one line per row. It returns with returnInSub set
            // only if one of its per-row hooks sets it.
            S161 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // S191 closes the file and, if the file reports no error, attaches it to the response
            // as a CSV download.
            S191 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // A redirect still pending in the context is carried out here, and wjLoc is emptied so
         // the same redirect is not performed twice.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         this.cleanup();
      }

      /// <summary>
      /// Creates the export file in the folder the GxFile was rooted at in initialize, using a
      /// random numeric suffix that lowers the chance of two exports using the same name. It then
      /// opens the file for writing. Each step is followed by S121, so a failure at either step
      /// ends the run with the error text as the response.
      /// </summary>
      protected void S111( )
      {
         /* 'INITIALIZECSV' Routine */
         returnInSub = false;
         // Worked example: if Random returns 0.42718, the product is 4271.8 and the int cast drops
         // the fraction, giving 4271.
         AV14Random = (int)(NumberUtil.Random( )*10000);
         // Str pads 4271 to eight characters with leading spaces, and Trim removes them. The
         // resulting name is POICrossWWExportCSV-4271.csv.
         AV12Filename = "POICrossWWExportCSV-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Random), 8, 0)) + ".csv" ;
         // Source must be set before Create and OpenWrite, since both act on that name.
         AV11TextFile.Source = AV12Filename;
         AV11TextFile.Create();
         S121 ();
         // returnInSub is true only when S121 found an error in Create. The file is then already
         // closed and the message sent, so S111 must not go on to OpenWrite.
         if (returnInSub) return;
         // Opening for writing happens only after Create succeeded. A failure here is caught by
         // the second S121 check, which again stops the run.
         AV11TextFile.OpenWrite("");
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Copies up to three dynamic filters from AV101GridState into per-slot fields: item 1 into
      /// the fields ending in 1, item 2 into those ending in 2, and item 3 into those ending in 3.
      /// For each item, only the operator and the value fields of the matching selector are set.
      /// All other fields keep their initialized empty values, which the SQL builder treats as
      /// absent. Slots 2 and 3 are also flagged as enabled when present.
      /// </summary>
      protected void S131( )
      {
         /* 'FILTERCOLUMNS' Routine */
         returnInSub = false;
         // Items are 1-based. With no dynamic filter, slot 1's selector stays empty and matches no
         // table row in the helper, so no dynamic condition is built.
         if ( AV101GridState.gxTpr_Dynamicfilters.Count > 0 )
         {
            // Item 1 fills slot 1. Slot 1 has no enabled flag, because the helper always examines
            // slot 1.
            AV99GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV101GridState.gxTpr_Dynamicfilters.Item(1));
            AV31DynamicFiltersSelector1 = AV99GridStateDynamicFilter.gxTpr_Selected;
            // An unknown selector matches no branch, so the operator stays at 0 and every value
            // stays empty. The selector is still passed to the query, where it matches nothing as
            // well.
            if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_ORDER_NUMBER") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               AV206POI_order_number1 = AV99GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_ORDER_DATE") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               // Date selectors keep two dates: Value is the single date or the start of a range,
               // and Valueto is the end date, used only by the from/to operator. Both are parsed
               // with CToD(…, 2). Text that does not parse leaves no usable date.
               AV33POI_order_date1 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Value, 2);
               AV34POI_order_date_To1 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_VIN") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               AV35POI_vin1 = AV99GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_DEALER_NUMBER") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               AV36POI_dealer_number1 = AV99GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_COMPANY_NAME") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               AV38POI_company_name1 = AV99GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               AV39POI_customer_tax_number_rut1 = AV99GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_BRAND") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               AV42POI_brand1 = AV99GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_WORKER_NAME") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               AV43POI_worker_name1 = AV99GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_UPLOADFECHA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               // Same two-date layout as the order date: the upload date and its end date, parsed
               // the same way.
               AV44POI_UploadFecha1 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Value, 2);
               AV45POI_UploadFecha_To1 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_UPLOADHORA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               // UploadHora stays text. S161 later turns it into a pattern padded with '%' to
               // eight characters.
               AV46POI_UploadHora1 = AV99GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_MICROSS_FOLIOSII") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               // A numeric filter is parsed with Val using '.' as the decimal point and cast to
               // long. Example: "12345" gives 12345. A value of 0 is later treated as no filter at
               // all.
               AV48POI_Micross_FolioSII1 = (long)(NumberUtil.Val( AV99GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_MICROSS_FECHASII") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               // Same two-date layout as the order date. The SII date range is parsed the same
               // way.
               AV49POI_Micross_FechaSII1 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Value, 2);
               AV50POI_Micross_FechaSII_To1 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_MICROSS_TIPODOCTO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               AV51POI_Micross_TipoDocto1 = AV99GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_MICROSS_CARADVISOR") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               AV52POI_Micross_CarAdvisor1 = AV99GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "POI_HOMOLOGADO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV99GridStateDynamicFilter.gxTpr_Operator;
               // Homologado codes are cast to short. Unlike the other kinds, a code of 0 is still
               // applied, because the helper does no emptiness test for this kind.
               AV201POI_Homologado1 = (short)(NumberUtil.Val( AV99GridStateDynamicFilter.gxTpr_Value, "."));
            }
            // Slot 2 is read only when a second item exists. Its enabled flag is what tells the
            // helper to look at slot 2 at all. Without it, slot 2's values are ignored even if
            // set.
            if ( AV101GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               AV53DynamicFiltersEnabled2 = true;
               AV99GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV101GridState.gxTpr_Dynamicfilters.Item(2));
               AV54DynamicFiltersSelector2 = AV99GridStateDynamicFilter.gxTpr_Selected;
               // The selector names and branches repeat slot 1's, writing into the fields ending
               // in 2.
               if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_ORDER_NUMBER") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV207POI_order_number2 = AV99GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_ORDER_DATE") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV56POI_order_date2 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Value, 2);
                  AV57POI_order_date_To2 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_VIN") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV58POI_vin2 = AV99GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_DEALER_NUMBER") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV59POI_dealer_number2 = AV99GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_COMPANY_NAME") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV61POI_company_name2 = AV99GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV62POI_customer_tax_number_rut2 = AV99GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_BRAND") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV65POI_brand2 = AV99GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_WORKER_NAME") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV66POI_worker_name2 = AV99GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_UPLOADFECHA") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV67POI_UploadFecha2 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Value, 2);
                  AV68POI_UploadFecha_To2 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_UPLOADHORA") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV69POI_UploadHora2 = AV99GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_MICROSS_FOLIOSII") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV71POI_Micross_FolioSII2 = (long)(NumberUtil.Val( AV99GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_MICROSS_FECHASII") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV72POI_Micross_FechaSII2 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Value, 2);
                  AV73POI_Micross_FechaSII_To2 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_MICROSS_TIPODOCTO") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV74POI_Micross_TipoDocto2 = AV99GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_MICROSS_CARADVISOR") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV75POI_Micross_CarAdvisor2 = AV99GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV54DynamicFiltersSelector2, "POI_HOMOLOGADO") == 0 )
               {
                  AV55DynamicFiltersOperator2 = AV99GridStateDynamicFilter.gxTpr_Operator;
                  AV202POI_Homologado2 = (short)(NumberUtil.Val( AV99GridStateDynamicFilter.gxTpr_Value, "."));
               }
               // The slot 3 check sits inside slot 2's check, so slot 3 can only be reached with
               // at least three items. A fourth or later item is never read.
               if ( AV101GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  AV76DynamicFiltersEnabled3 = true;
                  // Item 3 fills the fields ending in 3, with the same branches as the first two
                  // slots.
                  AV99GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV101GridState.gxTpr_Dynamicfilters.Item(3));
                  AV77DynamicFiltersSelector3 = AV99GridStateDynamicFilter.gxTpr_Selected;
                  if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_ORDER_NUMBER") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV208POI_order_number3 = AV99GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_ORDER_DATE") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV79POI_order_date3 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Value, 2);
                     AV80POI_order_date_To3 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_VIN") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV81POI_vin3 = AV99GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_DEALER_NUMBER") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV82POI_dealer_number3 = AV99GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_COMPANY_NAME") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV84POI_company_name3 = AV99GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV85POI_customer_tax_number_rut3 = AV99GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_BRAND") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV88POI_brand3 = AV99GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_WORKER_NAME") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV89POI_worker_name3 = AV99GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_UPLOADFECHA") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV90POI_UploadFecha3 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Value, 2);
                     AV91POI_UploadFecha_To3 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_UPLOADHORA") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV92POI_UploadHora3 = AV99GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_MICROSS_FOLIOSII") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV94POI_Micross_FolioSII3 = (long)(NumberUtil.Val( AV99GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_MICROSS_FECHASII") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV95POI_Micross_FechaSII3 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Value, 2);
                     AV96POI_Micross_FechaSII_To3 = context.localUtil.CToD( AV99GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_MICROSS_TIPODOCTO") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV97POI_Micross_TipoDocto3 = AV99GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_MICROSS_CARADVISOR") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV98POI_Micross_CarAdvisor3 = AV99GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV77DynamicFiltersSelector3, "POI_HOMOLOGADO") == 0 )
                  {
                     AV78DynamicFiltersOperator3 = AV99GridStateDynamicFilter.gxTpr_Operator;
                     AV203POI_Homologado3 = (short)(NumberUtil.Val( AV99GridStateDynamicFilter.gxTpr_Value, "."));
                  }
               }
            }
         }
      }

      /// <summary>
      /// Builds the CSV title line from a column selector. The selector comes from the session key
      /// POICrossWWColumnsSelector when that key holds a value, and otherwise from S151's defaults
      /// combined with the user's saved state. The columns are sorted by their Order field, and the
      /// sorted list stays in AV16ColumnsSelector for S161.
      /// </summary>
      protected void S141( )
      {
         /* 'WRITECOLUMNTITLES' Routine */
         returnInSub = false;
         AV15TextFileLine = "";
         // An empty session value selects the defaults built by S151 instead of the XML stored by
         // the grid page.
         if ( StringUtil.StrCmp(AV20Session.Get("POICrossWWColumnsSelector"), "") != 0 )
         {
            AV19ColumnsSelectorXML = AV20Session.Get("POICrossWWColumnsSelector");
            // FromXml loads the selector from the XML text stored in the session, replacing the
            // empty selector created in initialize.
            AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
         }
         else
         {
            S151 ();
            // S151 calls no file operation and always leaves returnInSub false, so this check
            // passes.
            if (returnInSub) return;
         }
         // Sorting by Order here fixes the column order for the title line and for every data
         // line. S161 walks this same collection without sorting it again.
         AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
         // AV211GXV1 walks the columns from 1 to Count, the collection being 1-based.
         AV211GXV1 = 1;
         while ( AV211GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
         {
            AV18ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV211GXV1));
            if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // Each visible title is prefixed with ';', and any ';' inside a display name
               // becomes ',' so that it cannot split the column. Hidden columns add nothing, which
               // keeps titles and cells in step.
               AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
            }
            AV211GXV1 = (int)(AV211GXV1+1);
         }
         // Only when at least one column is visible; otherwise no title line is written at all.
         if ( StringUtil.Len( AV15TextFileLine) > 0 )
         {
            // Substring from position 2 with length -1 takes the rest of the text and so drops the
            // leading ';'. Example: ";dealer_number;order_number" is written as
            // "dealer_number;order_number".
            AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
         }
      }

      /// <summary>
      /// Runs cursor P00DO2 and writes one CSV line per row. The filter values from S201 and S131
      /// are copied into the Poicrosswwds fields and passed to dynParam, so the helper can pick the
      /// WHERE conditions and the ORDER BY. They are then turned into LIKE patterns and bound in
      /// execute. The position of each value in both arrays must match the indexes that
      /// conditional_P00DO2 reads.
      /// </summary>
      protected void S161( )
      {
         /* 'CREATECSV' Routine */
         returnInSub = false;
         // From here on, the query reads only these copies. The slot-1 selector and operator are
         // the first dynamic constraints after the Homologado selection.
         AV213Poicrosswwds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
         AV214Poicrosswwds_2_dynamicfiltersoperator1 = AV32DynamicFiltersOperator1;
         AV215Poicrosswwds_3_poi_order_number1 = AV206POI_order_number1;
         AV216Poicrosswwds_4_poi_order_date1 = AV33POI_order_date1;
         AV217Poicrosswwds_5_poi_order_date_to1 = AV34POI_order_date_To1;
         AV218Poicrosswwds_6_poi_vin1 = AV35POI_vin1;
         AV219Poicrosswwds_7_poi_dealer_number1 = AV36POI_dealer_number1;
         AV220Poicrosswwds_8_poi_company_name1 = AV38POI_company_name1;
         AV221Poicrosswwds_9_poi_customer_tax_number_rut1 = AV39POI_customer_tax_number_rut1;
         AV222Poicrosswwds_10_poi_brand1 = AV42POI_brand1;
         AV223Poicrosswwds_11_poi_worker_name1 = AV43POI_worker_name1;
         AV224Poicrosswwds_12_poi_uploadfecha1 = AV44POI_UploadFecha1;
         AV225Poicrosswwds_13_poi_uploadfecha_to1 = AV45POI_UploadFecha_To1;
         AV226Poicrosswwds_14_poi_uploadhora1 = AV46POI_UploadHora1;
         AV227Poicrosswwds_15_poi_micross_foliosii1 = AV48POI_Micross_FolioSII1;
         AV228Poicrosswwds_16_poi_micross_fechasii1 = AV49POI_Micross_FechaSII1;
         AV229Poicrosswwds_17_poi_micross_fechasii_to1 = AV50POI_Micross_FechaSII_To1;
         AV230Poicrosswwds_18_poi_micross_tipodocto1 = AV51POI_Micross_TipoDocto1;
         AV231Poicrosswwds_19_poi_micross_caradvisor1 = AV52POI_Micross_CarAdvisor1;
         AV232Poicrosswwds_20_poi_homologado1 = AV201POI_Homologado1;
         AV233Poicrosswwds_21_dynamicfiltersenabled2 = AV53DynamicFiltersEnabled2;
         AV234Poicrosswwds_22_dynamicfiltersselector2 = AV54DynamicFiltersSelector2;
         AV235Poicrosswwds_23_dynamicfiltersoperator2 = AV55DynamicFiltersOperator2;
         AV236Poicrosswwds_24_poi_order_number2 = AV207POI_order_number2;
         AV237Poicrosswwds_25_poi_order_date2 = AV56POI_order_date2;
         AV238Poicrosswwds_26_poi_order_date_to2 = AV57POI_order_date_To2;
         AV239Poicrosswwds_27_poi_vin2 = AV58POI_vin2;
         AV240Poicrosswwds_28_poi_dealer_number2 = AV59POI_dealer_number2;
         AV241Poicrosswwds_29_poi_company_name2 = AV61POI_company_name2;
         AV242Poicrosswwds_30_poi_customer_tax_number_rut2 = AV62POI_customer_tax_number_rut2;
         AV243Poicrosswwds_31_poi_brand2 = AV65POI_brand2;
         AV244Poicrosswwds_32_poi_worker_name2 = AV66POI_worker_name2;
         AV245Poicrosswwds_33_poi_uploadfecha2 = AV67POI_UploadFecha2;
         AV246Poicrosswwds_34_poi_uploadfecha_to2 = AV68POI_UploadFecha_To2;
         AV247Poicrosswwds_35_poi_uploadhora2 = AV69POI_UploadHora2;
         AV248Poicrosswwds_36_poi_micross_foliosii2 = AV71POI_Micross_FolioSII2;
         AV249Poicrosswwds_37_poi_micross_fechasii2 = AV72POI_Micross_FechaSII2;
         AV250Poicrosswwds_38_poi_micross_fechasii_to2 = AV73POI_Micross_FechaSII_To2;
         AV251Poicrosswwds_39_poi_micross_tipodocto2 = AV74POI_Micross_TipoDocto2;
         AV252Poicrosswwds_40_poi_micross_caradvisor2 = AV75POI_Micross_CarAdvisor2;
         AV253Poicrosswwds_41_poi_homologado2 = AV202POI_Homologado2;
         AV254Poicrosswwds_42_dynamicfiltersenabled3 = AV76DynamicFiltersEnabled3;
         AV255Poicrosswwds_43_dynamicfiltersselector3 = AV77DynamicFiltersSelector3;
         AV256Poicrosswwds_44_dynamicfiltersoperator3 = AV78DynamicFiltersOperator3;
         AV257Poicrosswwds_45_poi_order_number3 = AV208POI_order_number3;
         AV258Poicrosswwds_46_poi_order_date3 = AV79POI_order_date3;
         AV259Poicrosswwds_47_poi_order_date_to3 = AV80POI_order_date_To3;
         AV260Poicrosswwds_48_poi_vin3 = AV81POI_vin3;
         AV261Poicrosswwds_49_poi_dealer_number3 = AV82POI_dealer_number3;
         AV262Poicrosswwds_50_poi_company_name3 = AV84POI_company_name3;
         AV263Poicrosswwds_51_poi_customer_tax_number_rut3 = AV85POI_customer_tax_number_rut3;
         AV264Poicrosswwds_52_poi_brand3 = AV88POI_brand3;
         AV265Poicrosswwds_53_poi_worker_name3 = AV89POI_worker_name3;
         AV266Poicrosswwds_54_poi_uploadfecha3 = AV90POI_UploadFecha3;
         AV267Poicrosswwds_55_poi_uploadfecha_to3 = AV91POI_UploadFecha_To3;
         AV268Poicrosswwds_56_poi_uploadhora3 = AV92POI_UploadHora3;
         AV269Poicrosswwds_57_poi_micross_foliosii3 = AV94POI_Micross_FolioSII3;
         AV270Poicrosswwds_58_poi_micross_fechasii3 = AV95POI_Micross_FechaSII3;
         AV271Poicrosswwds_59_poi_micross_fechasii_to3 = AV96POI_Micross_FechaSII_To3;
         AV272Poicrosswwds_60_poi_micross_tipodocto3 = AV97POI_Micross_TipoDocto3;
         AV273Poicrosswwds_61_poi_micross_caradvisor3 = AV98POI_Micross_CarAdvisor3;
         AV274Poicrosswwds_62_poi_homologado3 = AV203POI_Homologado3;
         // The title-filter values follow the three dynamic slots, each as a text and a selection,
         // or as a from and a to.
         AV275Poicrosswwds_63_tfpoi_dealer_number = AV103TFPOI_dealer_number;
         AV276Poicrosswwds_64_tfpoi_dealer_number_sel = AV104TFPOI_dealer_number_Sel;
         AV277Poicrosswwds_65_tfpoi_order_number = AV105TFPOI_order_number;
         AV278Poicrosswwds_66_tfpoi_order_number_sel = AV106TFPOI_order_number_Sel;
         AV279Poicrosswwds_67_tfpoi_suborder = AV107TFPOI_suborder;
         AV280Poicrosswwds_68_tfpoi_suborder_sel = AV108TFPOI_suborder_Sel;
         AV281Poicrosswwds_69_tfpoi_order_date = AV109TFPOI_order_date;
         AV282Poicrosswwds_70_tfpoi_order_date_to = AV110TFPOI_order_date_To;
         AV283Poicrosswwds_71_tfpoi_order_mode = AV111TFPOI_order_mode;
         AV284Poicrosswwds_72_tfpoi_order_mode_sel = AV112TFPOI_order_mode_Sel;
         AV285Poicrosswwds_73_tfpoi_client_number = AV113TFPOI_client_number;
         AV286Poicrosswwds_74_tfpoi_client_number_sel = AV114TFPOI_client_number_Sel;
         AV287Poicrosswwds_75_tfpoi_customer_tax_number_rut = AV115TFPOI_customer_tax_number_rut;
         AV288Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel = AV116TFPOI_customer_tax_number_rut_Sel;
         AV289Poicrosswwds_77_tfpoi_customer_first_name = AV117TFPOI_customer_first_name;
         AV290Poicrosswwds_78_tfpoi_customer_first_name_sel = AV118TFPOI_customer_first_name_Sel;
         AV291Poicrosswwds_79_tfpoi_customer_surname = AV119TFPOI_customer_surname;
         AV292Poicrosswwds_80_tfpoi_customer_surname_sel = AV120TFPOI_customer_surname_Sel;
         AV293Poicrosswwds_81_tfpoi_company_name = AV121TFPOI_company_name;
         AV294Poicrosswwds_82_tfpoi_company_name_sel = AV122TFPOI_company_name_Sel;
         AV295Poicrosswwds_83_tfpoi_customer_email = AV123TFPOI_customer_email;
         AV296Poicrosswwds_84_tfpoi_customer_email_sel = AV124TFPOI_customer_email_Sel;
         AV297Poicrosswwds_85_tfpoi_reception_date = AV125TFPOI_reception_date;
         AV298Poicrosswwds_86_tfpoi_reception_date_to = AV126TFPOI_reception_date_To;
         AV299Poicrosswwds_87_tfpoi_recipt_date = AV127TFPOI_recipt_date;
         AV300Poicrosswwds_88_tfpoi_recipt_date_to = AV128TFPOI_recipt_date_To;
         AV301Poicrosswwds_89_tfpoi_uploadfecha = AV129TFPOI_UploadFecha;
         AV302Poicrosswwds_90_tfpoi_uploadfecha_to = AV130TFPOI_UploadFecha_To;
         AV303Poicrosswwds_91_tfpoi_uploadhora = AV131TFPOI_UploadHora;
         AV304Poicrosswwds_92_tfpoi_uploadhora_sel = AV132TFPOI_UploadHora_Sel;
         AV305Poicrosswwds_93_tfpoi_vin = AV133TFPOI_vin;
         AV306Poicrosswwds_94_tfpoi_vin_sel = AV134TFPOI_vin_Sel;
         AV307Poicrosswwds_95_tfpoi_customer_salutation = AV139TFPOI_customer_salutation;
         AV308Poicrosswwds_96_tfpoi_customer_salutation_sel = AV140TFPOI_customer_salutation_Sel;
         AV309Poicrosswwds_97_tfpoi_license_plate = AV143TFPOI_license_plate;
         AV310Poicrosswwds_98_tfpoi_license_plate_sel = AV144TFPOI_license_plate_Sel;
         AV311Poicrosswwds_99_tfpoi_brand = AV147TFPOI_brand;
         AV312Poicrosswwds_100_tfpoi_brand_sel = AV148TFPOI_brand_Sel;
         AV313Poicrosswwds_101_tfpoi_model_designation = AV153TFPOI_model_designation;
         AV314Poicrosswwds_102_tfpoi_model_designation_sel = AV154TFPOI_model_designation_Sel;
         AV315Poicrosswwds_103_tfpoi_micross_codesii = AV159TFPOI_Micross_CodeSII;
         AV316Poicrosswwds_104_tfpoi_micross_codesii_to = AV160TFPOI_Micross_CodeSII_To;
         AV317Poicrosswwds_105_tfpoi_micross_foliosii = AV161TFPOI_Micross_FolioSII;
         AV318Poicrosswwds_106_tfpoi_micross_foliosii_to = AV162TFPOI_Micross_FolioSII_To;
         AV319Poicrosswwds_107_tfpoi_micross_fechasii = AV163TFPOI_Micross_FechaSII;
         AV320Poicrosswwds_108_tfpoi_micross_fechasii_to = AV164TFPOI_Micross_FechaSII_To;
         AV321Poicrosswwds_109_tfpoi_micross_caradvisor = AV165TFPOI_Micross_CarAdvisor;
         AV322Poicrosswwds_110_tfpoi_micross_caradvisor_sel = AV166TFPOI_Micross_CarAdvisor_Sel;
         AV323Poicrosswwds_111_tfpoi_micross_tiposii = AV167TFPOI_Micross_TipoSII;
         AV324Poicrosswwds_112_tfpoi_micross_tiposii_sel = AV168TFPOI_Micross_TipoSII_Sel;
         AV325Poicrosswwds_113_tfpoi_micross_neto = AV171TFPOI_Micross_Neto;
         AV326Poicrosswwds_114_tfpoi_micross_neto_to = AV172TFPOI_Micross_Neto_To;
         AV327Poicrosswwds_115_tfpoi_worker_name = AV177TFPOI_worker_name;
         AV328Poicrosswwds_116_tfpoi_worker_name_sel = AV178TFPOI_worker_name_Sel;
         AV329Poicrosswwds_117_tfpoi_neto = AV191TFPOI_Neto;
         AV330Poicrosswwds_118_tfpoi_neto_to = AV192TFPOI_Neto_To;
         AV331Poicrosswwds_119_tfpoi_bruto = AV193TFPOI_Bruto;
         AV332Poicrosswwds_120_tfpoi_bruto_to = AV194TFPOI_Bruto_To;
         // The Homologado selection collection is given to the helper as it is. Its count is
         // passed separately further down.
         AV333Poicrosswwds_121_tfpoi_homologado_sels = AV205TFPOI_Homologado_Sels;
         // dynParam receives the values in the order conditional_P00DO2 reads them. Index 1 is the
         // Homologado selection. Slots of 21 values start at index 2 for the dynamic filters.
         // Title pairs start at 64, with the selection first for text columns. The selection count
         // is at 122, followed by the row attributes, and OrderedBy and OrderedDsc are at 153 and
         // 154. Inserting or removing a value shifts every later index the helper uses.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A1377POI_Homologado ,
                                              AV333Poicrosswwds_121_tfpoi_homologado_sels ,
                                              AV213Poicrosswwds_1_dynamicfiltersselector1 ,
                                              AV214Poicrosswwds_2_dynamicfiltersoperator1 ,
                                              AV215Poicrosswwds_3_poi_order_number1 ,
                                              AV216Poicrosswwds_4_poi_order_date1 ,
                                              AV217Poicrosswwds_5_poi_order_date_to1 ,
                                              AV218Poicrosswwds_6_poi_vin1 ,
                                              AV219Poicrosswwds_7_poi_dealer_number1 ,
                                              AV220Poicrosswwds_8_poi_company_name1 ,
                                              AV221Poicrosswwds_9_poi_customer_tax_number_rut1 ,
                                              AV222Poicrosswwds_10_poi_brand1 ,
                                              AV223Poicrosswwds_11_poi_worker_name1 ,
                                              AV224Poicrosswwds_12_poi_uploadfecha1 ,
                                              AV225Poicrosswwds_13_poi_uploadfecha_to1 ,
                                              AV226Poicrosswwds_14_poi_uploadhora1 ,
                                              AV227Poicrosswwds_15_poi_micross_foliosii1 ,
                                              AV228Poicrosswwds_16_poi_micross_fechasii1 ,
                                              AV229Poicrosswwds_17_poi_micross_fechasii_to1 ,
                                              AV230Poicrosswwds_18_poi_micross_tipodocto1 ,
                                              AV231Poicrosswwds_19_poi_micross_caradvisor1 ,
                                              AV232Poicrosswwds_20_poi_homologado1 ,
                                              AV233Poicrosswwds_21_dynamicfiltersenabled2 ,
                                              AV234Poicrosswwds_22_dynamicfiltersselector2 ,
                                              AV235Poicrosswwds_23_dynamicfiltersoperator2 ,
                                              AV236Poicrosswwds_24_poi_order_number2 ,
                                              AV237Poicrosswwds_25_poi_order_date2 ,
                                              AV238Poicrosswwds_26_poi_order_date_to2 ,
                                              AV239Poicrosswwds_27_poi_vin2 ,
                                              AV240Poicrosswwds_28_poi_dealer_number2 ,
                                              AV241Poicrosswwds_29_poi_company_name2 ,
                                              AV242Poicrosswwds_30_poi_customer_tax_number_rut2 ,
                                              AV243Poicrosswwds_31_poi_brand2 ,
                                              AV244Poicrosswwds_32_poi_worker_name2 ,
                                              AV245Poicrosswwds_33_poi_uploadfecha2 ,
                                              AV246Poicrosswwds_34_poi_uploadfecha_to2 ,
                                              AV247Poicrosswwds_35_poi_uploadhora2 ,
                                              AV248Poicrosswwds_36_poi_micross_foliosii2 ,
                                              AV249Poicrosswwds_37_poi_micross_fechasii2 ,
                                              AV250Poicrosswwds_38_poi_micross_fechasii_to2 ,
                                              AV251Poicrosswwds_39_poi_micross_tipodocto2 ,
                                              AV252Poicrosswwds_40_poi_micross_caradvisor2 ,
                                              AV253Poicrosswwds_41_poi_homologado2 ,
                                              AV254Poicrosswwds_42_dynamicfiltersenabled3 ,
                                              AV255Poicrosswwds_43_dynamicfiltersselector3 ,
                                              AV256Poicrosswwds_44_dynamicfiltersoperator3 ,
                                              AV257Poicrosswwds_45_poi_order_number3 ,
                                              AV258Poicrosswwds_46_poi_order_date3 ,
                                              AV259Poicrosswwds_47_poi_order_date_to3 ,
                                              AV260Poicrosswwds_48_poi_vin3 ,
                                              AV261Poicrosswwds_49_poi_dealer_number3 ,
                                              AV262Poicrosswwds_50_poi_company_name3 ,
                                              AV263Poicrosswwds_51_poi_customer_tax_number_rut3 ,
                                              AV264Poicrosswwds_52_poi_brand3 ,
                                              AV265Poicrosswwds_53_poi_worker_name3 ,
                                              AV266Poicrosswwds_54_poi_uploadfecha3 ,
                                              AV267Poicrosswwds_55_poi_uploadfecha_to3 ,
                                              AV268Poicrosswwds_56_poi_uploadhora3 ,
                                              AV269Poicrosswwds_57_poi_micross_foliosii3 ,
                                              AV270Poicrosswwds_58_poi_micross_fechasii3 ,
                                              AV271Poicrosswwds_59_poi_micross_fechasii_to3 ,
                                              AV272Poicrosswwds_60_poi_micross_tipodocto3 ,
                                              AV273Poicrosswwds_61_poi_micross_caradvisor3 ,
                                              AV274Poicrosswwds_62_poi_homologado3 ,
                                              AV276Poicrosswwds_64_tfpoi_dealer_number_sel ,
                                              AV275Poicrosswwds_63_tfpoi_dealer_number ,
                                              AV278Poicrosswwds_66_tfpoi_order_number_sel ,
                                              AV277Poicrosswwds_65_tfpoi_order_number ,
                                              AV280Poicrosswwds_68_tfpoi_suborder_sel ,
                                              AV279Poicrosswwds_67_tfpoi_suborder ,
                                              AV281Poicrosswwds_69_tfpoi_order_date ,
                                              AV282Poicrosswwds_70_tfpoi_order_date_to ,
                                              AV284Poicrosswwds_72_tfpoi_order_mode_sel ,
                                              AV283Poicrosswwds_71_tfpoi_order_mode ,
                                              AV286Poicrosswwds_74_tfpoi_client_number_sel ,
                                              AV285Poicrosswwds_73_tfpoi_client_number ,
                                              AV288Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel ,
                                              AV287Poicrosswwds_75_tfpoi_customer_tax_number_rut ,
                                              AV290Poicrosswwds_78_tfpoi_customer_first_name_sel ,
                                              AV289Poicrosswwds_77_tfpoi_customer_first_name ,
                                              AV292Poicrosswwds_80_tfpoi_customer_surname_sel ,
                                              AV291Poicrosswwds_79_tfpoi_customer_surname ,
                                              AV294Poicrosswwds_82_tfpoi_company_name_sel ,
                                              AV293Poicrosswwds_81_tfpoi_company_name ,
                                              AV296Poicrosswwds_84_tfpoi_customer_email_sel ,
                                              AV295Poicrosswwds_83_tfpoi_customer_email ,
                                              AV297Poicrosswwds_85_tfpoi_reception_date ,
                                              AV298Poicrosswwds_86_tfpoi_reception_date_to ,
                                              AV299Poicrosswwds_87_tfpoi_recipt_date ,
                                              AV300Poicrosswwds_88_tfpoi_recipt_date_to ,
                                              AV301Poicrosswwds_89_tfpoi_uploadfecha ,
                                              AV302Poicrosswwds_90_tfpoi_uploadfecha_to ,
                                              AV304Poicrosswwds_92_tfpoi_uploadhora_sel ,
                                              AV303Poicrosswwds_91_tfpoi_uploadhora ,
                                              AV306Poicrosswwds_94_tfpoi_vin_sel ,
                                              AV305Poicrosswwds_93_tfpoi_vin ,
                                              AV308Poicrosswwds_96_tfpoi_customer_salutation_sel ,
                                              AV307Poicrosswwds_95_tfpoi_customer_salutation ,
                                              AV310Poicrosswwds_98_tfpoi_license_plate_sel ,
                                              AV309Poicrosswwds_97_tfpoi_license_plate ,
                                              AV312Poicrosswwds_100_tfpoi_brand_sel ,
                                              AV311Poicrosswwds_99_tfpoi_brand ,
                                              AV314Poicrosswwds_102_tfpoi_model_designation_sel ,
                                              AV313Poicrosswwds_101_tfpoi_model_designation ,
                                              AV315Poicrosswwds_103_tfpoi_micross_codesii ,
                                              AV316Poicrosswwds_104_tfpoi_micross_codesii_to ,
                                              AV317Poicrosswwds_105_tfpoi_micross_foliosii ,
                                              AV318Poicrosswwds_106_tfpoi_micross_foliosii_to ,
                                              AV319Poicrosswwds_107_tfpoi_micross_fechasii ,
                                              AV320Poicrosswwds_108_tfpoi_micross_fechasii_to ,
                                              AV322Poicrosswwds_110_tfpoi_micross_caradvisor_sel ,
                                              AV321Poicrosswwds_109_tfpoi_micross_caradvisor ,
                                              AV324Poicrosswwds_112_tfpoi_micross_tiposii_sel ,
                                              AV323Poicrosswwds_111_tfpoi_micross_tiposii ,
                                              AV325Poicrosswwds_113_tfpoi_micross_neto ,
                                              AV326Poicrosswwds_114_tfpoi_micross_neto_to ,
                                              AV328Poicrosswwds_116_tfpoi_worker_name_sel ,
                                              AV327Poicrosswwds_115_tfpoi_worker_name ,
                                              AV329Poicrosswwds_117_tfpoi_neto ,
                                              AV330Poicrosswwds_118_tfpoi_neto_to ,
                                              AV331Poicrosswwds_119_tfpoi_bruto ,
                                              AV332Poicrosswwds_120_tfpoi_bruto_to ,
                                              AV333Poicrosswwds_121_tfpoi_homologado_sels.Count ,
                                              A1332POI_order_number ,
                                              A1373POI_order_date ,
                                              A1341POI_vin ,
                                              A1331POI_dealer_number ,
                                              A1372POI_company_name ,
                                              A1333POI_customer_tax_number_rut ,
                                              A1348POI_brand ,
                                              A1361POI_worker_name ,
                                              A1339POI_UploadFecha ,
                                              A1340POI_UploadHora ,
                                              A1356POI_Micross_FolioSII ,
                                              A1357POI_Micross_FechaSII ,
                                              A1353POI_Micross_TipoDocto ,
                                              A1358POI_Micross_CarAdvisor ,
                                              A1371POI_suborder ,
                                              A1378POI_order_mode ,
                                              A1370POI_client_number ,
                                              A1334POI_customer_first_name ,
                                              A1335POI_customer_surname ,
                                              A1336POI_customer_email ,
                                              A1337POI_reception_date ,
                                              A1338POI_recipt_date ,
                                              A1344POI_customer_salutation ,
                                              A1346POI_license_plate ,
                                              A1351POI_model_designation ,
                                              A1355POI_Micross_CodeSII ,
                                              A1359POI_Micross_TipoSII ,
                                              A1375POI_Micross_Neto ,
                                              A1367POI_Neto ,
                                              A1368POI_Bruto ,
                                              AV29OrderedBy ,
                                              AV30OrderedDsc } ,
                                              new int[]{
                                              2, 10, 2, 8, 8, 8, 8, 4, 8, 8, 2, 10, 2, 8, 8, 8, 8, 4, 8, 8, 2, 10, 2, 8, 8, 8, 8, 4, 8, 8,
                                              2, 8, 8, 8, 8, 8, 8, 8, 8, 2, 2, 4, 4, 8, 8, 9, 9, 9, 9, 9, 9, 3, 8, 10, 10, 10, 10, 10, 10, 8,
                                              10, 10, 4, 10, 8, 10, 10, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 10, 10, 10, 2, 10, 10, 9, 10, 9, 10, 9, 10, 2,
                                              10
                                              }
         });
         // Text filters become begin-with LIKE patterns: trailing blanks are removed and '%' is
         // appended. Example: "ABC  " becomes "ABC%". For a "contains" filter, the helper reuses
         // this pattern and puts '%' before it in SQL.
         lV215Poicrosswwds_3_poi_order_number1 = StringUtil.Concat( StringUtil.RTrim( AV215Poicrosswwds_3_poi_order_number1), "%", "");
         lV218Poicrosswwds_6_poi_vin1 = StringUtil.Concat( StringUtil.RTrim( AV218Poicrosswwds_6_poi_vin1), "%", "");
         lV219Poicrosswwds_7_poi_dealer_number1 = StringUtil.Concat( StringUtil.RTrim( AV219Poicrosswwds_7_poi_dealer_number1), "%", "");
         lV220Poicrosswwds_8_poi_company_name1 = StringUtil.Concat( StringUtil.RTrim( AV220Poicrosswwds_8_poi_company_name1), "%", "");
         lV221Poicrosswwds_9_poi_customer_tax_number_rut1 = StringUtil.Concat( StringUtil.RTrim( AV221Poicrosswwds_9_poi_customer_tax_number_rut1), "%", "");
         lV222Poicrosswwds_10_poi_brand1 = StringUtil.Concat( StringUtil.RTrim( AV222Poicrosswwds_10_poi_brand1), "%", "");
         lV223Poicrosswwds_11_poi_worker_name1 = StringUtil.Concat( StringUtil.RTrim( AV223Poicrosswwds_11_poi_worker_name1), "%", "");
         // UploadHora patterns are padded with '%' up to eight characters instead. Example: "10"
         // becomes "10%%%%%%".
         lV226Poicrosswwds_14_poi_uploadhora1 = StringUtil.PadR( StringUtil.RTrim( AV226Poicrosswwds_14_poi_uploadhora1), 8, "%");
         // TipoDocto patterns are padded with '%' to three characters. Example: "A" becomes "A%%".
         lV230Poicrosswwds_18_poi_micross_tipodocto1 = StringUtil.PadR( StringUtil.RTrim( AV230Poicrosswwds_18_poi_micross_tipodocto1), 3, "%");
         lV231Poicrosswwds_19_poi_micross_caradvisor1 = StringUtil.Concat( StringUtil.RTrim( AV231Poicrosswwds_19_poi_micross_caradvisor1), "%", "");
         // Slot 2's text patterns are built the same way as slot 1's.
         lV236Poicrosswwds_24_poi_order_number2 = StringUtil.Concat( StringUtil.RTrim( AV236Poicrosswwds_24_poi_order_number2), "%", "");
         lV239Poicrosswwds_27_poi_vin2 = StringUtil.Concat( StringUtil.RTrim( AV239Poicrosswwds_27_poi_vin2), "%", "");
         lV240Poicrosswwds_28_poi_dealer_number2 = StringUtil.Concat( StringUtil.RTrim( AV240Poicrosswwds_28_poi_dealer_number2), "%", "");
         lV241Poicrosswwds_29_poi_company_name2 = StringUtil.Concat( StringUtil.RTrim( AV241Poicrosswwds_29_poi_company_name2), "%", "");
         lV242Poicrosswwds_30_poi_customer_tax_number_rut2 = StringUtil.Concat( StringUtil.RTrim( AV242Poicrosswwds_30_poi_customer_tax_number_rut2), "%", "");
         lV243Poicrosswwds_31_poi_brand2 = StringUtil.Concat( StringUtil.RTrim( AV243Poicrosswwds_31_poi_brand2), "%", "");
         lV244Poicrosswwds_32_poi_worker_name2 = StringUtil.Concat( StringUtil.RTrim( AV244Poicrosswwds_32_poi_worker_name2), "%", "");
         lV247Poicrosswwds_35_poi_uploadhora2 = StringUtil.PadR( StringUtil.RTrim( AV247Poicrosswwds_35_poi_uploadhora2), 8, "%");
         lV251Poicrosswwds_39_poi_micross_tipodocto2 = StringUtil.PadR( StringUtil.RTrim( AV251Poicrosswwds_39_poi_micross_tipodocto2), 3, "%");
         lV252Poicrosswwds_40_poi_micross_caradvisor2 = StringUtil.Concat( StringUtil.RTrim( AV252Poicrosswwds_40_poi_micross_caradvisor2), "%", "");
         // Slot 3's text patterns are built the same way as slot 1's.
         lV257Poicrosswwds_45_poi_order_number3 = StringUtil.Concat( StringUtil.RTrim( AV257Poicrosswwds_45_poi_order_number3), "%", "");
         lV260Poicrosswwds_48_poi_vin3 = StringUtil.Concat( StringUtil.RTrim( AV260Poicrosswwds_48_poi_vin3), "%", "");
         lV261Poicrosswwds_49_poi_dealer_number3 = StringUtil.Concat( StringUtil.RTrim( AV261Poicrosswwds_49_poi_dealer_number3), "%", "");
         lV262Poicrosswwds_50_poi_company_name3 = StringUtil.Concat( StringUtil.RTrim( AV262Poicrosswwds_50_poi_company_name3), "%", "");
         lV263Poicrosswwds_51_poi_customer_tax_number_rut3 = StringUtil.Concat( StringUtil.RTrim( AV263Poicrosswwds_51_poi_customer_tax_number_rut3), "%", "");
         lV264Poicrosswwds_52_poi_brand3 = StringUtil.Concat( StringUtil.RTrim( AV264Poicrosswwds_52_poi_brand3), "%", "");
         lV265Poicrosswwds_53_poi_worker_name3 = StringUtil.Concat( StringUtil.RTrim( AV265Poicrosswwds_53_poi_worker_name3), "%", "");
         lV268Poicrosswwds_56_poi_uploadhora3 = StringUtil.PadR( StringUtil.RTrim( AV268Poicrosswwds_56_poi_uploadhora3), 8, "%");
         lV272Poicrosswwds_60_poi_micross_tipodocto3 = StringUtil.PadR( StringUtil.RTrim( AV272Poicrosswwds_60_poi_micross_tipodocto3), 3, "%");
         lV273Poicrosswwds_61_poi_micross_caradvisor3 = StringUtil.Concat( StringUtil.RTrim( AV273Poicrosswwds_61_poi_micross_caradvisor3), "%", "");
         // Title-filter text gets the same begin-with pattern. When a selection value is also set,
         // the helper binds the selection with '=' instead.
         lV275Poicrosswwds_63_tfpoi_dealer_number = StringUtil.Concat( StringUtil.RTrim( AV275Poicrosswwds_63_tfpoi_dealer_number), "%", "");
         lV277Poicrosswwds_65_tfpoi_order_number = StringUtil.Concat( StringUtil.RTrim( AV277Poicrosswwds_65_tfpoi_order_number), "%", "");
         lV279Poicrosswwds_67_tfpoi_suborder = StringUtil.Concat( StringUtil.RTrim( AV279Poicrosswwds_67_tfpoi_suborder), "%", "");
         lV283Poicrosswwds_71_tfpoi_order_mode = StringUtil.Concat( StringUtil.RTrim( AV283Poicrosswwds_71_tfpoi_order_mode), "%", "");
         lV285Poicrosswwds_73_tfpoi_client_number = StringUtil.Concat( StringUtil.RTrim( AV285Poicrosswwds_73_tfpoi_client_number), "%", "");
         lV287Poicrosswwds_75_tfpoi_customer_tax_number_rut = StringUtil.Concat( StringUtil.RTrim( AV287Poicrosswwds_75_tfpoi_customer_tax_number_rut), "%", "");
         lV289Poicrosswwds_77_tfpoi_customer_first_name = StringUtil.Concat( StringUtil.RTrim( AV289Poicrosswwds_77_tfpoi_customer_first_name), "%", "");
         lV291Poicrosswwds_79_tfpoi_customer_surname = StringUtil.Concat( StringUtil.RTrim( AV291Poicrosswwds_79_tfpoi_customer_surname), "%", "");
         lV293Poicrosswwds_81_tfpoi_company_name = StringUtil.Concat( StringUtil.RTrim( AV293Poicrosswwds_81_tfpoi_company_name), "%", "");
         lV295Poicrosswwds_83_tfpoi_customer_email = StringUtil.Concat( StringUtil.RTrim( AV295Poicrosswwds_83_tfpoi_customer_email), "%", "");
         // The UploadHora title filter is padded with '%' to eight characters, like the dynamic
         // one.
         lV303Poicrosswwds_91_tfpoi_uploadhora = StringUtil.PadR( StringUtil.RTrim( AV303Poicrosswwds_91_tfpoi_uploadhora), 8, "%");
         lV305Poicrosswwds_93_tfpoi_vin = StringUtil.Concat( StringUtil.RTrim( AV305Poicrosswwds_93_tfpoi_vin), "%", "");
         lV307Poicrosswwds_95_tfpoi_customer_salutation = StringUtil.Concat( StringUtil.RTrim( AV307Poicrosswwds_95_tfpoi_customer_salutation), "%", "");
         lV309Poicrosswwds_97_tfpoi_license_plate = StringUtil.Concat( StringUtil.RTrim( AV309Poicrosswwds_97_tfpoi_license_plate), "%", "");
         lV311Poicrosswwds_99_tfpoi_brand = StringUtil.Concat( StringUtil.RTrim( AV311Poicrosswwds_99_tfpoi_brand), "%", "");
         lV313Poicrosswwds_101_tfpoi_model_designation = StringUtil.Concat( StringUtil.RTrim( AV313Poicrosswwds_101_tfpoi_model_designation), "%", "");
         lV321Poicrosswwds_109_tfpoi_micross_caradvisor = StringUtil.Concat( StringUtil.RTrim( AV321Poicrosswwds_109_tfpoi_micross_caradvisor), "%", "");
         // TipoSII is padded with '%' to a single character. An empty value becomes "%", and "B"
         // stays "B".
         lV323Poicrosswwds_111_tfpoi_micross_tiposii = StringUtil.PadR( StringUtil.RTrim( AV323Poicrosswwds_111_tfpoi_micross_tiposii), 1, "%");
         lV327Poicrosswwds_115_tfpoi_worker_name = StringUtil.Concat( StringUtil.RTrim( AV327Poicrosswwds_115_tfpoi_worker_name), "%", "");
         /* Using cursor P00DO2 */
         pr_default.execute(0, new Object[] {lV215Poicrosswwds_3_poi_order_number1, lV215Poicrosswwds_3_poi_order_number1, AV216Poicrosswwds_4_poi_order_date1, AV216Poicrosswwds_4_poi_order_date1, AV216Poicrosswwds_4_poi_order_date1, AV216Poicrosswwds_4_poi_order_date1, AV217Poicrosswwds_5_poi_order_date_to1, lV218Poicrosswwds_6_poi_vin1, lV218Poicrosswwds_6_poi_vin1, lV219Poicrosswwds_7_poi_dealer_number1, lV219Poicrosswwds_7_poi_dealer_number1, lV220Poicrosswwds_8_poi_company_name1, lV220Poicrosswwds_8_poi_company_name1, lV221Poicrosswwds_9_poi_customer_tax_number_rut1, lV221Poicrosswwds_9_poi_customer_tax_number_rut1, lV222Poicrosswwds_10_poi_brand1, lV222Poicrosswwds_10_poi_brand1, lV223Poicrosswwds_11_poi_worker_name1, lV223Poicrosswwds_11_poi_worker_name1, AV224Poicrosswwds_12_poi_uploadfecha1, AV224Poicrosswwds_12_poi_uploadfecha1, AV224Poicrosswwds_12_poi_uploadfecha1, AV224Poicrosswwds_12_poi_uploadfecha1, AV225Poicrosswwds_13_poi_uploadfecha_to1, lV226Poicrosswwds_14_poi_uploadhora1, lV226Poicrosswwds_14_poi_uploadhora1, AV227Poicrosswwds_15_poi_micross_foliosii1, AV227Poicrosswwds_15_poi_micross_foliosii1, AV227Poicrosswwds_15_poi_micross_foliosii1, AV228Poicrosswwds_16_poi_micross_fechasii1, AV228Poicrosswwds_16_poi_micross_fechasii1, AV228Poicrosswwds_16_poi_micross_fechasii1, AV228Poicrosswwds_16_poi_micross_fechasii1, AV229Poicrosswwds_17_poi_micross_fechasii_to1, lV230Poicrosswwds_18_poi_micross_tipodocto1, lV230Poicrosswwds_18_poi_micross_tipodocto1, lV231Poicrosswwds_19_poi_micross_caradvisor1, lV231Poicrosswwds_19_poi_micross_caradvisor1, AV232Poicrosswwds_20_poi_homologado1, AV232Poicrosswwds_20_poi_homologado1, lV236Poicrosswwds_24_poi_order_number2, lV236Poicrosswwds_24_poi_order_number2, AV237Poicrosswwds_25_poi_order_date2, AV237Poicrosswwds_25_poi_order_date2, AV237Poicrosswwds_25_poi_order_date2, AV237Poicrosswwds_25_poi_order_date2, AV238Poicrosswwds_26_poi_order_date_to2, lV239Poicrosswwds_27_poi_vin2, lV239Poicrosswwds_27_poi_vin2, lV240Poicrosswwds_28_poi_dealer_number2, lV240Poicrosswwds_28_poi_dealer_number2, lV241Poicrosswwds_29_poi_company_name2, lV241Poicrosswwds_29_poi_company_name2, lV242Poicrosswwds_30_poi_customer_tax_number_rut2, lV242Poicrosswwds_30_poi_customer_tax_number_rut2, lV243Poicrosswwds_31_poi_brand2, lV243Poicrosswwds_31_poi_brand2, lV244Poicrosswwds_32_poi_worker_name2, lV244Poicrosswwds_32_poi_worker_name2, AV245Poicrosswwds_33_poi_uploadfecha2, AV245Poicrosswwds_33_poi_uploadfecha2, AV245Poicrosswwds_33_poi_uploadfecha2, AV245Poicrosswwds_33_poi_uploadfecha2, AV246Poicrosswwds_34_poi_uploadfecha_to2, lV247Poicrosswwds_35_poi_uploadhora2, lV247Poicrosswwds_35_poi_uploadhora2, AV248Poicrosswwds_36_poi_micross_foliosii2, AV248Poicrosswwds_36_poi_micross_foliosii2, AV248Poicrosswwds_36_poi_micross_foliosii2, AV249Poicrosswwds_37_poi_micross_fechasii2, AV249Poicrosswwds_37_poi_micross_fechasii2, AV249Poicrosswwds_37_poi_micross_fechasii2, AV249Poicrosswwds_37_poi_micross_fechasii2, AV250Poicrosswwds_38_poi_micross_fechasii_to2, lV251Poicrosswwds_39_poi_micross_tipodocto2, lV251Poicrosswwds_39_poi_micross_tipodocto2, lV252Poicrosswwds_40_poi_micross_caradvisor2, lV252Poicrosswwds_40_poi_micross_caradvisor2, AV253Poicrosswwds_41_poi_homologado2, AV253Poicrosswwds_41_poi_homologado2, lV257Poicrosswwds_45_poi_order_number3, lV257Poicrosswwds_45_poi_order_number3, AV258Poicrosswwds_46_poi_order_date3, AV258Poicrosswwds_46_poi_order_date3, AV258Poicrosswwds_46_poi_order_date3, AV258Poicrosswwds_46_poi_order_date3, AV259Poicrosswwds_47_poi_order_date_to3, lV260Poicrosswwds_48_poi_vin3, lV260Poicrosswwds_48_poi_vin3, lV261Poicrosswwds_49_poi_dealer_number3, lV261Poicrosswwds_49_poi_dealer_number3, lV262Poicrosswwds_50_poi_company_name3, lV262Poicrosswwds_50_poi_company_name3, lV263Poicrosswwds_51_poi_customer_tax_number_rut3, lV263Poicrosswwds_51_poi_customer_tax_number_rut3, lV264Poicrosswwds_52_poi_brand3, lV264Poicrosswwds_52_poi_brand3, lV265Poicrosswwds_53_poi_worker_name3, lV265Poicrosswwds_53_poi_worker_name3, AV266Poicrosswwds_54_poi_uploadfecha3, AV266Poicrosswwds_54_poi_uploadfecha3, AV266Poicrosswwds_54_poi_uploadfecha3, AV266Poicrosswwds_54_poi_uploadfecha3, AV267Poicrosswwds_55_poi_uploadfecha_to3, lV268Poicrosswwds_56_poi_uploadhora3, lV268Poicrosswwds_56_poi_uploadhora3, AV269Poicrosswwds_57_poi_micross_foliosii3, AV269Poicrosswwds_57_poi_micross_foliosii3, AV269Poicrosswwds_57_poi_micross_foliosii3, AV270Poicrosswwds_58_poi_micross_fechasii3, AV270Poicrosswwds_58_poi_micross_fechasii3, AV270Poicrosswwds_58_poi_micross_fechasii3, AV270Poicrosswwds_58_poi_micross_fechasii3, AV271Poicrosswwds_59_poi_micross_fechasii_to3, lV272Poicrosswwds_60_poi_micross_tipodocto3, lV272Poicrosswwds_60_poi_micross_tipodocto3, lV273Poicrosswwds_61_poi_micross_caradvisor3, lV273Poicrosswwds_61_poi_micross_caradvisor3, AV274Poicrosswwds_62_poi_homologado3, AV274Poicrosswwds_62_poi_homologado3, lV275Poicrosswwds_63_tfpoi_dealer_number, AV276Poicrosswwds_64_tfpoi_dealer_number_sel, lV277Poicrosswwds_65_tfpoi_order_number, AV278Poicrosswwds_66_tfpoi_order_number_sel, lV279Poicrosswwds_67_tfpoi_suborder, AV280Poicrosswwds_68_tfpoi_suborder_sel, AV281Poicrosswwds_69_tfpoi_order_date, AV282Poicrosswwds_70_tfpoi_order_date_to, lV283Poicrosswwds_71_tfpoi_order_mode, AV284Poicrosswwds_72_tfpoi_order_mode_sel, lV285Poicrosswwds_73_tfpoi_client_number, AV286Poicrosswwds_74_tfpoi_client_number_sel, lV287Poicrosswwds_75_tfpoi_customer_tax_number_rut, AV288Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel, lV289Poicrosswwds_77_tfpoi_customer_first_name, AV290Poicrosswwds_78_tfpoi_customer_first_name_sel, lV291Poicrosswwds_79_tfpoi_customer_surname, AV292Poicrosswwds_80_tfpoi_customer_surname_sel, lV293Poicrosswwds_81_tfpoi_company_name, AV294Poicrosswwds_82_tfpoi_company_name_sel, lV295Poicrosswwds_83_tfpoi_customer_email, AV296Poicrosswwds_84_tfpoi_customer_email_sel, AV297Poicrosswwds_85_tfpoi_reception_date, AV298Poicrosswwds_86_tfpoi_reception_date_to, AV299Poicrosswwds_87_tfpoi_recipt_date, AV300Poicrosswwds_88_tfpoi_recipt_date_to, AV301Poicrosswwds_89_tfpoi_uploadfecha, AV302Poicrosswwds_90_tfpoi_uploadfecha_to, lV303Poicrosswwds_91_tfpoi_uploadhora, AV304Poicrosswwds_92_tfpoi_uploadhora_sel, lV305Poicrosswwds_93_tfpoi_vin, AV306Poicrosswwds_94_tfpoi_vin_sel, lV307Poicrosswwds_95_tfpoi_customer_salutation, AV308Poicrosswwds_96_tfpoi_customer_salutation_sel, lV309Poicrosswwds_97_tfpoi_license_plate, AV310Poicrosswwds_98_tfpoi_license_plate_sel, lV311Poicrosswwds_99_tfpoi_brand, AV312Poicrosswwds_100_tfpoi_brand_sel, lV313Poicrosswwds_101_tfpoi_model_designation, AV314Poicrosswwds_102_tfpoi_model_designation_sel, AV315Poicrosswwds_103_tfpoi_micross_codesii, AV316Poicrosswwds_104_tfpoi_micross_codesii_to, AV317Poicrosswwds_105_tfpoi_micross_foliosii, AV318Poicrosswwds_106_tfpoi_micross_foliosii_to, AV319Poicrosswwds_107_tfpoi_micross_fechasii, AV320Poicrosswwds_108_tfpoi_micross_fechasii_to, lV321Poicrosswwds_109_tfpoi_micross_caradvisor, AV322Poicrosswwds_110_tfpoi_micross_caradvisor_sel, lV323Poicrosswwds_111_tfpoi_micross_tiposii, AV324Poicrosswwds_112_tfpoi_micross_tiposii_sel, AV325Poicrosswwds_113_tfpoi_micross_neto, AV326Poicrosswwds_114_tfpoi_micross_neto_to, lV327Poicrosswwds_115_tfpoi_worker_name, AV328Poicrosswwds_116_tfpoi_worker_name_sel, AV329Poicrosswwds_117_tfpoi_neto, AV330Poicrosswwds_118_tfpoi_neto_to, AV331Poicrosswwds_119_tfpoi_bruto, AV332Poicrosswwds_120_tfpoi_bruto_to});
         // The execute call just above binds 40 values per dynamic slot: a date four times
         // followed by its end date, a number three times, Homologado twice, and each text pattern
         // twice. After the slots come the pattern and the selection (or the from and the to) of
         // each title filter. The loop runs until the cursor status is 101, the end of the result
         // set.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each field is copied from the one-element buffer that getResults filled for the
            // current row. The n flags hold whether the column was NULL. POI_suborder,
            // POI_dealer_number and POI_order_number have no flag.
            A1368POI_Bruto = P00DO2_A1368POI_Bruto[0];
            n1368POI_Bruto = P00DO2_n1368POI_Bruto[0];
            A1367POI_Neto = P00DO2_A1367POI_Neto[0];
            n1367POI_Neto = P00DO2_n1367POI_Neto[0];
            A1375POI_Micross_Neto = P00DO2_A1375POI_Micross_Neto[0];
            n1375POI_Micross_Neto = P00DO2_n1375POI_Micross_Neto[0];
            A1359POI_Micross_TipoSII = P00DO2_A1359POI_Micross_TipoSII[0];
            n1359POI_Micross_TipoSII = P00DO2_n1359POI_Micross_TipoSII[0];
            A1355POI_Micross_CodeSII = P00DO2_A1355POI_Micross_CodeSII[0];
            n1355POI_Micross_CodeSII = P00DO2_n1355POI_Micross_CodeSII[0];
            A1351POI_model_designation = P00DO2_A1351POI_model_designation[0];
            n1351POI_model_designation = P00DO2_n1351POI_model_designation[0];
            A1346POI_license_plate = P00DO2_A1346POI_license_plate[0];
            n1346POI_license_plate = P00DO2_n1346POI_license_plate[0];
            A1344POI_customer_salutation = P00DO2_A1344POI_customer_salutation[0];
            n1344POI_customer_salutation = P00DO2_n1344POI_customer_salutation[0];
            A1338POI_recipt_date = P00DO2_A1338POI_recipt_date[0];
            n1338POI_recipt_date = P00DO2_n1338POI_recipt_date[0];
            A1337POI_reception_date = P00DO2_A1337POI_reception_date[0];
            n1337POI_reception_date = P00DO2_n1337POI_reception_date[0];
            A1336POI_customer_email = P00DO2_A1336POI_customer_email[0];
            n1336POI_customer_email = P00DO2_n1336POI_customer_email[0];
            A1335POI_customer_surname = P00DO2_A1335POI_customer_surname[0];
            n1335POI_customer_surname = P00DO2_n1335POI_customer_surname[0];
            A1334POI_customer_first_name = P00DO2_A1334POI_customer_first_name[0];
            n1334POI_customer_first_name = P00DO2_n1334POI_customer_first_name[0];
            A1370POI_client_number = P00DO2_A1370POI_client_number[0];
            n1370POI_client_number = P00DO2_n1370POI_client_number[0];
            A1378POI_order_mode = P00DO2_A1378POI_order_mode[0];
            n1378POI_order_mode = P00DO2_n1378POI_order_mode[0];
            A1371POI_suborder = P00DO2_A1371POI_suborder[0];
            A1377POI_Homologado = P00DO2_A1377POI_Homologado[0];
            n1377POI_Homologado = P00DO2_n1377POI_Homologado[0];
            A1358POI_Micross_CarAdvisor = P00DO2_A1358POI_Micross_CarAdvisor[0];
            n1358POI_Micross_CarAdvisor = P00DO2_n1358POI_Micross_CarAdvisor[0];
            A1353POI_Micross_TipoDocto = P00DO2_A1353POI_Micross_TipoDocto[0];
            n1353POI_Micross_TipoDocto = P00DO2_n1353POI_Micross_TipoDocto[0];
            A1357POI_Micross_FechaSII = P00DO2_A1357POI_Micross_FechaSII[0];
            n1357POI_Micross_FechaSII = P00DO2_n1357POI_Micross_FechaSII[0];
            A1356POI_Micross_FolioSII = P00DO2_A1356POI_Micross_FolioSII[0];
            n1356POI_Micross_FolioSII = P00DO2_n1356POI_Micross_FolioSII[0];
            A1340POI_UploadHora = P00DO2_A1340POI_UploadHora[0];
            n1340POI_UploadHora = P00DO2_n1340POI_UploadHora[0];
            A1339POI_UploadFecha = P00DO2_A1339POI_UploadFecha[0];
            n1339POI_UploadFecha = P00DO2_n1339POI_UploadFecha[0];
            A1361POI_worker_name = P00DO2_A1361POI_worker_name[0];
            n1361POI_worker_name = P00DO2_n1361POI_worker_name[0];
            A1348POI_brand = P00DO2_A1348POI_brand[0];
            n1348POI_brand = P00DO2_n1348POI_brand[0];
            A1333POI_customer_tax_number_rut = P00DO2_A1333POI_customer_tax_number_rut[0];
            n1333POI_customer_tax_number_rut = P00DO2_n1333POI_customer_tax_number_rut[0];
            A1372POI_company_name = P00DO2_A1372POI_company_name[0];
            n1372POI_company_name = P00DO2_n1372POI_company_name[0];
            A1331POI_dealer_number = P00DO2_A1331POI_dealer_number[0];
            A1341POI_vin = P00DO2_A1341POI_vin[0];
            n1341POI_vin = P00DO2_n1341POI_vin[0];
            A1373POI_order_date = P00DO2_A1373POI_order_date[0];
            n1373POI_order_date = P00DO2_n1373POI_order_date[0];
            A1332POI_order_number = P00DO2_A1332POI_order_number[0];
            // The line and the visible-column count start over for every row.
            AV15TextFileLine = "";
            AV25VisibleColumnCount = 0;
            // S172 is an empty hook that only resets returnInSub, so this check does not stop the
            // loop. If the hook ever set returnInSub, the cursor would be closed before returning.
            S172 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               // returnInSub stays true so that executePrivate also stops after S161 returns.
               returnInSub = true;
               if (true) return;
            }
            // Walks the same sorted column collection as S141, so each cell lands under its title.
            AV334GXV2 = 1;
            while ( AV334GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
            {
               AV18ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV334GXV2));
               if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // The ';' goes before every visible cell except the first. The count used is
                  // AV25VisibleColumnCount rather than the loop index, so hidden columns do not
                  // leave empty cells.
                  if ( AV25VisibleColumnCount > 0 )
                  {
                     AV15TextFileLine += ";";
                  }
                  // Each visible column name picks one field of the current row. The names
                  // compared here must match those added in S151.
                  if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_dealer_number") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     // In a text cell, ';' becomes ',' first. The result then goes through
                     // wwp_export_securetext, and its output is appended. GXt_char2 only carries
                     // that out value.
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1331POI_dealer_number, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_order_number") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1332POI_order_number, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_suborder") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1371POI_suborder, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_order_date") == 0 )
                  {
                     // Dates are written with DToC(…, 2, "/"), so '/' separates the date parts.
                     AV15TextFileLine += context.localUtil.DToC( A1373POI_order_date, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_order_mode") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1378POI_order_mode, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_client_number") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1370POI_client_number, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_customer_tax_number_rut") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1333POI_customer_tax_number_rut, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_customer_first_name") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1334POI_customer_first_name, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_customer_surname") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1335POI_customer_surname, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_company_name") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1372POI_company_name, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_customer_email") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1336POI_customer_email, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_reception_date") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1337POI_reception_date, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_recipt_date") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1338POI_recipt_date, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_UploadFecha") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1339POI_UploadFecha, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_UploadHora") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1340POI_UploadHora, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_vin") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1341POI_vin, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_customer_salutation") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1344POI_customer_salutation, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_license_plate") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1346POI_license_plate, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_brand") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1348POI_brand, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_model_designation") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1351POI_model_designation, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_Micross_CodeSII") == 0 )
                  {
                     // Numbers are written by Str at a fixed width with leading spaces. Example: a
                     // CodeSII of 33 at width 3 gives " 33".
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1355POI_Micross_CodeSII), 3, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_Micross_FolioSII") == 0 )
                  {
                     // FolioSII uses width 10. Example: 12345 gives five spaces followed by 12345.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1356POI_Micross_FolioSII), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_Micross_FechaSII") == 0 )
                  {
                     // The SII date uses the same DToC format as the other date columns.
                     AV15TextFileLine += context.localUtil.DToC( A1357POI_Micross_FechaSII, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_Micross_CarAdvisor") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1358POI_Micross_CarAdvisor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_Micross_TipoSII") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1359POI_Micross_TipoSII, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_Micross_Neto") == 0 )
                  {
                     // Amounts use width 12 with two decimals. Example: 1500.5 gives "1500.50"
                     // preceded by five spaces. Neto and Bruto below use the same format.
                     AV15TextFileLine += StringUtil.Str( A1375POI_Micross_Neto, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_worker_name") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1361POI_worker_name, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_Neto") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A1367POI_Neto, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_Bruto") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A1368POI_Bruto, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "POI_Homologado") == 0 )
                  {
                     // Homologado codes 0 to 7 are written as fixed labels. Any other code leaves
                     // the cell empty, but the separator and the count still advance, so the
                     // columns stay aligned.
                     if ( A1377POI_Homologado == 0 )
                     {
                        AV15TextFileLine += "Sin Homologar";
                     }
                     else if ( A1377POI_Homologado == 1 )
                     {
                        AV15TextFileLine += "Homologado";
                     }
                     else if ( A1377POI_Homologado == 2 )
                     {
                        AV15TextFileLine += "Error Rut";
                     }
                     else if ( A1377POI_Homologado == 3 )
                     {
                        AV15TextFileLine += "Anulada Micross";
                     }
                     else if ( A1377POI_Homologado == 4 )
                     {
                        AV15TextFileLine += "Sin CCS";
                     }
                     else if ( A1377POI_Homologado == 5 )
                     {
                        AV15TextFileLine += "No Cuadra Neto";
                     }
                     else if ( A1377POI_Homologado == 6 )
                     {
                        AV15TextFileLine += "Sin VIN";
                     }
                     else if ( A1377POI_Homologado == 7 )
                     {
                        AV15TextFileLine += "Tipo OT";
                     }
                  }
                  // Counted for every visible column once its cell has been appended, whether or
                  // not its name matched one of the branches.
                  AV25VisibleColumnCount = (long)(AV25VisibleColumnCount+1);
               }
               AV334GXV2 = (int)(AV334GXV2+1);
            }
            // S182 is likewise an empty hook, and this check mirrors the one after S172.
            S182 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // The line is written even when no column is visible, which gives one empty line per
            // row.
            AV11TextFile.WriteLine(AV15TextFileLine);
            // readNext refills the buffers with the next row and updates the status that the loop
            // tests.
            pr_default.readNext(0);
         }
         // Closes cursor 0 after the last row. The early-return paths above close it themselves.
         pr_default.close(0);
      }

      /// <summary>
      /// Closes the file, checks it through S121 and, on success, attaches it to the response. The
      /// download name sent to the browser is fixed and does not depend on the random server-side
      /// name from S111.
      /// </summary>
      protected void S191( )
      {
         /* 'CLOSECSV' Routine */
         returnInSub = false;
         AV11TextFile.Close();
         // A failure while closing is reported like any other file error, replacing the download
         // with the error text.
         S121 ();
         if (returnInSub) return;
         if ( AV11TextFile.ErrCode == 0 )
         {
            // The CSV content type is set only for a normal request. An Ajax request gets the file
            // without this header.
            if ( ! context.isAjaxRequest( ) )
            {
               AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
            }
            if ( ! context.isAjaxRequest( ) )
            {
               // The attachment disposition makes the browser save the response as
               // POICrossWWExportCSV.csv rather than display it, and it is likewise skipped for
               // Ajax requests.
               AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=POICrossWWExportCSV.csv");
            }
            // AddFile is given the absolute path of the server-side file written in S141 and S161.
            AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
         }
      }

      /// <summary>
      /// Shared handler for file errors. With ErrCode 0, it only clears returnInSub. Otherwise it
      /// closes the file and writes the file's error description as the response text. It then sets
      /// nUserReturn to 1, performs any pending redirect and sets returnInSub, so every caller up
      /// the chain returns at once.
      /// </summary>
      protected void S121( )
      {
         /* 'HANDLEERROR' Routine */
         returnInSub = false;
         if ( AV11TextFile.ErrCode != 0 )
         {
            AV12Filename = "";
            // The message is taken before Close, since Close is itself a file operation on the
            // same object.
            AV13ErrorMessage = AV11TextFile.ErrDescription;
            AV11TextFile.Close();
            // The error text goes into the response body in place of the CSV.
            AV28HttpResponse.AddString(AV13ErrorMessage);
            context.nUserReturn = 1;
            // A pending redirect is performed here, and wjLoc is cleared so the check at the end
            // of executePrivate does not repeat it.
            if ( context.WillRedirect( ) )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            // returnInSub tells S111 or S191, and through them executePrivate, to stop.
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Builds the default column list of thirty columns in the grid's order. The user's saved
      /// selector state, if there is one, is then passed together with these defaults to
      /// wwp_columnselector_updatecolumns, which receives both selectors by reference.
      /// </summary>
      protected void S151( )
      {
         /* 'ADDALLCOLUMNS' Routine */
         returnInSub = false;
         // A fresh selector discards anything loaded earlier, so the defaults start from an empty
         // list.
         AV16ColumnsSelector = new SdtWWPColumnsSelector(context);
         // The first argument is the column name that S161 compares against gxTpr_Columnname. The
         // two lists must spell each name exactly the same, or the column's cells stay empty.
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_dealer_number",  "",  "dealer_number",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_order_number",  "",  "order_number",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_suborder",  "",  "suborder",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_order_date",  "",  "order_date",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_order_mode",  "",  "order_mode",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_client_number",  "",  "client_number",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_customer_tax_number_rut",  "",  "customer_tax_number_rut",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_customer_first_name",  "",  "customer_first_name",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_customer_surname",  "",  "customer_surname",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_company_name",  "",  "company_name",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_customer_email",  "",  "customer_email",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_reception_date",  "",  "reception_date",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_recipt_date",  "",  "recipt_date",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_UploadFecha",  "",  "Fecha",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_UploadHora",  "",  "Hora",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_vin",  "",  "vin",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_customer_salutation",  "",  "customer_salutation",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_license_plate",  "",  "license_plate",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_brand",  "",  "brand",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_model_designation",  "",  "model_designation",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_Micross_CodeSII",  "",  "Micross_Code SII",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_Micross_FolioSII",  "",  "Micross_Folio SII",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_Micross_FechaSII",  "",  "Micross_Fecha SII",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_Micross_CarAdvisor",  "",  "Micross_Car Advisor",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_Micross_TipoSII",  "",  "Micross_Tipo SII",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_Micross_Neto",  "",  "Micross_Neto",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_worker_name",  "",  "worker_name",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_Neto",  "",  "Neto",  true,  "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_Bruto",  "",  "Bruto",  true,  "") ;
         // POI_Homologado is the thirtieth column, and S161 writes its code as a label.
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "POI_Homologado",  "",  "Homologado",  true,  "") ;
         GXt_char2 = AV21UserCustomValue;
         // loadcolumnsselectorstate returns the saved selector XML for this key. GXt_char2 only
         // carries that out value.
         new wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "POICrossWWColumnsSelector", out  GXt_char2) ;
         AV21UserCustomValue = GXt_char2;
         // A blank saved value leaves the defaults as they are.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
         {
            // The saved XML is loaded into the separate AV17ColumnsSelectorAux, so the defaults in
            // AV16ColumnsSelector are not overwritten before updatecolumns gets both.
            AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, null, "", "");
            new wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Loads the grid state from the session key POICrossWWGridState, or from loadgridstate when
      /// the session value is empty. It takes the sort order from that state and copies each named
      /// title-filter value into its field, skipping names that match no branch. It finishes by
      /// calling S131 for the dynamic filters.
      /// </summary>
      protected void S201( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV20Session.Get("POICrossWWGridState"), "") == 0 )
         {
            // loadgridstate returns the state as XML text for the same key, which FromXml loads
            // just like the session value.
            AV101GridState.FromXml(new wwpbaseobjects.loadgridstate(context).executeUdp( "POICrossWWGridState"), null, "", "");
         }
         else
         {
            AV101GridState.FromXml(AV20Session.Get("POICrossWWGridState"), null, "", "");
         }
         // OrderedBy selects the ORDER BY column by its position, 1 to 30, in the helper's
         // OrderColumns. Any other value sorts only by the fixed key columns.
         AV29OrderedBy = AV101GridState.gxTpr_Orderedby;
         AV30OrderedDsc = AV101GridState.gxTpr_Ordereddsc;
         AV335GXV3 = 1;
         // Filter values are 1-based and matched by name, so their order in the list does not
         // matter. If a name appears twice, the later value overwrites the earlier one.
         while ( AV335GXV3 <= AV101GridState.gxTpr_Filtervalues.Count )
         {
            AV102GridStateFilterValue = ((SdtWWPGridState_FilterValue)AV101GridState.gxTpr_Filtervalues.Item(AV335GXV3));
            // Text title filters come in pairs: the plain name holds the begin-with text, and the
            // _SEL name holds an exact selection. The helper uses the selection when it is set.
            if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_DEALER_NUMBER") == 0 )
            {
               AV103TFPOI_dealer_number = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_DEALER_NUMBER_SEL") == 0 )
            {
               AV104TFPOI_dealer_number_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_NUMBER") == 0 )
            {
               AV105TFPOI_order_number = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_NUMBER_SEL") == 0 )
            {
               AV106TFPOI_order_number_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_SUBORDER") == 0 )
            {
               AV107TFPOI_suborder = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_SUBORDER_SEL") == 0 )
            {
               AV108TFPOI_suborder_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_DATE") == 0 )
            {
               // Range filters keep their start in Value and their end in Valueto. Either bound
               // may be empty, and an empty bound is left out of the query.
               AV109TFPOI_order_date = context.localUtil.CToD( AV102GridStateFilterValue.gxTpr_Value, 2);
               AV110TFPOI_order_date_To = context.localUtil.CToD( AV102GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_MODE") == 0 )
            {
               AV111TFPOI_order_mode = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_MODE_SEL") == 0 )
            {
               AV112TFPOI_order_mode_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CLIENT_NUMBER") == 0 )
            {
               AV113TFPOI_client_number = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CLIENT_NUMBER_SEL") == 0 )
            {
               AV114TFPOI_client_number_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
            {
               AV115TFPOI_customer_tax_number_rut = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_TAX_NUMBER_RUT_SEL") == 0 )
            {
               AV116TFPOI_customer_tax_number_rut_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_FIRST_NAME") == 0 )
            {
               AV117TFPOI_customer_first_name = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_FIRST_NAME_SEL") == 0 )
            {
               AV118TFPOI_customer_first_name_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SURNAME") == 0 )
            {
               AV119TFPOI_customer_surname = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SURNAME_SEL") == 0 )
            {
               AV120TFPOI_customer_surname_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_COMPANY_NAME") == 0 )
            {
               AV121TFPOI_company_name = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_COMPANY_NAME_SEL") == 0 )
            {
               AV122TFPOI_company_name_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_EMAIL") == 0 )
            {
               AV123TFPOI_customer_email = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_EMAIL_SEL") == 0 )
            {
               AV124TFPOI_customer_email_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_RECEPTION_DATE") == 0 )
            {
               AV125TFPOI_reception_date = context.localUtil.CToD( AV102GridStateFilterValue.gxTpr_Value, 2);
               AV126TFPOI_reception_date_To = context.localUtil.CToD( AV102GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_RECIPT_DATE") == 0 )
            {
               AV127TFPOI_recipt_date = context.localUtil.CToD( AV102GridStateFilterValue.gxTpr_Value, 2);
               AV128TFPOI_recipt_date_To = context.localUtil.CToD( AV102GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_UPLOADFECHA") == 0 )
            {
               AV129TFPOI_UploadFecha = context.localUtil.CToD( AV102GridStateFilterValue.gxTpr_Value, 2);
               AV130TFPOI_UploadFecha_To = context.localUtil.CToD( AV102GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_UPLOADHORA") == 0 )
            {
               // UploadHora is filtered as text: both the text and the selection stay strings.
               AV131TFPOI_UploadHora = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_UPLOADHORA_SEL") == 0 )
            {
               AV132TFPOI_UploadHora_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_VIN") == 0 )
            {
               AV133TFPOI_vin = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_VIN_SEL") == 0 )
            {
               AV134TFPOI_vin_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SALUTATION") == 0 )
            {
               AV139TFPOI_customer_salutation = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SALUTATION_SEL") == 0 )
            {
               AV140TFPOI_customer_salutation_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_LICENSE_PLATE") == 0 )
            {
               AV143TFPOI_license_plate = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_LICENSE_PLATE_SEL") == 0 )
            {
               AV144TFPOI_license_plate_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_BRAND") == 0 )
            {
               AV147TFPOI_brand = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_BRAND_SEL") == 0 )
            {
               AV148TFPOI_brand_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_MODEL_DESIGNATION") == 0 )
            {
               AV153TFPOI_model_designation = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_MODEL_DESIGNATION_SEL") == 0 )
            {
               AV154TFPOI_model_designation_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_MICROSS_CODESII") == 0 )
            {
               // CodeSII bounds are parsed with Val and cast to short, and FolioSII bounds are
               // cast to long. A bound of 0 counts as empty.
               AV159TFPOI_Micross_CodeSII = (short)(NumberUtil.Val( AV102GridStateFilterValue.gxTpr_Value, "."));
               AV160TFPOI_Micross_CodeSII_To = (short)(NumberUtil.Val( AV102GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_MICROSS_FOLIOSII") == 0 )
            {
               AV161TFPOI_Micross_FolioSII = (long)(NumberUtil.Val( AV102GridStateFilterValue.gxTpr_Value, "."));
               AV162TFPOI_Micross_FolioSII_To = (long)(NumberUtil.Val( AV102GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_MICROSS_FECHASII") == 0 )
            {
               AV163TFPOI_Micross_FechaSII = context.localUtil.CToD( AV102GridStateFilterValue.gxTpr_Value, 2);
               AV164TFPOI_Micross_FechaSII_To = context.localUtil.CToD( AV102GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_MICROSS_CARADVISOR") == 0 )
            {
               AV165TFPOI_Micross_CarAdvisor = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_MICROSS_CARADVISOR_SEL") == 0 )
            {
               AV166TFPOI_Micross_CarAdvisor_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_MICROSS_TIPOSII") == 0 )
            {
               AV167TFPOI_Micross_TipoSII = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_MICROSS_TIPOSII_SEL") == 0 )
            {
               AV168TFPOI_Micross_TipoSII_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_MICROSS_NETO") == 0 )
            {
               // Amount bounds keep their decimal value, and 0 again means no bound.
               AV171TFPOI_Micross_Neto = NumberUtil.Val( AV102GridStateFilterValue.gxTpr_Value, ".");
               AV172TFPOI_Micross_Neto_To = NumberUtil.Val( AV102GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_WORKER_NAME") == 0 )
            {
               AV177TFPOI_worker_name = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_WORKER_NAME_SEL") == 0 )
            {
               AV178TFPOI_worker_name_Sel = AV102GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_NETO") == 0 )
            {
               AV191TFPOI_Neto = NumberUtil.Val( AV102GridStateFilterValue.gxTpr_Value, ".");
               AV192TFPOI_Neto_To = NumberUtil.Val( AV102GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_BRUTO") == 0 )
            {
               AV193TFPOI_Bruto = NumberUtil.Val( AV102GridStateFilterValue.gxTpr_Value, ".");
               AV194TFPOI_Bruto_To = NumberUtil.Val( AV102GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV102GridStateFilterValue.gxTpr_Name, "TFPOI_HOMOLOGADO_SEL") == 0 )
            {
               // The Homologado selection arrives as JSON text listing codes. FromJSonString fills
               // the collection, and the count of that collection decides in the helper whether an
               // IN condition is added.
               AV204TFPOI_Homologado_SelsJson = AV102GridStateFilterValue.gxTpr_Value;
               AV205TFPOI_Homologado_Sels.FromJSonString(AV204TFPOI_Homologado_SelsJson, null);
            }
            AV335GXV3 = (int)(AV335GXV3+1);
         }
         // S131 reads the dynamic filters from the same loaded AV101GridState, after the title
         // filters.
         S131 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Empty per-row hook, called before the cells of a row are built. It only resets returnInSub
      /// to false.
      /// </summary>
      protected void S172( )
      {
         /* 'WRITEDATA' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Empty per-row hook, called before each data line is written. It only resets returnInSub to
      /// false.
      /// </summary>
      protected void S182( )
      {
         /* 'CLOSECURSOR' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Releases what a run used: cursors, the base procedure's resources, and the connections
      /// when this instance created its own context. It then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            // Only the main instance closes connections. A context passed to the constructor
            // belongs to the caller.
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has nothing to close here. S161 closes cursor 0 on each of its own exits.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every field its starting value before a run: empty strings, DateTime.MinValue for
      /// dates and fresh objects. These defaults are what the helper reads as absent filters, so a
      /// field not set by S201 or S131 adds no condition. It also creates pr_default and binds the
      /// result buffers to it.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV9WWPContext = new SdtWWPContext(context);
         AV12Filename = "";
         // The file object is rooted at the context's physical path, so the name set in S111 is
         // created there.
         AV11TextFile = new GxFile( context.GetPhysicalPath( ));
         AV101GridState = new SdtWWPGridState(context);
         AV99GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         AV31DynamicFiltersSelector1 = "";
         AV206POI_order_number1 = "";
         AV33POI_order_date1 = DateTime.MinValue;
         AV34POI_order_date_To1 = DateTime.MinValue;
         AV35POI_vin1 = "";
         AV36POI_dealer_number1 = "";
         AV38POI_company_name1 = "";
         AV39POI_customer_tax_number_rut1 = "";
         AV42POI_brand1 = "";
         AV43POI_worker_name1 = "";
         AV44POI_UploadFecha1 = DateTime.MinValue;
         AV45POI_UploadFecha_To1 = DateTime.MinValue;
         AV46POI_UploadHora1 = "";
         AV49POI_Micross_FechaSII1 = DateTime.MinValue;
         AV50POI_Micross_FechaSII_To1 = DateTime.MinValue;
         AV51POI_Micross_TipoDocto1 = "";
         AV52POI_Micross_CarAdvisor1 = "";
         AV54DynamicFiltersSelector2 = "";
         AV207POI_order_number2 = "";
         AV56POI_order_date2 = DateTime.MinValue;
         AV57POI_order_date_To2 = DateTime.MinValue;
         AV58POI_vin2 = "";
         AV59POI_dealer_number2 = "";
         AV61POI_company_name2 = "";
         AV62POI_customer_tax_number_rut2 = "";
         AV65POI_brand2 = "";
         AV66POI_worker_name2 = "";
         AV67POI_UploadFecha2 = DateTime.MinValue;
         AV68POI_UploadFecha_To2 = DateTime.MinValue;
         AV69POI_UploadHora2 = "";
         AV72POI_Micross_FechaSII2 = DateTime.MinValue;
         AV73POI_Micross_FechaSII_To2 = DateTime.MinValue;
         AV74POI_Micross_TipoDocto2 = "";
         AV75POI_Micross_CarAdvisor2 = "";
         AV77DynamicFiltersSelector3 = "";
         AV208POI_order_number3 = "";
         AV79POI_order_date3 = DateTime.MinValue;
         AV80POI_order_date_To3 = DateTime.MinValue;
         AV81POI_vin3 = "";
         AV82POI_dealer_number3 = "";
         AV84POI_company_name3 = "";
         AV85POI_customer_tax_number_rut3 = "";
         AV88POI_brand3 = "";
         AV89POI_worker_name3 = "";
         AV90POI_UploadFecha3 = DateTime.MinValue;
         AV91POI_UploadFecha_To3 = DateTime.MinValue;
         AV92POI_UploadHora3 = "";
         AV95POI_Micross_FechaSII3 = DateTime.MinValue;
         AV96POI_Micross_FechaSII_To3 = DateTime.MinValue;
         AV97POI_Micross_TipoDocto3 = "";
         AV98POI_Micross_CarAdvisor3 = "";
         AV15TextFileLine = "";
         // The session is where S141 and S201 read the column selector and the grid state.
         AV20Session = context.GetSession();
         AV19ColumnsSelectorXML = "";
         AV16ColumnsSelector = new SdtWWPColumnsSelector(context);
         AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
         AV213Poicrosswwds_1_dynamicfiltersselector1 = "";
         AV215Poicrosswwds_3_poi_order_number1 = "";
         AV216Poicrosswwds_4_poi_order_date1 = DateTime.MinValue;
         AV217Poicrosswwds_5_poi_order_date_to1 = DateTime.MinValue;
         AV218Poicrosswwds_6_poi_vin1 = "";
         AV219Poicrosswwds_7_poi_dealer_number1 = "";
         AV220Poicrosswwds_8_poi_company_name1 = "";
         AV221Poicrosswwds_9_poi_customer_tax_number_rut1 = "";
         AV222Poicrosswwds_10_poi_brand1 = "";
         AV223Poicrosswwds_11_poi_worker_name1 = "";
         AV224Poicrosswwds_12_poi_uploadfecha1 = DateTime.MinValue;
         AV225Poicrosswwds_13_poi_uploadfecha_to1 = DateTime.MinValue;
         AV226Poicrosswwds_14_poi_uploadhora1 = "";
         AV228Poicrosswwds_16_poi_micross_fechasii1 = DateTime.MinValue;
         AV229Poicrosswwds_17_poi_micross_fechasii_to1 = DateTime.MinValue;
         AV230Poicrosswwds_18_poi_micross_tipodocto1 = "";
         AV231Poicrosswwds_19_poi_micross_caradvisor1 = "";
         AV234Poicrosswwds_22_dynamicfiltersselector2 = "";
         AV236Poicrosswwds_24_poi_order_number2 = "";
         AV237Poicrosswwds_25_poi_order_date2 = DateTime.MinValue;
         AV238Poicrosswwds_26_poi_order_date_to2 = DateTime.MinValue;
         AV239Poicrosswwds_27_poi_vin2 = "";
         AV240Poicrosswwds_28_poi_dealer_number2 = "";
         AV241Poicrosswwds_29_poi_company_name2 = "";
         AV242Poicrosswwds_30_poi_customer_tax_number_rut2 = "";
         AV243Poicrosswwds_31_poi_brand2 = "";
         AV244Poicrosswwds_32_poi_worker_name2 = "";
         AV245Poicrosswwds_33_poi_uploadfecha2 = DateTime.MinValue;
         AV246Poicrosswwds_34_poi_uploadfecha_to2 = DateTime.MinValue;
         AV247Poicrosswwds_35_poi_uploadhora2 = "";
         AV249Poicrosswwds_37_poi_micross_fechasii2 = DateTime.MinValue;
         AV250Poicrosswwds_38_poi_micross_fechasii_to2 = DateTime.MinValue;
         AV251Poicrosswwds_39_poi_micross_tipodocto2 = "";
         AV252Poicrosswwds_40_poi_micross_caradvisor2 = "";
         AV255Poicrosswwds_43_dynamicfiltersselector3 = "";
         AV257Poicrosswwds_45_poi_order_number3 = "";
         AV258Poicrosswwds_46_poi_order_date3 = DateTime.MinValue;
         AV259Poicrosswwds_47_poi_order_date_to3 = DateTime.MinValue;
         AV260Poicrosswwds_48_poi_vin3 = "";
         AV261Poicrosswwds_49_poi_dealer_number3 = "";
         AV262Poicrosswwds_50_poi_company_name3 = "";
         AV263Poicrosswwds_51_poi_customer_tax_number_rut3 = "";
         AV264Poicrosswwds_52_poi_brand3 = "";
         AV265Poicrosswwds_53_poi_worker_name3 = "";
         AV266Poicrosswwds_54_poi_uploadfecha3 = DateTime.MinValue;
         AV267Poicrosswwds_55_poi_uploadfecha_to3 = DateTime.MinValue;
         AV268Poicrosswwds_56_poi_uploadhora3 = "";
         AV270Poicrosswwds_58_poi_micross_fechasii3 = DateTime.MinValue;
         AV271Poicrosswwds_59_poi_micross_fechasii_to3 = DateTime.MinValue;
         AV272Poicrosswwds_60_poi_micross_tipodocto3 = "";
         AV273Poicrosswwds_61_poi_micross_caradvisor3 = "";
         AV275Poicrosswwds_63_tfpoi_dealer_number = "";
         AV103TFPOI_dealer_number = "";
         AV276Poicrosswwds_64_tfpoi_dealer_number_sel = "";
         AV104TFPOI_dealer_number_Sel = "";
         AV277Poicrosswwds_65_tfpoi_order_number = "";
         AV105TFPOI_order_number = "";
         AV278Poicrosswwds_66_tfpoi_order_number_sel = "";
         AV106TFPOI_order_number_Sel = "";
         AV279Poicrosswwds_67_tfpoi_suborder = "";
         AV107TFPOI_suborder = "";
         AV280Poicrosswwds_68_tfpoi_suborder_sel = "";
         AV108TFPOI_suborder_Sel = "";
         AV281Poicrosswwds_69_tfpoi_order_date = DateTime.MinValue;
         AV109TFPOI_order_date = DateTime.MinValue;
         AV282Poicrosswwds_70_tfpoi_order_date_to = DateTime.MinValue;
         AV110TFPOI_order_date_To = DateTime.MinValue;
         AV283Poicrosswwds_71_tfpoi_order_mode = "";
         AV111TFPOI_order_mode = "";
         AV284Poicrosswwds_72_tfpoi_order_mode_sel = "";
         AV112TFPOI_order_mode_Sel = "";
         AV285Poicrosswwds_73_tfpoi_client_number = "";
         AV113TFPOI_client_number = "";
         AV286Poicrosswwds_74_tfpoi_client_number_sel = "";
         AV114TFPOI_client_number_Sel = "";
         AV287Poicrosswwds_75_tfpoi_customer_tax_number_rut = "";
         AV115TFPOI_customer_tax_number_rut = "";
         AV288Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel = "";
         AV116TFPOI_customer_tax_number_rut_Sel = "";
         AV289Poicrosswwds_77_tfpoi_customer_first_name = "";
         AV117TFPOI_customer_first_name = "";
         AV290Poicrosswwds_78_tfpoi_customer_first_name_sel = "";
         AV118TFPOI_customer_first_name_Sel = "";
         AV291Poicrosswwds_79_tfpoi_customer_surname = "";
         AV119TFPOI_customer_surname = "";
         AV292Poicrosswwds_80_tfpoi_customer_surname_sel = "";
         AV120TFPOI_customer_surname_Sel = "";
         AV293Poicrosswwds_81_tfpoi_company_name = "";
         AV121TFPOI_company_name = "";
         AV294Poicrosswwds_82_tfpoi_company_name_sel = "";
         AV122TFPOI_company_name_Sel = "";
         AV295Poicrosswwds_83_tfpoi_customer_email = "";
         AV123TFPOI_customer_email = "";
         AV296Poicrosswwds_84_tfpoi_customer_email_sel = "";
         AV124TFPOI_customer_email_Sel = "";
         AV297Poicrosswwds_85_tfpoi_reception_date = DateTime.MinValue;
         AV125TFPOI_reception_date = DateTime.MinValue;
         AV298Poicrosswwds_86_tfpoi_reception_date_to = DateTime.MinValue;
         AV126TFPOI_reception_date_To = DateTime.MinValue;
         AV299Poicrosswwds_87_tfpoi_recipt_date = DateTime.MinValue;
         AV127TFPOI_recipt_date = DateTime.MinValue;
         AV300Poicrosswwds_88_tfpoi_recipt_date_to = DateTime.MinValue;
         AV128TFPOI_recipt_date_To = DateTime.MinValue;
         AV301Poicrosswwds_89_tfpoi_uploadfecha = DateTime.MinValue;
         AV129TFPOI_UploadFecha = DateTime.MinValue;
         AV302Poicrosswwds_90_tfpoi_uploadfecha_to = DateTime.MinValue;
         AV130TFPOI_UploadFecha_To = DateTime.MinValue;
         AV303Poicrosswwds_91_tfpoi_uploadhora = "";
         AV131TFPOI_UploadHora = "";
         AV304Poicrosswwds_92_tfpoi_uploadhora_sel = "";
         AV132TFPOI_UploadHora_Sel = "";
         AV305Poicrosswwds_93_tfpoi_vin = "";
         AV133TFPOI_vin = "";
         AV306Poicrosswwds_94_tfpoi_vin_sel = "";
         AV134TFPOI_vin_Sel = "";
         AV307Poicrosswwds_95_tfpoi_customer_salutation = "";
         AV139TFPOI_customer_salutation = "";
         AV308Poicrosswwds_96_tfpoi_customer_salutation_sel = "";
         AV140TFPOI_customer_salutation_Sel = "";
         AV309Poicrosswwds_97_tfpoi_license_plate = "";
         AV143TFPOI_license_plate = "";
         AV310Poicrosswwds_98_tfpoi_license_plate_sel = "";
         AV144TFPOI_license_plate_Sel = "";
         AV311Poicrosswwds_99_tfpoi_brand = "";
         AV147TFPOI_brand = "";
         AV312Poicrosswwds_100_tfpoi_brand_sel = "";
         AV148TFPOI_brand_Sel = "";
         AV313Poicrosswwds_101_tfpoi_model_designation = "";
         AV153TFPOI_model_designation = "";
         AV314Poicrosswwds_102_tfpoi_model_designation_sel = "";
         AV154TFPOI_model_designation_Sel = "";
         AV319Poicrosswwds_107_tfpoi_micross_fechasii = DateTime.MinValue;
         AV163TFPOI_Micross_FechaSII = DateTime.MinValue;
         AV320Poicrosswwds_108_tfpoi_micross_fechasii_to = DateTime.MinValue;
         AV164TFPOI_Micross_FechaSII_To = DateTime.MinValue;
         AV321Poicrosswwds_109_tfpoi_micross_caradvisor = "";
         AV165TFPOI_Micross_CarAdvisor = "";
         AV322Poicrosswwds_110_tfpoi_micross_caradvisor_sel = "";
         AV166TFPOI_Micross_CarAdvisor_Sel = "";
         AV323Poicrosswwds_111_tfpoi_micross_tiposii = "";
         AV167TFPOI_Micross_TipoSII = "";
         AV324Poicrosswwds_112_tfpoi_micross_tiposii_sel = "";
         AV168TFPOI_Micross_TipoSII_Sel = "";
         AV327Poicrosswwds_115_tfpoi_worker_name = "";
         AV177TFPOI_worker_name = "";
         AV328Poicrosswwds_116_tfpoi_worker_name_sel = "";
         AV178TFPOI_worker_name_Sel = "";
         // The Homologado selection starts empty. With no _SEL value its count is 0, and no IN
         // condition is built.
         AV333Poicrosswwds_121_tfpoi_homologado_sels = new GxSimpleCollection<short>();
         AV205TFPOI_Homologado_Sels = new GxSimpleCollection<short>();
         scmdbuf = "";
         lV215Poicrosswwds_3_poi_order_number1 = "";
         lV218Poicrosswwds_6_poi_vin1 = "";
         lV219Poicrosswwds_7_poi_dealer_number1 = "";
         lV220Poicrosswwds_8_poi_company_name1 = "";
         lV221Poicrosswwds_9_poi_customer_tax_number_rut1 = "";
         lV222Poicrosswwds_10_poi_brand1 = "";
         lV223Poicrosswwds_11_poi_worker_name1 = "";
         lV226Poicrosswwds_14_poi_uploadhora1 = "";
         lV230Poicrosswwds_18_poi_micross_tipodocto1 = "";
         lV231Poicrosswwds_19_poi_micross_caradvisor1 = "";
         lV236Poicrosswwds_24_poi_order_number2 = "";
         lV239Poicrosswwds_27_poi_vin2 = "";
         lV240Poicrosswwds_28_poi_dealer_number2 = "";
         lV241Poicrosswwds_29_poi_company_name2 = "";
         lV242Poicrosswwds_30_poi_customer_tax_number_rut2 = "";
         lV243Poicrosswwds_31_poi_brand2 = "";
         lV244Poicrosswwds_32_poi_worker_name2 = "";
         lV247Poicrosswwds_35_poi_uploadhora2 = "";
         lV251Poicrosswwds_39_poi_micross_tipodocto2 = "";
         lV252Poicrosswwds_40_poi_micross_caradvisor2 = "";
         lV257Poicrosswwds_45_poi_order_number3 = "";
         lV260Poicrosswwds_48_poi_vin3 = "";
         lV261Poicrosswwds_49_poi_dealer_number3 = "";
         lV262Poicrosswwds_50_poi_company_name3 = "";
         lV263Poicrosswwds_51_poi_customer_tax_number_rut3 = "";
         lV264Poicrosswwds_52_poi_brand3 = "";
         lV265Poicrosswwds_53_poi_worker_name3 = "";
         lV268Poicrosswwds_56_poi_uploadhora3 = "";
         lV272Poicrosswwds_60_poi_micross_tipodocto3 = "";
         lV273Poicrosswwds_61_poi_micross_caradvisor3 = "";
         lV275Poicrosswwds_63_tfpoi_dealer_number = "";
         lV277Poicrosswwds_65_tfpoi_order_number = "";
         lV279Poicrosswwds_67_tfpoi_suborder = "";
         lV283Poicrosswwds_71_tfpoi_order_mode = "";
         lV285Poicrosswwds_73_tfpoi_client_number = "";
         lV287Poicrosswwds_75_tfpoi_customer_tax_number_rut = "";
         lV289Poicrosswwds_77_tfpoi_customer_first_name = "";
         lV291Poicrosswwds_79_tfpoi_customer_surname = "";
         lV293Poicrosswwds_81_tfpoi_company_name = "";
         lV295Poicrosswwds_83_tfpoi_customer_email = "";
         lV303Poicrosswwds_91_tfpoi_uploadhora = "";
         lV305Poicrosswwds_93_tfpoi_vin = "";
         lV307Poicrosswwds_95_tfpoi_customer_salutation = "";
         lV309Poicrosswwds_97_tfpoi_license_plate = "";
         lV311Poicrosswwds_99_tfpoi_brand = "";
         lV313Poicrosswwds_101_tfpoi_model_designation = "";
         lV321Poicrosswwds_109_tfpoi_micross_caradvisor = "";
         lV323Poicrosswwds_111_tfpoi_micross_tiposii = "";
         lV327Poicrosswwds_115_tfpoi_worker_name = "";
         A1332POI_order_number = "";
         A1373POI_order_date = DateTime.MinValue;
         A1341POI_vin = "";
         A1331POI_dealer_number = "";
         A1372POI_company_name = "";
         A1333POI_customer_tax_number_rut = "";
         A1348POI_brand = "";
         A1361POI_worker_name = "";
         A1339POI_UploadFecha = DateTime.MinValue;
         A1340POI_UploadHora = "";
         A1357POI_Micross_FechaSII = DateTime.MinValue;
         A1353POI_Micross_TipoDocto = "";
         A1358POI_Micross_CarAdvisor = "";
         A1371POI_suborder = "";
         A1378POI_order_mode = "";
         A1370POI_client_number = "";
         A1334POI_customer_first_name = "";
         A1335POI_customer_surname = "";
         A1336POI_customer_email = "";
         A1337POI_reception_date = DateTime.MinValue;
         A1338POI_recipt_date = DateTime.MinValue;
         A1344POI_customer_salutation = "";
         A1346POI_license_plate = "";
         A1351POI_model_designation = "";
         A1359POI_Micross_TipoSII = "";
         // One-element buffers: getResults writes the current row's value at index 0, and S161
         // copies it out. The string, date and flag arrays start with a single default entry.
         P00DO2_A1368POI_Bruto = new decimal[1] ;
         P00DO2_n1368POI_Bruto = new bool[] {false} ;
         P00DO2_A1367POI_Neto = new decimal[1] ;
         P00DO2_n1367POI_Neto = new bool[] {false} ;
         P00DO2_A1375POI_Micross_Neto = new decimal[1] ;
         P00DO2_n1375POI_Micross_Neto = new bool[] {false} ;
         P00DO2_A1359POI_Micross_TipoSII = new string[] {""} ;
         P00DO2_n1359POI_Micross_TipoSII = new bool[] {false} ;
         P00DO2_A1355POI_Micross_CodeSII = new short[1] ;
         P00DO2_n1355POI_Micross_CodeSII = new bool[] {false} ;
         P00DO2_A1351POI_model_designation = new string[] {""} ;
         P00DO2_n1351POI_model_designation = new bool[] {false} ;
         P00DO2_A1346POI_license_plate = new string[] {""} ;
         P00DO2_n1346POI_license_plate = new bool[] {false} ;
         P00DO2_A1344POI_customer_salutation = new string[] {""} ;
         P00DO2_n1344POI_customer_salutation = new bool[] {false} ;
         P00DO2_A1338POI_recipt_date = new DateTime[] {DateTime.MinValue} ;
         P00DO2_n1338POI_recipt_date = new bool[] {false} ;
         P00DO2_A1337POI_reception_date = new DateTime[] {DateTime.MinValue} ;
         P00DO2_n1337POI_reception_date = new bool[] {false} ;
         P00DO2_A1336POI_customer_email = new string[] {""} ;
         P00DO2_n1336POI_customer_email = new bool[] {false} ;
         P00DO2_A1335POI_customer_surname = new string[] {""} ;
         P00DO2_n1335POI_customer_surname = new bool[] {false} ;
         P00DO2_A1334POI_customer_first_name = new string[] {""} ;
         P00DO2_n1334POI_customer_first_name = new bool[] {false} ;
         P00DO2_A1370POI_client_number = new string[] {""} ;
         P00DO2_n1370POI_client_number = new bool[] {false} ;
         P00DO2_A1378POI_order_mode = new string[] {""} ;
         P00DO2_n1378POI_order_mode = new bool[] {false} ;
         P00DO2_A1371POI_suborder = new string[] {""} ;
         P00DO2_A1377POI_Homologado = new short[1] ;
         P00DO2_n1377POI_Homologado = new bool[] {false} ;
         P00DO2_A1358POI_Micross_CarAdvisor = new string[] {""} ;
         P00DO2_n1358POI_Micross_CarAdvisor = new bool[] {false} ;
         P00DO2_A1353POI_Micross_TipoDocto = new string[] {""} ;
         P00DO2_n1353POI_Micross_TipoDocto = new bool[] {false} ;
         P00DO2_A1357POI_Micross_FechaSII = new DateTime[] {DateTime.MinValue} ;
         P00DO2_n1357POI_Micross_FechaSII = new bool[] {false} ;
         P00DO2_A1356POI_Micross_FolioSII = new long[1] ;
         P00DO2_n1356POI_Micross_FolioSII = new bool[] {false} ;
         P00DO2_A1340POI_UploadHora = new string[] {""} ;
         P00DO2_n1340POI_UploadHora = new bool[] {false} ;
         P00DO2_A1339POI_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         P00DO2_n1339POI_UploadFecha = new bool[] {false} ;
         P00DO2_A1361POI_worker_name = new string[] {""} ;
         P00DO2_n1361POI_worker_name = new bool[] {false} ;
         P00DO2_A1348POI_brand = new string[] {""} ;
         P00DO2_n1348POI_brand = new bool[] {false} ;
         P00DO2_A1333POI_customer_tax_number_rut = new string[] {""} ;
         P00DO2_n1333POI_customer_tax_number_rut = new bool[] {false} ;
         P00DO2_A1372POI_company_name = new string[] {""} ;
         P00DO2_n1372POI_company_name = new bool[] {false} ;
         P00DO2_A1331POI_dealer_number = new string[] {""} ;
         P00DO2_A1341POI_vin = new string[] {""} ;
         P00DO2_n1341POI_vin = new bool[] {false} ;
         P00DO2_A1373POI_order_date = new DateTime[] {DateTime.MinValue} ;
         P00DO2_n1373POI_order_date = new bool[] {false} ;
         P00DO2_A1332POI_order_number = new string[] {""} ;
         // The response object receives either the CSV file or, after a file error, the error
         // text.
         AV28HttpResponse = new GxHttpResponse( context);
         AV13ErrorMessage = "";
         AV21UserCustomValue = "";
         GXt_char2 = "";
         AV17ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
         AV102GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
         AV204TFPOI_Homologado_SelsJson = "";
         // The buffer array given here becomes the buf that getResults fills, so it must match
         // getResults case 0 slot by slot. Each value is followed by its null flag, except for
         // suborder, dealer_number and order_number.
         pr_default = new DataStoreProvider(context, new poicrosswwexportcsv__default(),
            new Object[]
            {
                new Object[] {
               P00DO2_A1368POI_Bruto, P00DO2_n1368POI_Bruto, P00DO2_A1367POI_Neto, P00DO2_n1367POI_Neto, P00DO2_A1375POI_Micross_Neto, P00DO2_n1375POI_Micross_Neto, P00DO2_A1359POI_Micross_TipoSII, P00DO2_n1359POI_Micross_TipoSII, P00DO2_A1355POI_Micross_CodeSII, P00DO2_n1355POI_Micross_CodeSII,
               P00DO2_A1351POI_model_designation, P00DO2_n1351POI_model_designation, P00DO2_A1346POI_license_plate, P00DO2_n1346POI_license_plate, P00DO2_A1344POI_customer_salutation, P00DO2_n1344POI_customer_salutation, P00DO2_A1338POI_recipt_date, P00DO2_n1338POI_recipt_date, P00DO2_A1337POI_reception_date, P00DO2_n1337POI_reception_date,
               P00DO2_A1336POI_customer_email, P00DO2_n1336POI_customer_email, P00DO2_A1335POI_customer_surname, P00DO2_n1335POI_customer_surname, P00DO2_A1334POI_customer_first_name, P00DO2_n1334POI_customer_first_name, P00DO2_A1370POI_client_number, P00DO2_n1370POI_client_number, P00DO2_A1378POI_order_mode, P00DO2_n1378POI_order_mode,
               P00DO2_A1371POI_suborder, P00DO2_A1377POI_Homologado, P00DO2_n1377POI_Homologado, P00DO2_A1358POI_Micross_CarAdvisor, P00DO2_n1358POI_Micross_CarAdvisor, P00DO2_A1353POI_Micross_TipoDocto, P00DO2_n1353POI_Micross_TipoDocto, P00DO2_A1357POI_Micross_FechaSII, P00DO2_n1357POI_Micross_FechaSII, P00DO2_A1356POI_Micross_FolioSII,
               P00DO2_n1356POI_Micross_FolioSII, P00DO2_A1340POI_UploadHora, P00DO2_n1340POI_UploadHora, P00DO2_A1339POI_UploadFecha, P00DO2_n1339POI_UploadFecha, P00DO2_A1361POI_worker_name, P00DO2_n1361POI_worker_name, P00DO2_A1348POI_brand, P00DO2_n1348POI_brand, P00DO2_A1333POI_customer_tax_number_rut,
               P00DO2_n1333POI_customer_tax_number_rut, P00DO2_A1372POI_company_name, P00DO2_n1372POI_company_name, P00DO2_A1331POI_dealer_number, P00DO2_A1341POI_vin, P00DO2_n1341POI_vin, P00DO2_A1373POI_order_date, P00DO2_n1373POI_order_date, P00DO2_A1332POI_order_number
               }
            }
         );
         // Gx_err is reset so that a run starts with no error recorded in the context.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Random suffix of the server-side file name, computed in S111.
      /// </summary>
      private int AV14Random ;
      /// <summary>
      /// 1-based position in the column selector while the title line is built.
      /// </summary>
      private int AV211GXV1 ;
      private int AV333Poicrosswwds_121_tfpoi_homologado_sels_Count ;
      /// <summary>
      /// 1-based position in the column selector while each data line is built.
      /// </summary>
      private int AV334GXV2 ;
      /// <summary>
      /// 1-based position in the grid state's title-filter values.
      /// </summary>
      private int AV335GXV3 ;
      private short AV201POI_Homologado1 ;
      private short AV202POI_Homologado2 ;
      private short AV203POI_Homologado3 ;
      private short AV232Poicrosswwds_20_poi_homologado1 ;
      private short AV253Poicrosswwds_41_poi_homologado2 ;
      private short AV274Poicrosswwds_62_poi_homologado3 ;
      private short AV315Poicrosswwds_103_tfpoi_micross_codesii ;
      private short AV159TFPOI_Micross_CodeSII ;
      private short AV316Poicrosswwds_104_tfpoi_micross_codesii_to ;
      private short AV160TFPOI_Micross_CodeSII_To ;
      /// <summary>
      /// Current row's Homologado code, written as a label by S161 and compared with the selection
      /// in the query.
      /// </summary>
      private short A1377POI_Homologado ;
      private short A1355POI_Micross_CodeSII ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Operator of each dynamic slot. Its meaning depends on the selector's kind in the helper's
      /// DynamicFilters table, and it stays 0 when the selector is unknown.
      /// </summary>
      private short AV32DynamicFiltersOperator1 ;
      private short AV55DynamicFiltersOperator2 ;
      private short AV78DynamicFiltersOperator3 ;
      private short gxcookieaux ;
      private short AV214Poicrosswwds_2_dynamicfiltersoperator1 ;
      private short AV235Poicrosswwds_23_dynamicfiltersoperator2 ;
      private short AV256Poicrosswwds_44_dynamicfiltersoperator3 ;
      /// <summary>
      /// Sort column position from the grid state. The helper accepts 1 to 30.
      /// </summary>
      private short AV29OrderedBy ;
      private long AV48POI_Micross_FolioSII1 ;
      private long AV71POI_Micross_FolioSII2 ;
      private long AV94POI_Micross_FolioSII3 ;
      private long AV227Poicrosswwds_15_poi_micross_foliosii1 ;
      private long AV248Poicrosswwds_36_poi_micross_foliosii2 ;
      private long AV269Poicrosswwds_57_poi_micross_foliosii3 ;
      private long AV317Poicrosswwds_105_tfpoi_micross_foliosii ;
      private long AV161TFPOI_Micross_FolioSII ;
      private long AV318Poicrosswwds_106_tfpoi_micross_foliosii_to ;
      private long AV162TFPOI_Micross_FolioSII_To ;
      private long A1356POI_Micross_FolioSII ;
      /// <summary>
      /// Number of visible cells appended to the current line so far. It decides whether a ';' must
      /// come first.
      /// </summary>
      private long AV25VisibleColumnCount ;
      private decimal AV325Poicrosswwds_113_tfpoi_micross_neto ;
      private decimal AV171TFPOI_Micross_Neto ;
      private decimal AV326Poicrosswwds_114_tfpoi_micross_neto_to ;
      private decimal AV172TFPOI_Micross_Neto_To ;
      private decimal AV329Poicrosswwds_117_tfpoi_neto ;
      private decimal AV191TFPOI_Neto ;
      private decimal AV330Poicrosswwds_118_tfpoi_neto_to ;
      private decimal AV192TFPOI_Neto_To ;
      private decimal AV331Poicrosswwds_119_tfpoi_bruto ;
      private decimal AV193TFPOI_Bruto ;
      private decimal AV332Poicrosswwds_120_tfpoi_bruto_to ;
      private decimal AV194TFPOI_Bruto_To ;
      private decimal A1375POI_Micross_Neto ;
      private decimal A1367POI_Neto ;
      private decimal A1368POI_Bruto ;
      private String GXKey ;
      private String gxfirstwebparm ;
      private String AV46POI_UploadHora1 ;
      private String AV51POI_Micross_TipoDocto1 ;
      private String AV69POI_UploadHora2 ;
      private String AV74POI_Micross_TipoDocto2 ;
      private String AV92POI_UploadHora3 ;
      private String AV97POI_Micross_TipoDocto3 ;
      private String AV226Poicrosswwds_14_poi_uploadhora1 ;
      private String AV230Poicrosswwds_18_poi_micross_tipodocto1 ;
      private String AV247Poicrosswwds_35_poi_uploadhora2 ;
      private String AV251Poicrosswwds_39_poi_micross_tipodocto2 ;
      private String AV268Poicrosswwds_56_poi_uploadhora3 ;
      private String AV272Poicrosswwds_60_poi_micross_tipodocto3 ;
      private String AV303Poicrosswwds_91_tfpoi_uploadhora ;
      private String AV131TFPOI_UploadHora ;
      private String AV304Poicrosswwds_92_tfpoi_uploadhora_sel ;
      private String AV132TFPOI_UploadHora_Sel ;
      private String AV323Poicrosswwds_111_tfpoi_micross_tiposii ;
      private String AV167TFPOI_Micross_TipoSII ;
      private String AV324Poicrosswwds_112_tfpoi_micross_tiposii_sel ;
      private String AV168TFPOI_Micross_TipoSII_Sel ;
      private String scmdbuf ;
      private String lV226Poicrosswwds_14_poi_uploadhora1 ;
      private String lV230Poicrosswwds_18_poi_micross_tipodocto1 ;
      private String lV247Poicrosswwds_35_poi_uploadhora2 ;
      private String lV251Poicrosswwds_39_poi_micross_tipodocto2 ;
      private String lV268Poicrosswwds_56_poi_uploadhora3 ;
      private String lV272Poicrosswwds_60_poi_micross_tipodocto3 ;
      private String lV303Poicrosswwds_91_tfpoi_uploadhora ;
      private String lV323Poicrosswwds_111_tfpoi_micross_tiposii ;
      private String A1340POI_UploadHora ;
      private String A1353POI_Micross_TipoDocto ;
      private String A1359POI_Micross_TipoSII ;
      private DateTime AV33POI_order_date1 ;
      private DateTime AV34POI_order_date_To1 ;
      private DateTime AV44POI_UploadFecha1 ;
      private DateTime AV45POI_UploadFecha_To1 ;
      private DateTime AV49POI_Micross_FechaSII1 ;
      private DateTime AV50POI_Micross_FechaSII_To1 ;
      private DateTime AV56POI_order_date2 ;
      private DateTime AV57POI_order_date_To2 ;
      private DateTime AV67POI_UploadFecha2 ;
      private DateTime AV68POI_UploadFecha_To2 ;
      private DateTime AV72POI_Micross_FechaSII2 ;
      private DateTime AV73POI_Micross_FechaSII_To2 ;
      private DateTime AV79POI_order_date3 ;
      private DateTime AV80POI_order_date_To3 ;
      private DateTime AV90POI_UploadFecha3 ;
      private DateTime AV91POI_UploadFecha_To3 ;
      private DateTime AV95POI_Micross_FechaSII3 ;
      private DateTime AV96POI_Micross_FechaSII_To3 ;
      private DateTime AV216Poicrosswwds_4_poi_order_date1 ;
      private DateTime AV217Poicrosswwds_5_poi_order_date_to1 ;
      private DateTime AV224Poicrosswwds_12_poi_uploadfecha1 ;
      private DateTime AV225Poicrosswwds_13_poi_uploadfecha_to1 ;
      private DateTime AV228Poicrosswwds_16_poi_micross_fechasii1 ;
      private DateTime AV229Poicrosswwds_17_poi_micross_fechasii_to1 ;
      private DateTime AV237Poicrosswwds_25_poi_order_date2 ;
      private DateTime AV238Poicrosswwds_26_poi_order_date_to2 ;
      private DateTime AV245Poicrosswwds_33_poi_uploadfecha2 ;
      private DateTime AV246Poicrosswwds_34_poi_uploadfecha_to2 ;
      private DateTime AV249Poicrosswwds_37_poi_micross_fechasii2 ;
      private DateTime AV250Poicrosswwds_38_poi_micross_fechasii_to2 ;
      private DateTime AV258Poicrosswwds_46_poi_order_date3 ;
      private DateTime AV259Poicrosswwds_47_poi_order_date_to3 ;
      private DateTime AV266Poicrosswwds_54_poi_uploadfecha3 ;
      private DateTime AV267Poicrosswwds_55_poi_uploadfecha_to3 ;
      private DateTime AV270Poicrosswwds_58_poi_micross_fechasii3 ;
      private DateTime AV271Poicrosswwds_59_poi_micross_fechasii_to3 ;
      private DateTime AV281Poicrosswwds_69_tfpoi_order_date ;
      private DateTime AV109TFPOI_order_date ;
      private DateTime AV282Poicrosswwds_70_tfpoi_order_date_to ;
      private DateTime AV110TFPOI_order_date_To ;
      private DateTime AV297Poicrosswwds_85_tfpoi_reception_date ;
      private DateTime AV125TFPOI_reception_date ;
      private DateTime AV298Poicrosswwds_86_tfpoi_reception_date_to ;
      private DateTime AV126TFPOI_reception_date_To ;
      private DateTime AV299Poicrosswwds_87_tfpoi_recipt_date ;
      private DateTime AV127TFPOI_recipt_date ;
      private DateTime AV300Poicrosswwds_88_tfpoi_recipt_date_to ;
      private DateTime AV128TFPOI_recipt_date_To ;
      private DateTime AV301Poicrosswwds_89_tfpoi_uploadfecha ;
      private DateTime AV129TFPOI_UploadFecha ;
      private DateTime AV302Poicrosswwds_90_tfpoi_uploadfecha_to ;
      private DateTime AV130TFPOI_UploadFecha_To ;
      private DateTime AV319Poicrosswwds_107_tfpoi_micross_fechasii ;
      private DateTime AV163TFPOI_Micross_FechaSII ;
      private DateTime AV320Poicrosswwds_108_tfpoi_micross_fechasii_to ;
      private DateTime AV164TFPOI_Micross_FechaSII_To ;
      private DateTime A1373POI_order_date ;
      private DateTime A1339POI_UploadFecha ;
      private DateTime A1357POI_Micross_FechaSII ;
      private DateTime A1337POI_reception_date ;
      private DateTime A1338POI_recipt_date ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Set by S121 when a file operation fails. Every routine clears it on entry, and each caller
      /// returns as soon as it is true.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True once the grid state has a second dynamic filter. The helper skips slot 2 while it is
      /// false.
      /// </summary>
      private bool AV53DynamicFiltersEnabled2 ;
      /// <summary>
      /// True once the grid state has a third dynamic filter. The helper skips slot 3 while it is
      /// false.
      /// </summary>
      private bool AV76DynamicFiltersEnabled3 ;
      private bool AV233Poicrosswwds_21_dynamicfiltersenabled2 ;
      private bool AV254Poicrosswwds_42_dynamicfiltersenabled3 ;
      /// <summary>
      /// Adds DESC to the chosen sort column only, not to the fixed key columns that follow it.
      /// </summary>
      private bool AV30OrderedDsc ;
      /// <summary>
      /// Null flags of the current row, as set by getResults from the P00DO2 buffers.
      /// </summary>
      private bool n1368POI_Bruto ;
      private bool n1367POI_Neto ;
      private bool n1375POI_Micross_Neto ;
      private bool n1359POI_Micross_TipoSII ;
      private bool n1355POI_Micross_CodeSII ;
      private bool n1351POI_model_designation ;
      private bool n1346POI_license_plate ;
      private bool n1344POI_customer_salutation ;
      private bool n1338POI_recipt_date ;
      private bool n1337POI_reception_date ;
      private bool n1336POI_customer_email ;
      private bool n1335POI_customer_surname ;
      private bool n1334POI_customer_first_name ;
      private bool n1370POI_client_number ;
      private bool n1378POI_order_mode ;
      private bool n1377POI_Homologado ;
      private bool n1358POI_Micross_CarAdvisor ;
      private bool n1353POI_Micross_TipoDocto ;
      private bool n1357POI_Micross_FechaSII ;
      private bool n1356POI_Micross_FolioSII ;
      private bool n1340POI_UploadHora ;
      private bool n1339POI_UploadFecha ;
      private bool n1361POI_worker_name ;
      private bool n1348POI_brand ;
      private bool n1333POI_customer_tax_number_rut ;
      private bool n1372POI_company_name ;
      private bool n1341POI_vin ;
      private bool n1373POI_order_date ;
      /// <summary>
      /// Result of the functionality-key check. Only when it is true does anything get written.
      /// </summary>
      private bool AV8IsAuthorized ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Line being built, reused for the title line and for every data row.
      /// </summary>
      private String AV15TextFileLine ;
      private String AV19ColumnsSelectorXML ;
      private String AV21UserCustomValue ;
      private String AV204TFPOI_Homologado_SelsJson ;
      private String AV12Filename ;
      private String AV31DynamicFiltersSelector1 ;
      private String AV206POI_order_number1 ;
      private String AV35POI_vin1 ;
      private String AV36POI_dealer_number1 ;
      private String AV38POI_company_name1 ;
      private String AV39POI_customer_tax_number_rut1 ;
      private String AV42POI_brand1 ;
      private String AV43POI_worker_name1 ;
      private String AV52POI_Micross_CarAdvisor1 ;
      private String AV54DynamicFiltersSelector2 ;
      private String AV207POI_order_number2 ;
      private String AV58POI_vin2 ;
      private String AV59POI_dealer_number2 ;
      private String AV61POI_company_name2 ;
      private String AV62POI_customer_tax_number_rut2 ;
      private String AV65POI_brand2 ;
      private String AV66POI_worker_name2 ;
      private String AV75POI_Micross_CarAdvisor2 ;
      private String AV77DynamicFiltersSelector3 ;
      private String AV208POI_order_number3 ;
      private String AV81POI_vin3 ;
      private String AV82POI_dealer_number3 ;
      private String AV84POI_company_name3 ;
      private String AV85POI_customer_tax_number_rut3 ;
      private String AV88POI_brand3 ;
      private String AV89POI_worker_name3 ;
      private String AV98POI_Micross_CarAdvisor3 ;
      private String AV213Poicrosswwds_1_dynamicfiltersselector1 ;
      private String AV215Poicrosswwds_3_poi_order_number1 ;
      private String AV218Poicrosswwds_6_poi_vin1 ;
      private String AV219Poicrosswwds_7_poi_dealer_number1 ;
      private String AV220Poicrosswwds_8_poi_company_name1 ;
      private String AV221Poicrosswwds_9_poi_customer_tax_number_rut1 ;
      private String AV222Poicrosswwds_10_poi_brand1 ;
      private String AV223Poicrosswwds_11_poi_worker_name1 ;
      private String AV231Poicrosswwds_19_poi_micross_caradvisor1 ;
      private String AV234Poicrosswwds_22_dynamicfiltersselector2 ;
      private String AV236Poicrosswwds_24_poi_order_number2 ;
      private String AV239Poicrosswwds_27_poi_vin2 ;
      private String AV240Poicrosswwds_28_poi_dealer_number2 ;
      private String AV241Poicrosswwds_29_poi_company_name2 ;
      private String AV242Poicrosswwds_30_poi_customer_tax_number_rut2 ;
      private String AV243Poicrosswwds_31_poi_brand2 ;
      private String AV244Poicrosswwds_32_poi_worker_name2 ;
      private String AV252Poicrosswwds_40_poi_micross_caradvisor2 ;
      private String AV255Poicrosswwds_43_dynamicfiltersselector3 ;
      private String AV257Poicrosswwds_45_poi_order_number3 ;
      private String AV260Poicrosswwds_48_poi_vin3 ;
      private String AV261Poicrosswwds_49_poi_dealer_number3 ;
      private String AV262Poicrosswwds_50_poi_company_name3 ;
      private String AV263Poicrosswwds_51_poi_customer_tax_number_rut3 ;
      private String AV264Poicrosswwds_52_poi_brand3 ;
      private String AV265Poicrosswwds_53_poi_worker_name3 ;
      private String AV273Poicrosswwds_61_poi_micross_caradvisor3 ;
      private String AV275Poicrosswwds_63_tfpoi_dealer_number ;
      private String AV103TFPOI_dealer_number ;
      private String AV276Poicrosswwds_64_tfpoi_dealer_number_sel ;
      private String AV104TFPOI_dealer_number_Sel ;
      private String AV277Poicrosswwds_65_tfpoi_order_number ;
      private String AV105TFPOI_order_number ;
      private String AV278Poicrosswwds_66_tfpoi_order_number_sel ;
      private String AV106TFPOI_order_number_Sel ;
      private String AV279Poicrosswwds_67_tfpoi_suborder ;
      private String AV107TFPOI_suborder ;
      private String AV280Poicrosswwds_68_tfpoi_suborder_sel ;
      private String AV108TFPOI_suborder_Sel ;
      private String AV283Poicrosswwds_71_tfpoi_order_mode ;
      private String AV111TFPOI_order_mode ;
      private String AV284Poicrosswwds_72_tfpoi_order_mode_sel ;
      private String AV112TFPOI_order_mode_Sel ;
      private String AV285Poicrosswwds_73_tfpoi_client_number ;
      private String AV113TFPOI_client_number ;
      private String AV286Poicrosswwds_74_tfpoi_client_number_sel ;
      private String AV114TFPOI_client_number_Sel ;
      private String AV287Poicrosswwds_75_tfpoi_customer_tax_number_rut ;
      private String AV115TFPOI_customer_tax_number_rut ;
      private String AV288Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel ;
      private String AV116TFPOI_customer_tax_number_rut_Sel ;
      private String AV289Poicrosswwds_77_tfpoi_customer_first_name ;
      private String AV117TFPOI_customer_first_name ;
      private String AV290Poicrosswwds_78_tfpoi_customer_first_name_sel ;
      private String AV118TFPOI_customer_first_name_Sel ;
      private String AV291Poicrosswwds_79_tfpoi_customer_surname ;
      private String AV119TFPOI_customer_surname ;
      private String AV292Poicrosswwds_80_tfpoi_customer_surname_sel ;
      private String AV120TFPOI_customer_surname_Sel ;
      private String AV293Poicrosswwds_81_tfpoi_company_name ;
      private String AV121TFPOI_company_name ;
      private String AV294Poicrosswwds_82_tfpoi_company_name_sel ;
      private String AV122TFPOI_company_name_Sel ;
      private String AV295Poicrosswwds_83_tfpoi_customer_email ;
      private String AV123TFPOI_customer_email ;
      private String AV296Poicrosswwds_84_tfpoi_customer_email_sel ;
      private String AV124TFPOI_customer_email_Sel ;
      private String AV305Poicrosswwds_93_tfpoi_vin ;
      private String AV133TFPOI_vin ;
      private String AV306Poicrosswwds_94_tfpoi_vin_sel ;
      private String AV134TFPOI_vin_Sel ;
      private String AV307Poicrosswwds_95_tfpoi_customer_salutation ;
      private String AV139TFPOI_customer_salutation ;
      private String AV308Poicrosswwds_96_tfpoi_customer_salutation_sel ;
      private String AV140TFPOI_customer_salutation_Sel ;
      private String AV309Poicrosswwds_97_tfpoi_license_plate ;
      private String AV143TFPOI_license_plate ;
      private String AV310Poicrosswwds_98_tfpoi_license_plate_sel ;
      private String AV144TFPOI_license_plate_Sel ;
      private String AV311Poicrosswwds_99_tfpoi_brand ;
      private String AV147TFPOI_brand ;
      private String AV312Poicrosswwds_100_tfpoi_brand_sel ;
      private String AV148TFPOI_brand_Sel ;
      private String AV313Poicrosswwds_101_tfpoi_model_designation ;
      private String AV153TFPOI_model_designation ;
      private String AV314Poicrosswwds_102_tfpoi_model_designation_sel ;
      private String AV154TFPOI_model_designation_Sel ;
      private String AV321Poicrosswwds_109_tfpoi_micross_caradvisor ;
      private String AV165TFPOI_Micross_CarAdvisor ;
      private String AV322Poicrosswwds_110_tfpoi_micross_caradvisor_sel ;
      private String AV166TFPOI_Micross_CarAdvisor_Sel ;
      private String AV327Poicrosswwds_115_tfpoi_worker_name ;
      private String AV177TFPOI_worker_name ;
      private String AV328Poicrosswwds_116_tfpoi_worker_name_sel ;
      private String AV178TFPOI_worker_name_Sel ;
      /// <summary>
      /// LIKE patterns built in S161 from the matching Poicrosswwds values. These patterns, not the
      /// raw values, are what execute binds.
      /// </summary>
      private String lV215Poicrosswwds_3_poi_order_number1 ;
      private String lV218Poicrosswwds_6_poi_vin1 ;
      private String lV219Poicrosswwds_7_poi_dealer_number1 ;
      private String lV220Poicrosswwds_8_poi_company_name1 ;
      private String lV221Poicrosswwds_9_poi_customer_tax_number_rut1 ;
      private String lV222Poicrosswwds_10_poi_brand1 ;
      private String lV223Poicrosswwds_11_poi_worker_name1 ;
      private String lV231Poicrosswwds_19_poi_micross_caradvisor1 ;
      private String lV236Poicrosswwds_24_poi_order_number2 ;
      private String lV239Poicrosswwds_27_poi_vin2 ;
      private String lV240Poicrosswwds_28_poi_dealer_number2 ;
      private String lV241Poicrosswwds_29_poi_company_name2 ;
      private String lV242Poicrosswwds_30_poi_customer_tax_number_rut2 ;
      private String lV243Poicrosswwds_31_poi_brand2 ;
      private String lV244Poicrosswwds_32_poi_worker_name2 ;
      private String lV252Poicrosswwds_40_poi_micross_caradvisor2 ;
      private String lV257Poicrosswwds_45_poi_order_number3 ;
      private String lV260Poicrosswwds_48_poi_vin3 ;
      private String lV261Poicrosswwds_49_poi_dealer_number3 ;
      private String lV262Poicrosswwds_50_poi_company_name3 ;
      private String lV263Poicrosswwds_51_poi_customer_tax_number_rut3 ;
      private String lV264Poicrosswwds_52_poi_brand3 ;
      private String lV265Poicrosswwds_53_poi_worker_name3 ;
      private String lV273Poicrosswwds_61_poi_micross_caradvisor3 ;
      private String lV275Poicrosswwds_63_tfpoi_dealer_number ;
      private String lV277Poicrosswwds_65_tfpoi_order_number ;
      private String lV279Poicrosswwds_67_tfpoi_suborder ;
      private String lV283Poicrosswwds_71_tfpoi_order_mode ;
      private String lV285Poicrosswwds_73_tfpoi_client_number ;
      private String lV287Poicrosswwds_75_tfpoi_customer_tax_number_rut ;
      private String lV289Poicrosswwds_77_tfpoi_customer_first_name ;
      private String lV291Poicrosswwds_79_tfpoi_customer_surname ;
      private String lV293Poicrosswwds_81_tfpoi_company_name ;
      private String lV295Poicrosswwds_83_tfpoi_customer_email ;
      private String lV305Poicrosswwds_93_tfpoi_vin ;
      private String lV307Poicrosswwds_95_tfpoi_customer_salutation ;
      private String lV309Poicrosswwds_97_tfpoi_license_plate ;
      private String lV311Poicrosswwds_99_tfpoi_brand ;
      private String lV313Poicrosswwds_101_tfpoi_model_designation ;
      private String lV321Poicrosswwds_109_tfpoi_micross_caradvisor ;
      private String lV327Poicrosswwds_115_tfpoi_worker_name ;
      /// <summary>
      /// Current row's text fields, copied from the P00DO2 buffers.
      /// </summary>
      private String A1332POI_order_number ;
      private String A1341POI_vin ;
      private String A1331POI_dealer_number ;
      private String A1372POI_company_name ;
      private String A1333POI_customer_tax_number_rut ;
      private String A1348POI_brand ;
      private String A1361POI_worker_name ;
      private String A1358POI_Micross_CarAdvisor ;
      private String A1371POI_suborder ;
      private String A1378POI_order_mode ;
      private String A1370POI_client_number ;
      private String A1334POI_customer_first_name ;
      private String A1335POI_customer_surname ;
      private String A1336POI_customer_email ;
      private String A1344POI_customer_salutation ;
      private String A1346POI_license_plate ;
      private String A1351POI_model_designation ;
      private String AV13ErrorMessage ;
      private String GXt_char2 ;
      private IGxSession AV20Session ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Server-side CSV file: created and opened in S111, written in S141 and S161, closed and
      /// attached in S191.
      /// </summary>
      private GxFile AV11TextFile ;
      private GxHttpResponse AV28HttpResponse ;
      /// <summary>
      /// Copy of the Homologado selection that the helper reads at index 1. Its count is passed at
      /// index 122.
      /// </summary>
      private GxSimpleCollection<short> AV333Poicrosswwds_121_tfpoi_homologado_sels ;
      private GxSimpleCollection<short> AV205TFPOI_Homologado_Sels ;
      /// <summary>
      /// Runs cursor 0, P00DO2, through poicrosswwexportcsv__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers, one element each, in the layout that getResults fills.
      /// </summary>
      private decimal[] P00DO2_A1368POI_Bruto ;
      private bool[] P00DO2_n1368POI_Bruto ;
      private decimal[] P00DO2_A1367POI_Neto ;
      private bool[] P00DO2_n1367POI_Neto ;
      private decimal[] P00DO2_A1375POI_Micross_Neto ;
      private bool[] P00DO2_n1375POI_Micross_Neto ;
      private String[] P00DO2_A1359POI_Micross_TipoSII ;
      private bool[] P00DO2_n1359POI_Micross_TipoSII ;
      private short[] P00DO2_A1355POI_Micross_CodeSII ;
      private bool[] P00DO2_n1355POI_Micross_CodeSII ;
      private String[] P00DO2_A1351POI_model_designation ;
      private bool[] P00DO2_n1351POI_model_designation ;
      private String[] P00DO2_A1346POI_license_plate ;
      private bool[] P00DO2_n1346POI_license_plate ;
      private String[] P00DO2_A1344POI_customer_salutation ;
      private bool[] P00DO2_n1344POI_customer_salutation ;
      private DateTime[] P00DO2_A1338POI_recipt_date ;
      private bool[] P00DO2_n1338POI_recipt_date ;
      private DateTime[] P00DO2_A1337POI_reception_date ;
      private bool[] P00DO2_n1337POI_reception_date ;
      private String[] P00DO2_A1336POI_customer_email ;
      private bool[] P00DO2_n1336POI_customer_email ;
      private String[] P00DO2_A1335POI_customer_surname ;
      private bool[] P00DO2_n1335POI_customer_surname ;
      private String[] P00DO2_A1334POI_customer_first_name ;
      private bool[] P00DO2_n1334POI_customer_first_name ;
      private String[] P00DO2_A1370POI_client_number ;
      private bool[] P00DO2_n1370POI_client_number ;
      private String[] P00DO2_A1378POI_order_mode ;
      private bool[] P00DO2_n1378POI_order_mode ;
      private String[] P00DO2_A1371POI_suborder ;
      private short[] P00DO2_A1377POI_Homologado ;
      private bool[] P00DO2_n1377POI_Homologado ;
      private String[] P00DO2_A1358POI_Micross_CarAdvisor ;
      private bool[] P00DO2_n1358POI_Micross_CarAdvisor ;
      private String[] P00DO2_A1353POI_Micross_TipoDocto ;
      private bool[] P00DO2_n1353POI_Micross_TipoDocto ;
      private DateTime[] P00DO2_A1357POI_Micross_FechaSII ;
      private bool[] P00DO2_n1357POI_Micross_FechaSII ;
      private long[] P00DO2_A1356POI_Micross_FolioSII ;
      private bool[] P00DO2_n1356POI_Micross_FolioSII ;
      private String[] P00DO2_A1340POI_UploadHora ;
      private bool[] P00DO2_n1340POI_UploadHora ;
      private DateTime[] P00DO2_A1339POI_UploadFecha ;
      private bool[] P00DO2_n1339POI_UploadFecha ;
      private String[] P00DO2_A1361POI_worker_name ;
      private bool[] P00DO2_n1361POI_worker_name ;
      private String[] P00DO2_A1348POI_brand ;
      private bool[] P00DO2_n1348POI_brand ;
      private String[] P00DO2_A1333POI_customer_tax_number_rut ;
      private bool[] P00DO2_n1333POI_customer_tax_number_rut ;
      private String[] P00DO2_A1372POI_company_name ;
      private bool[] P00DO2_n1372POI_company_name ;
      private String[] P00DO2_A1331POI_dealer_number ;
      private String[] P00DO2_A1341POI_vin ;
      private bool[] P00DO2_n1341POI_vin ;
      private DateTime[] P00DO2_A1373POI_order_date ;
      private bool[] P00DO2_n1373POI_order_date ;
      private String[] P00DO2_A1332POI_order_number ;
      /// <summary>
      /// Column list used for the titles and for every data line, sorted once in S141.
      /// </summary>
      private SdtWWPColumnsSelector AV16ColumnsSelector ;
      /// <summary>
      /// Saved selector state loaded in S151 and passed to updatecolumns together with the
      /// defaults.
      /// </summary>
      private SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
      private SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column ;
      /// <summary>
      /// Grid state loaded in S201, the source of the title filters, the sort and the dynamic
      /// filters.
      /// </summary>
      private SdtWWPGridState AV101GridState ;
      private SdtWWPGridState_FilterValue AV102GridStateFilterValue ;
      private SdtWWPGridState_DynamicFilter AV99GridStateDynamicFilter ;
      private SdtWWPContext AV9WWPContext ;
   }

   /// <summary>
   /// The statements of poicrosswwexportcsv's cursor P00DO2. Its WHERE and ORDER BY follow the
   /// values that S161 hands to dynParam, and it binds the values that S161 passes to execute,
   /// whose places fix the condition each one serves: 40 for each dynamic-filter slot, then two for
   /// each title filter. A condition whose value is empty is left out, with its values.
   /// </summary>
   public class poicrosswwexportcsv__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Names the data store the cursor runs on: Default.
      /// </summary>
      public String getDataStoreName( )
      {
         return "Default" ;
      }

      /// <summary>
      /// Returns the SQL text and values for a cursor. With a single cursor, the cursor number is
      /// not examined, and every call builds P00DO2 from the given constraints and parameters.
      /// </summary>
      public Object[] getStatement( int cursor ,
                                    Object[] dynConstraints ,
                                    Object[] parms )
      {
         return conditional_P00DO2( dynConstraints, parms) ;
      }

      /// <summary>
      /// The selectors of the dynamic filters with their attribute and kind, in the order of their
      /// values: T text (operators 0 begins with, 1 contains), D date (0 before, 1 on, 2 after, 3
      /// from/to), F number (0 less, 1 equal, 2 greater), H Homologado (0 equal, 1 different).
      /// </summary>
      private static readonly String[,] DynamicFilters = new String[,] {
         {"POI_ORDER_NUMBER", "POI_order_number", "T"}, {"POI_ORDER_DATE", "POI_order_date", "D"}, {"POI_VIN", "POI_vin", "T"},
         {"POI_DEALER_NUMBER", "POI_dealer_number", "T"}, {"POI_COMPANY_NAME", "POI_company_name", "T"},
         {"POI_CUSTOMER_TAX_NUMBER_RUT", "POI_customer_tax_number_rut", "T"}, {"POI_BRAND", "POI_brand", "T"},
         {"POI_WORKER_NAME", "POI_worker_name", "T"}, {"POI_UPLOADFECHA", "POI_UploadFecha", "D"}, {"POI_UPLOADHORA", "POI_UploadHora", "T"},
         {"POI_MICROSS_FOLIOSII", "POI_Micross_FolioSII", "F"}, {"POI_MICROSS_FECHASII", "POI_Micross_FechaSII", "D"},
         {"POI_MICROSS_TIPODOCTO", "POI_Micross_TipoDocto", "T"}, {"POI_MICROSS_CARADVISOR", "POI_Micross_CarAdvisor", "T"},
         {"POI_HOMOLOGADO", "POI_Homologado", "H"}
      };

      /// <summary>
      /// The title filters in the order of their values: T text (a selection, else begins with),
      /// R range (from, to).
      /// </summary>
      private static readonly String[,] TitleFilters = new String[,] {
         {"POI_dealer_number", "T"}, {"POI_order_number", "T"}, {"POI_suborder", "T"}, {"POI_order_date", "R"}, {"POI_order_mode", "T"},
         {"POI_client_number", "T"}, {"POI_customer_tax_number_rut", "T"}, {"POI_customer_first_name", "T"}, {"POI_customer_surname", "T"},
         {"POI_company_name", "T"}, {"POI_customer_email", "T"}, {"POI_reception_date", "R"}, {"POI_recipt_date", "R"}, {"POI_UploadFecha", "R"},
         {"POI_UploadHora", "T"}, {"POI_vin", "T"}, {"POI_customer_salutation", "T"}, {"POI_license_plate", "T"}, {"POI_brand", "T"},
         {"POI_model_designation", "T"}, {"POI_Micross_CodeSII", "R"}, {"POI_Micross_FolioSII", "R"}, {"POI_Micross_FechaSII", "R"},
         {"POI_Micross_CarAdvisor", "T"}, {"POI_Micross_TipoSII", "T"}, {"POI_Micross_Neto", "R"}, {"POI_worker_name", "T"}, {"POI_Neto", "R"},
         {"POI_Bruto", "R"}
      };

      /// <summary>
      /// The grid's columns in S151's order: OrderedBy 1 to 30 sorts by the one at that place.
      /// </summary>
      private static readonly String[] OrderColumns = new String[] {
         "POI_dealer_number", "POI_order_number", "POI_suborder", "POI_order_date", "POI_order_mode", "POI_client_number",
         "POI_customer_tax_number_rut", "POI_customer_first_name", "POI_customer_surname", "POI_company_name", "POI_customer_email",
         "POI_reception_date", "POI_recipt_date", "POI_UploadFecha", "POI_UploadHora", "POI_vin", "POI_customer_salutation",
         "POI_license_plate", "POI_brand", "POI_model_designation", "POI_Micross_CodeSII", "POI_Micross_FolioSII", "POI_Micross_FechaSII",
         "POI_Micross_CarAdvisor", "POI_Micross_TipoSII", "POI_Micross_Neto", "POI_worker_name", "POI_Neto", "POI_Bruto", "POI_Homologado"
      };

      /// <summary>
      /// Builds P00DO2's SQL from the fixed SELECT over POICross, plus the WHERE and ORDER BY that
      /// the values allow. It walks the DynamicFilters and TitleFilters tables while moving two
      /// indexes in step: c into dynConstraints and e into parms. The tables must therefore list
      /// the filters in the order S161 places their values. It returns the SQL together with the
      /// list that was handed to parm with each bound value.
      /// </summary>
      protected Object[] conditional_P00DO2( Object[] dynConstraints ,
                                             Object[] parms )
      {
         // Collects the conditions; AddWhere joins each new one to those already added.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         List<Object> GXv_values = new List<Object>();
         String scmdbuf;
         short AV29OrderedBy;
         // The column order in this SELECT is the order in which getResults reads by ordinal:
         // POI_Bruto is 1 and POI_order_number is 31.
         scmdbuf = "SELECT POI_Bruto, POI_Neto, POI_Micross_Neto, POI_Micross_TipoSII, POI_Micross_CodeSII, POI_model_designation, POI_license_plate, POI_customer_salutation, POI_recipt_date, POI_reception_date, POI_customer_email, POI_customer_surname, POI_customer_first_name, POI_client_number, POI_order_mode, POI_suborder, POI_Homologado, POI_Micross_CarAdvisor, POI_Micross_TipoDocto, POI_Micross_FechaSII, POI_Micross_FolioSII, POI_UploadHora, POI_UploadFecha, POI_worker_name, POI_brand, POI_customer_tax_number_rut, POI_company_name, POI_dealer_number, POI_vin, POI_order_date, POI_order_number FROM POICross";
         /* Dynamic filters: slot 1, then slots 2 and 3 while enabled. Each slot's values start with
            its selector and operator in dynConstraints, and 40 places apart in parms. */
         for ( int slot = 0 ; slot < 3 ; slot++ )
         {
            // Worked example for slot 2: c = 2 + 21 = 23, the slot's selector, with its enabled
            // flag at c-1 = 22, and e = 40. For slot 3, c = 44 with its flag at 43, and e = 80.
            // Slot 1 needs no flag, since index 1 holds the Homologado selection.
            int c = 2 + 21*slot;
            int e = 40*slot;
            if ( slot > 0 && ! (bool)dynConstraints[c-1] )
            {
               continue;
            }
            // Selector and operator are read, then c moves to the slot's first value, the order
            // number text.
            String selector = (String)dynConstraints[c];
            short op = (short)dynConstraints[c+1];
            c = c + 2;
            // Every table row is visited, matched or not, because c and e must move past each
            // filter's values to reach the next one.
            for ( int f = 0 ; f < DynamicFilters.GetLength(0) ; f++ )
            {
               String col = DynamicFilters[f,1];
               String kind = DynamicFilters[f,2];
               if ( StringUtil.StrCmp(selector, DynamicFilters[f,0]) == 0 )
               {
                  // Text: operator 0 binds the pattern at e (value plus '%'), a begin-with match.
                  // Operator 1 binds the copy at e+1 after a leading '%', a contains match. Other
                  // operators add nothing. Example: "ABC" gives like 'ABC%', or like '%' ||
                  // 'ABC%'.
                  if ( ( kind == "T" ) && ! isEmpty( dynConstraints[c]) )
                  {
                     if ( op == 0 )
                     {
                        AddWhere(sWhereString, col + " like " + parm( GXv_values, parms[e]));
                     }
                     else if ( op == 1 )
                     {
                        AddWhere(sWhereString, col + " like '%' || " + parm( GXv_values, parms[e+1]));
                     }
                  }
                  else if ( kind == "D" )
                  {
                     // Date: operators 0 to 2 compare with <, = or >, and operator 3 is a range
                     // that starts with >= on the first date. Each operator has its own copy of
                     // the date at e+op, since execute binds the start date four times.
                     if ( ( op >= 0 ) && ( op <= 3 ) && ! isEmpty( dynConstraints[c]) )
                     {
                        AddWhere(sWhereString, col + (new String[] {" < ", " = ", " > ", " >= "})[op] + parm( GXv_values, parms[e+op]));
                     }
                     // Only the from/to operator reads the second value, the end date at c+1,
                     // bound from e+4. Either end of the range may be missing. Example: op 3 with
                     // only an end date adds just col <= end.
                     if ( ( op == 3 ) && ! isEmpty( dynConstraints[c+1]) )
                     {
                        AddWhere(sWhereString, col + " <= " + parm( GXv_values, parms[e+4]));
                     }
                  }
                  else if ( ( kind == "F" ) && ( op >= 0 ) && ( op <= 2 ) && ! isEmpty( dynConstraints[c]) )
                  {
                     // Number: operators 0 to 2 give <, = or >, each bound from its own copy at
                     // e+op. A value of 0 counts as empty and adds nothing.
                     AddWhere(sWhereString, col + (new String[] {" < ", " = ", " > "})[op] + parm( GXv_values, parms[e+op]));
                  }
                  else if ( ( kind == "H" ) && ( op >= 0 ) && ( op <= 1 ) )
                  {
                     // Homologado: operator 0 is = and operator 1 is <>. There is no emptiness
                     // test, so code 0 is a real filter.
                     AddWhere(sWhereString, col + (new String[] {" = ", " <> "})[op] + parm( GXv_values, parms[e+op]));
                  }
               }
               // A date takes two places in dynConstraints, and every other kind takes one.
               c = c + ( ( kind == "D" ) ? 2 : 1 );
               // In parms, a text filter takes 2 places, a date 5, a number 3 and Homologado 2,
               // which sums to 40 per slot. Example: after the order number (2 places) and the
               // order date (5 places), the VIN filter starts at e+7.
               e = e + ( ( kind == "T" ) ? 2 : ( ( kind == "D" ) ? 5 : ( ( kind == "F" ) ? 3 : 2 ) ) );
            }
         }
         /* Title filters: two values each, from place 64 in dynConstraints and 120 in parms */
         for ( int t = 0 ; t < TitleFilters.GetLength(0) ; t++ )
         {
            String col = TitleFilters[t,0];
            // Worked example: the fourth entry, POI_order_date, reads its bounds at 70 and 71 and
            // binds them from 126 and 127.
            int c = 64 + 2*t;
            int e = 120 + 2*t;
            if ( TitleFilters[t,1] == "T" )
            {
               // Text title filter: dynConstraints holds the selection first and the text second,
               // while parms holds the pattern first and the selection second. A set selection is
               // therefore bound from e+1 with '='. Otherwise the text is bound from e with like.
               if ( ! isEmpty( dynConstraints[c]) )
               {
                  AddWhere(sWhereString, col + " = " + parm( GXv_values, parms[e+1]));
               }
               else if ( ! isEmpty( dynConstraints[c+1]) )
               {
                  AddWhere(sWhereString, col + " like " + parm( GXv_values, parms[e]));
               }
            }
            else
            {
               // Range: each bound is applied on its own, >= for the start and <= for the end. A
               // bound that is empty (blank, MinValue or 0) is left out.
               if ( ! isEmpty( dynConstraints[c]) )
               {
                  AddWhere(sWhereString, col + " >= " + parm( GXv_values, parms[e]));
               }
               if ( ! isEmpty( dynConstraints[c+1]) )
               {
                  AddWhere(sWhereString, col + " <= " + parm( GXv_values, parms[e+1]));
               }
            }
         }
         /* The Homologado selection: its codes, bound one by one */
         if ( (int)dynConstraints[122] > 0 )
         {
            // Index 122 holds the selection's count, and only a non-empty selection reaches here.
            // Each code is passed to parm on its own, and the returned pieces are joined with
            // commas. Example: three codes give three bound values in a single IN list.
            List<String> GXv_codes = new List<String>();
            foreach ( short code in (GxSimpleCollection<short>)dynConstraints[1] )
            {
               GXv_codes.Add( parm( GXv_values, code));
            }
            AddWhere(sWhereString, "POI_Homologado IN (" + String.Join( ", ", GXv_codes) + ")");
         }
         // With no conditions at all, sWhereString is empty and every POICross row is selected.
         scmdbuf = scmdbuf + sWhereString;
         // Indexes 153 and 154 hold OrderedBy and OrderedDsc. They follow the thirty row
         // attributes that come after the selection count.
         AV29OrderedBy = (short)dynConstraints[153];
         // Example: OrderedBy 4 with OrderedDsc true gives ORDER BY POI_order_date DESC,
         // POI_dealer_number, POI_order_number, POI_suborder. OrderedBy 0 gives only the three key
         // columns.
         if ( ( AV29OrderedBy >= 1 ) && ( AV29OrderedBy <= 30 ) )
         {
            scmdbuf = scmdbuf + " ORDER BY " + OrderColumns[AV29OrderedBy-1] + ( (bool)dynConstraints[154] ? " DESC" : "" ) + ",";
         }
         else
         {
            scmdbuf = scmdbuf + " ORDER BY";
         }
         // The key columns always close the sort, which fixes the order among rows that are equal
         // in the chosen column.
         scmdbuf = scmdbuf + " POI_dealer_number, POI_order_number, POI_suborder";
         return new Object[] {scmdbuf, GXv_values.ToArray()} ;
      }

      /// <summary>
      /// Decides when a filter value counts as absent: a string that is null or only blanks, a
      /// DateTime equal to MinValue (the default that initialize sets), or any other value that
      /// converts to decimal 0. Example: "  " and 0L are empty, while "A" and 5 are not.
      /// </summary>
      private static bool isEmpty( Object value )
      {
         if ( value is String )
         {
            return String.IsNullOrEmpty(StringUtil.RTrim( (String)value)) ;
         }
         if ( value is DateTime )
         {
            return ( (DateTime)value == DateTime.MinValue ) ;
         }
         return ( Convert.ToDecimal( value) == 0 ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 0 into the buffers registered in initialize. SELECT
      /// ordinal n goes to buf slot 2n-2, with its null flag in the next slot, until a column
      /// without a flag shifts the rest. Any change to the SELECT list needs matching changes here,
      /// in initialize and in S161.
      /// </summary>
      public void getResults( int cursor ,
                              GxFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Ordinal 16, POI_suborder, has no null flag, so from ordinal 17 on each value sits
               // one slot earlier than 2n-2. Ordinals 28 and 31 likewise have no flag.
               case 0 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((String[]) buf[6])[0] = rslt.getString(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((short[]) buf[8])[0] = rslt.getShort(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((String[]) buf[10])[0] = rslt.getString(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((String[]) buf[12])[0] = rslt.getString(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((String[]) buf[14])[0] = rslt.getString(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[16])[0] = rslt.getDate(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[18])[0] = rslt.getDate(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((String[]) buf[20])[0] = rslt.getString(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((String[]) buf[22])[0] = rslt.getString(12);
                  ((bool[]) buf[23])[0] = rslt.wasNull(12);
                  ((String[]) buf[24])[0] = rslt.getString(13);
                  ((bool[]) buf[25])[0] = rslt.wasNull(13);
                  ((String[]) buf[26])[0] = rslt.getString(14);
                  ((bool[]) buf[27])[0] = rslt.wasNull(14);
                  ((String[]) buf[28])[0] = rslt.getString(15);
                  ((bool[]) buf[29])[0] = rslt.wasNull(15);
                  ((String[]) buf[30])[0] = rslt.getString(16);
                  ((short[]) buf[31])[0] = rslt.getShort(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((String[]) buf[33])[0] = rslt.getString(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((String[]) buf[35])[0] = rslt.getString(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((DateTime[]) buf[37])[0] = rslt.getDate(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((long[]) buf[39])[0] = rslt.getLong(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((String[]) buf[41])[0] = rslt.getString(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((DateTime[]) buf[43])[0] = rslt.getDate(23);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((String[]) buf[45])[0] = rslt.getString(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((String[]) buf[47])[0] = rslt.getString(25);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  ((String[]) buf[49])[0] = rslt.getString(26);
                  ((bool[]) buf[50])[0] = rslt.wasNull(26);
                  ((String[]) buf[51])[0] = rslt.getString(27);
                  ((bool[]) buf[52])[0] = rslt.wasNull(27);
                  ((String[]) buf[53])[0] = rslt.getString(28);
                  ((String[]) buf[54])[0] = rslt.getString(29);
                  ((bool[]) buf[55])[0] = rslt.wasNull(29);
                  ((DateTime[]) buf[56])[0] = rslt.getDate(30);
                  ((bool[]) buf[57])[0] = rslt.wasNull(30);
                  ((String[]) buf[58])[0] = rslt.getString(31);
                  return;
         }
      }

   }

}
