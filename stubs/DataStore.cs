// Stand-in for the runtime's data layer (GeneXus.Data.NTier), written from the calls of the
// program: named data stores on PostgreSQL (through Npgsql) and a cursor provider that runs the
// statements of a program's helper, every value bound as a parameter.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Text;
using GeneXus.Application;
using Npgsql;
namespace GeneXus.Data.NTier {
   public class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
         context.GetDataStore( "Default");
      }
   }

   public interface IGxDataStore
   {
      NpgsqlConnection Connection { get; }
      void Close( );
   }

   /// <summary>
   /// A data store opens its connection when first used. Its connection string is the setting of
   /// its own name, or else the one named Default; the settings are read once.
   /// </summary>
   public class GxDataStore : IGxDataStore
   {
      public GxDataStore( String name )
      {
         ConnectionStringSettings cs = connectionStrings[name] ?? connectionStrings["Default"];
         connectionString = ( cs == null ) ? "" : cs.ConnectionString;
      }

      public NpgsqlConnection Connection
      {
         get {
            if ( connection == null || connection.State != ConnectionState.Open )
            {
               Close( );
               connection = new NpgsqlConnection( connectionString);
               connection.Open( );
            }
            return connection ;
         }
      }

      public void Close( )
      {
         if ( connection != null )
         {
            connection.Dispose( );
            connection = null;
         }
      }

      private static readonly ConnectionStringSettingsCollection connectionStrings = ConfigurationManager.ConnectionStrings ;
      private String connectionString ;
      private NpgsqlConnection connection ;
   }

   /// <summary>
   /// The side of a program's cursors that only the program knows: the data store, each cursor's
   /// statement with the values it binds (picked from the values that execute passes, as the
   /// values that dynParam handed over decide), and how a row fills the cursor's buffers.
   /// getStatement returns { statement, values }; the statement names value i as :GXPi.
   /// </summary>
   public interface IDataStoreHelper
   {
      String getDataStoreName( );
      Object[] getStatement( int cursor ,
                             Object[] dynConstraints ,
                             Object[] parms );
      void getResults( int cursor ,
                       GxFieldGetter rslt ,
                       Object[] buf );
   }

   public class DataStoreHelperBase
   {
      /// <summary>
      /// Adds a value to bind and returns its name in the statement.
      /// </summary>
      protected String parm( List<Object> values ,
                             Object value )
      {
         values.Add( value);
         return ":GXP" + ( values.Count - 1 ) ;
      }

      protected void AddWhere( StringBuilder sWhereString ,
                               String condition )
      {
         sWhereString.Append( ( sWhereString.Length == 0 ) ? " WHERE (" : " and (").Append( condition).Append( ")");
      }
   }

   /// <summary>
   /// Reads the columns of the current row, numbered from 1. A null reads as the type's empty
   /// value ("", 0, DateTime.MinValue), and wasNull tells it apart.
   /// </summary>
   public class GxFieldGetter
   {
      public GxFieldGetter( IDataRecord record )
      {
         this.record = record;
      }

      public bool wasNull( int i )
      {
         return record.IsDBNull( i - 1) ;
      }

      public String getString( int i )
      {
         return wasNull( i) ? "" : record.GetString( i - 1) ;
      }

      public short getShort( int i )
      {
         return wasNull( i) ? (short)0 : Convert.ToInt16( record.GetValue( i - 1)) ;
      }

      public long getLong( int i )
      {
         return wasNull( i) ? 0 : Convert.ToInt64( record.GetValue( i - 1)) ;
      }

      public decimal getDecimal( int i )
      {
         return wasNull( i) ? 0 : Convert.ToDecimal( record.GetValue( i - 1)) ;
      }

      public DateTime getDate( int i )
      {
         return wasNull( i) ? DateTime.MinValue : record.GetDateTime( i - 1).Date ;
      }

      private IDataRecord record ;
   }

   public interface IDataStoreProvider
   {
      void dynParam( int cursor ,
                     Object[] dynConstraints );
      void execute( int cursor ,
                    Object[] parms );
      int getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   /// <summary>
   /// execute opens a cursor and fetches its first row into the cursor's buffers; readNext fetches
   /// the next one; getStatus is 101 once no row is left.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      public DataStoreProvider( IGxContext context ,
                                IDataStoreHelper helper ,
                                Object[] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         dynConstraints = new Object[buffers.Length][];
         readers = new NpgsqlDataReader[buffers.Length];
         status = new int[buffers.Length];
      }

      public void dynParam( int cursor ,
                            Object[] dynConstraints )
      {
         this.dynConstraints[cursor] = (Object[])dynConstraints[0];
      }

      public void execute( int cursor ,
                           Object[] parms )
      {
         close( cursor);
         Object[] stmt = helper.getStatement( cursor, dynConstraints[cursor], parms);
         Object[] values = (Object[])stmt[1];
         NpgsqlCommand cmd = new NpgsqlCommand( (String)stmt[0], context.GetDataStore( helper.getDataStoreName( )).Connection);
         for ( int i = 0 ; i < values.Length ; i++ )
         {
            cmd.Parameters.AddWithValue( "GXP" + i, values[i]);
         }
         readers[cursor] = cmd.ExecuteReader( );
         readNext( cursor);
      }

      public int getStatus( int cursor )
      {
         return status[cursor] ;
      }

      public void readNext( int cursor )
      {
         if ( readers[cursor] != null && readers[cursor].Read( ) )
         {
            helper.getResults( cursor, new GxFieldGetter( readers[cursor]), (Object[])buffers[cursor]);
            status[cursor] = 0;
         }
         else
         {
            status[cursor] = 101;
         }
      }

      public void close( int cursor )
      {
         if ( readers[cursor] != null )
         {
            readers[cursor].Dispose( );
            readers[cursor] = null;
         }
      }

      private IGxContext context ;
      private IDataStoreHelper helper ;
      private Object[] buffers ;
      private Object[][] dynConstraints ;
      private NpgsqlDataReader[] readers ;
      private int[] status ;
   }

}
