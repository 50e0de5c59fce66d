// Stand-in for the runtime library's GeneXus.Data.NTier: data stores, the provider that runs a
// helper's cursors, and the cursor definitions. SQLite, through Microsoft.Data.Sqlite, stands in
// for SQL Server.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Microsoft.Data.Sqlite;

namespace GeneXus.Data.NTier
{
   public enum GxErrorMask
   {
      GX_NOMASK
   }

   public enum GxCacheFrequency
   {
      OFF
   }

   public class DataStoreUtil
   {
      /// <summary>
      /// The setting that names the SQLite file of the Default data store.
      /// </summary>
      public const string DefaultDatabaseSetting = "GX_DEFAULT_DATABASE" ;

      public static void LoadDataStores( IGxContext context )
      {
         ((GxContext)context).AddDataStore( new GxDataStore( "Default", Environment.GetEnvironmentVariable( DefaultDatabaseSetting)));
      }

   }

   public interface IGxDataStore
   {
      GxSmartCacheProvider SmartCacheProvider { get; }
   }

   /// <summary>
   /// Keeps when each table was last written through this data store.
   /// </summary>
   public class GxSmartCacheProvider
   {
      private readonly Dictionary<string, DateTime> updated = new Dictionary<string, DateTime>( ) ;

      public void SetUpdated( string table )
      {
         updated[table] = DateTime.UtcNow;
      }

   }

   /// <summary>
   /// One data store of one context: its connection is opened on first use, and a write
   /// transaction, once begun, lasts until the context commits or rolls back.
   /// </summary>
   public class GxDataStore : IGxDataStore
   {
      private const int SQLITE_BUSY = 5 ;
      private readonly string database ;
      private SqliteConnection connection ;
      private bool inTransaction ;

      public GxDataStore( string name ,
                          string database )
      {
         Name = name;
         this.database = database;
      }

      public string Name { get; }

      public GxSmartCacheProvider SmartCacheProvider { get; } = new GxSmartCacheProvider( ) ;

      internal SqliteConnection Connection
      {
         get {
            if ( connection == null )
            {
               if ( String.IsNullOrEmpty( database) )
               {
                  throw new InvalidOperationException( "Data store " + Name + " has no database: set " + DataStoreUtil.DefaultDatabaseSetting);
               }
               // A busy database is reported after a second, not after the usual thirty.
               connection = new SqliteConnection( new SqliteConnectionStringBuilder {DataSource = database, Pooling = false, DefaultTimeout = 1}.ToString( ));
               connection.Open( ) ;
               // SQLite enforces foreign keys only on a connection that turns them on, which this
               // does when it opens; SQL Server checks declared foreign keys without such a
               // setting.
               Run( "PRAGMA foreign_keys = ON");
            }
            return connection ;
         }

      }

      internal static bool IsBusy( SqliteException e )
      {
         return e.SqliteErrorCode == SQLITE_BUSY ;
      }

      /// <summary>
      /// Takes the database's write lock; false when another connection holds it.
      /// </summary>
      internal bool BeginWrite( )
      {
         if ( ! inTransaction )
         {
            try
            {
               // BEGIN IMMEDIATE takes SQLite's single database-wide write lock at once, so a
               // second writer is refused here rather than part way through a statement; SQL
               // Server locks rows and pages instead.
               Run( "BEGIN IMMEDIATE");
            }
            catch ( SqliteException e ) when ( IsBusy( e) )
            {
               return false ;
            }
            inTransaction = true;
         }
         return true ;
      }

      internal void EndTransaction( string statement )
      {
         if ( inTransaction )
         {
            Run( statement);
            inTransaction = false;
         }
      }

      internal void Close( )
      {
         connection?.Dispose( ) ;
         connection = null;
         inTransaction = false;
      }

      private void Run( string statement )
      {
         using ( SqliteCommand cmd = Connection.CreateCommand( ) )
         {
            cmd.CommandText = statement;
            cmd.ExecuteNonQuery( ) ;
         }
      }

   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( ) ;

      void getResults( int cursor ,
                       IFieldGetter rslt ,
                       Object[] buf ) ;

      void setParameters( int cursor ,
                          IFieldSetter stmt ,
                          Object[] parms ) ;

      string getDataStoreName( ) ;

   }

   public class DataStoreHelperBase
   {
      public string getDataStoreName( )
      {
         return "Default" ;
      }

   }

   public interface IDataStoreProvider
   {
      void execute( int cursor ,
                    Object[] parms ) ;

      void readNext( int cursor ) ;

      int getStatus( int cursor ) ;

      void close( int cursor ) ;

   }

   /// <summary>
   /// Runs a helper's cursors on the connection of the data store that the helper names; buffers
   /// holds, for each cursor, the arrays that its rows are fetched into.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      private readonly IDataStoreHelper helper ;
      private readonly Object[][] buffers ;
      private readonly ICursor[] cursors ;
      private readonly GxDataStore dataStore ;

      public DataStoreProvider( IGxContext context ,
                                IDataStoreHelper helper ,
                                Object[][] buffers )
      {
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors( ) ;
         dataStore = (GxDataStore)context.GetDataStore( helper.getDataStoreName( ));
      }

      public void execute( int cursor ,
                           Object[] parms )
      {
         cursors[cursor].execute( dataStore, helper, cursor, parms, buffers[cursor]);
      }

      public void readNext( int cursor )
      {
         cursors[cursor].readNext( );
      }

      public int getStatus( int cursor )
      {
         return cursors[cursor].status ;
      }

      public void close( int cursor )
      {
         cursors[cursor].close( );
      }

   }

   public interface ICursor
   {
      int status { get; }

      void execute( GxDataStore dataStore ,
                    IDataStoreHelper helper ,
                    int index ,
                    Object[] parms ,
                    Object[] buffers ) ;

      void readNext( ) ;

      void close( ) ;

   }

   public interface IFieldGetter
   {
      short getShort( int col ) ;

      long getLong( int col ) ;

      string getVarchar( int col ) ;

      bool wasNull( int col ) ;

   }

   public interface IFieldSetter
   {
      void SetParameter( int pos ,
                         short value ) ;

      void SetParameter( int pos ,
                         long value ) ;

      void SetParameter( int pos ,
                         string value ) ;

      void setNull( int pos ,
                    SqlDbType type ) ;

   }

}

namespace GeneXus.Data.NTier.ADO
{
   /// <summary>
   /// A statement as src/ writes it for SQL Server, and the names of its parameters in order.
   /// </summary>
   public class CursorDef
   {
      private static readonly Regex updLock = new Regex( @"\s*WITH\s*\(\s*UPDLOCK\s*\)", RegexOptions.IgnoreCase) ;
      private static readonly Regex fast = new Regex( @"\s*OPTION\s*\(\s*FAST\s+\d+\s*\)", RegexOptions.IgnoreCase) ;

      public CursorDef( string name ,
                        string stmt ,
                        bool current ,
                        GxErrorMask errMask ,
                        bool hold ,
                        IDataStoreHelper parent ,
                        Object[] parmDefs ,
                        int fetchSize ,
                        GxCacheFrequency cacheFrequency ,
                        bool hasNestedCursor ,
                        bool isForFirst ) : this( name, stmt, errMask, parmDefs)
      {
      }

      public CursorDef( string name ,
                        string stmt ,
                        GxErrorMask errMask ,
                        Object[] parmDefs )
      {
         // Only the lock hint, the cleaned statement and the parameter names are kept; the name,
         // error mask, fetch size, cache frequency and other arguments that the runtime's cursor
         // definition holds are dropped in this stub.
         Locks = updLock.IsMatch( stmt);
         Statement = fast.Replace( updLock.Replace( stmt, ""), "");
         ParmNames = Array.ConvertAll( parmDefs, p => (string)((Object[])p)[0]);
      }

      /// <summary>
      /// The statement without the hints that SQLite cannot parse.
      /// </summary>
      public string Statement { get; }

      /// <summary>
      /// The statement carried UPDLOCK: it takes the write lock before it reads.
      /// </summary>
      public bool Locks { get; }

      public string[] ParmNames { get; }

   }

   public abstract class Cursor : ICursor, IFieldGetter, IFieldSetter
   {
      protected readonly CursorDef def ;
      protected SqliteCommand command ;
      protected SqliteDataReader reader ;

      protected Cursor( CursorDef def )
      {
         this.def = def;
      }

      /// <summary>
      /// 0 for a row or a done write, 101 for no (more) rows, 1 for a broken primary or unique
      /// key, 103 for a lock held by another connection.
      /// </summary>
      public int status { get; protected set; }

      protected virtual bool Writes
      {
         get {
            return def.Locks ;
         }

      }

      public void execute( GxDataStore dataStore ,
                           IDataStoreHelper helper ,
                           int index ,
                           Object[] parms ,
                           Object[] buffers )
      {
         close( ) ;
         if ( Writes && ! dataStore.BeginWrite( ) )
         {
            status = 103;
            return  ;
         }
         command = dataStore.Connection.CreateCommand( ) ;
         command.CommandText = def.Statement;
         helper.setParameters( index, this, parms);
         try
         {
            Run( helper, index, buffers);
         }
         catch ( SqliteException e ) when ( GxDataStore.IsBusy( e) )
         {
            status = 103;
         }
      }

      protected abstract void Run( IDataStoreHelper helper ,
                                   int index ,
                                   Object[] buffers ) ;

      public virtual void readNext( )
      {
         status = 101;
      }

      public void close( )
      {
         reader?.Dispose( ) ;
         reader = null;
         command?.Dispose( ) ;
         command = null;
      }

      public short getShort( int col )
      {
         return wasNull( col) ? (short)0 : reader.GetInt16( col - 1) ;
      }

      public long getLong( int col )
      {
         return wasNull( col) ? 0 : reader.GetInt64( col - 1) ;
      }

      public string getVarchar( int col )
      {
         return wasNull( col) ? "" : reader.GetString( col - 1) ;
      }

      public bool wasNull( int col )
      {
         return reader.IsDBNull( col - 1) ;
      }

      public void SetParameter( int pos ,
                                short value )
      {
         Bind( pos, value);
      }

      public void SetParameter( int pos ,
                                long value )
      {
         Bind( pos, value);
      }

      public void SetParameter( int pos ,
                                string value )
      {
         Bind( pos, value);
      }

      public void setNull( int pos ,
                           SqlDbType type )
      {
         // The SqlDbType is ignored because SQLite accepts a value of any type in any column, so
         // the bind is a bare DBNull.
         Bind( pos, DBNull.Value);
      }

      private void Bind( int pos ,
                         Object value )
      {
         command.Parameters.AddWithValue( def.ParmNames[pos - 1], value);
      }

   }

   public class ForEachCursor : Cursor
   {
      private IDataStoreHelper helper ;
      private int index ;
      private Object[] buffers ;

      public ForEachCursor( CursorDef def ) : base( def)
      {
      }

      protected override void Run( IDataStoreHelper helper ,
                                   int index ,
                                   Object[] buffers )
      {
         this.helper = helper;
         this.index = index;
         this.buffers = buffers;
         reader = command.ExecuteReader( ) ;
         readNext( ) ;
      }

      public override void readNext( )
      {
         if ( reader != null && reader.Read( ) )
         {
            helper.getResults( index, this, buffers);
            status = 0;
         }
         else
         {
            status = 101;
         }
      }

   }

   public class UpdateCursor : Cursor
   {
      private const int SQLITE_CONSTRAINT_PRIMARYKEY = 1555 ;
      private const int SQLITE_CONSTRAINT_UNIQUE = 2067 ;

      public UpdateCursor( CursorDef def ) : base( def)
      {
      }

      protected override bool Writes
      {
         get {
            return true ;
         }

      }

      protected override void Run( IDataStoreHelper helper ,
                                   int index ,
                                   Object[] buffers )
      {
         try
         {
            command.ExecuteNonQuery( ) ;
            status = 0;
         }
         catch ( SqliteException e ) when ( e.SqliteExtendedErrorCode == SQLITE_CONSTRAINT_PRIMARYKEY || e.SqliteExtendedErrorCode == SQLITE_CONSTRAINT_UNIQUE )
         {
            status = 1;
         }
      }

   }

}
