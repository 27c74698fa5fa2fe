/*
 * Runs one parameterized SELECT on the Default data store for the signed-in user's id and the key,
 * and returns the WWPCustomValue of the first row found. initialize must run before the cursor. It
 * resets the result to "" and creates the provider bound to the one-element buffer that getResults
 * fills. When no row matches, status 101 leaves that "" in place, and a NULL value also reads as
 * "".
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Security;
using System;
using System.Collections.Generic;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The signed-in user's stored value for a key, "" when there is none.
   /// </summary>
   public class loadgridstate
   {
      public loadgridstate( IGxContext context )
      {
         this.context = context;
      }

      public void execute( String aP0_GridStateKey ,
                           out String aP1_GridStateXML )
      {
         this.AV8GridStateKey = aP0_GridStateKey;
         // This runs on every execute, so a second call on the same instance does not return the
         // previous key's value.
         initialize();
         /* Using cursor P00002 */
         pr_default.execute(0, new Object[] {GxSignIn.UserId, AV8GridStateKey});
         if ( pr_default.getStatus(0) != 101 )
         {
            // This is the same array that initialize handed to the provider; getResults wrote the
            // row's column 1 into element 0. Rows after the first are never read.
            AV9GridStateXML = P00002_A3WWPCustomValue[0];
         }
         pr_default.close(0);
         aP1_GridStateXML = this.AV9GridStateXML;
      }

      public String executeUdp( String aP0_GridStateKey )
      {
         execute(aP0_GridStateKey, out aP1_GridStateXML);
         return aP1_GridStateXML ;
      }

      public void initialize( )
      {
         AV9GridStateXML = "";
         P00002_A3WWPCustomValue = new String[] {""} ;
         pr_default = new DataStoreProvider(context, new loadgridstate__default(),
            new Object[]
            {
                new Object[] {
               P00002_A3WWPCustomValue
               }
            }
         );
      }

      private String AV8GridStateKey ;
      private String AV9GridStateXML ;
      private String aP1_GridStateXML ;
      private String[] P00002_A3WWPCustomValue ;
      private IDataStoreProvider pr_default ;
      private IGxContext context ;
   }

   public class loadgridstate__default : DataStoreHelperBase, IDataStoreHelper
   {
      public String getDataStoreName( )
      {
         return "Default" ;
      }

      public Object[] getStatement( int cursor ,
                                    Object[] dynConstraints ,
                                    Object[] parms )
      {
         List<Object> GXv_values = new List<Object>();
         // parm appends each value and names it in order, so the user id binds as :GXP0 and the
         // key as :GXP1. The cursor number is ignored because there is only one statement.
         String scmdbuf = "SELECT WWPCustomValue FROM WWPUserCustomizations WHERE WWPUserId = " + parm( GXv_values, parms[0]) + " and WWPCustomKey = " + parm( GXv_values, parms[1]);
         return new Object[] {scmdbuf, GXv_values.ToArray()} ;
      }

      public void getResults( int cursor ,
                              GxFieldGetter rslt ,
                              Object[] buf )
      {
         ((String[]) buf[0])[0] = rslt.getString(1);
      }

   }

}
