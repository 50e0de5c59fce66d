/*
 * Drives the SdtUsuarioContacto record against a throwaway SQLite file and checks four things
 * after each operation: the mode, the error count, the message codes and the stored row. Each test
 * instance points the Default data store setting at its own new file, runs schema.sql and seeds
 * users 10 and 20 plus contact rows 1 and 2. Tests get contexts from NewContext, work the record
 * through its IGxSilentTrn view, commit with CommitDataStores, and then read the table back over a
 * separate connection with Row. Dispose closes the connections of the tracked contexts before
 * deleting the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;
using Microsoft.Data.Sqlite;
using Xunit;

// Every test points the Default data store's setting at its own database.
[assembly: CollectionBehavior( DisableTestParallelization = true)]

namespace UsuarioContacto.Tests
{
   public class UsuarioContactoTests : IDisposable
   {
      /// <summary>
      /// xUnit builds a new instance for each test, so the Guid gives every test its own database
      /// file and no test sees another's writes.
      /// </summary>
      private readonly string database = Path.Combine( Path.GetTempPath( ), "uc-test-" + Guid.NewGuid( ) + ".db") ;
      /// <summary>
      /// Every context made by NewContext is kept here so that Dispose can close its connections.
      /// An open connection could otherwise stop File.Delete from removing the file.
      /// </summary>
      private readonly List<GxContext> contexts = new List<GxContext>( ) ;

      public UsuarioContactoTests( )
      {
         // The setting is set in the constructor, so it is in place before any NewContext call
         // made by the test body.
         Environment.SetEnvironmentVariable( DataStoreUtil.DefaultDatabaseSetting, database);
         // The whole schema.sql text goes through Sql in a single call.
         Sql( File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "schema.sql")));
         Sql( "INSERT INTO [Usuario] ([UsuarioId]) VALUES (10), (20)");
         // This insert gives no column list, so the values follow the schema's column order: key,
         // mobile, office, extension, name, user. Row 1 has a NULL office phone. Row 2 has a NULL
         // mobile and a NULL extension.
         Sql( "INSERT INTO [UsuarioContacto] VALUES (1, 5511111111, NULL, 101, 'Ana', 10), (2, NULL, 5522222222, NULL, 'Beto', 20)");
      }

      public void Dispose( )
      {
         contexts.ForEach( c => c.CloseConnections( ));
         File.Delete( database);
      }

      /// <summary>
      /// Each statement runs on its own short-lived connection, outside any GxContext, so seeding
      /// is not part of any data store transaction.
      /// </summary>
      private void Sql( string statement )
      {
         // With pooling off, disposing the connection really closes the file, so no pooled handle
         // is left holding it.
         using ( SqliteConnection db = new SqliteConnection( "Data Source=" + database + ";Pooling=False") )
         {
            db.Open( ) ;
            SqliteCommand cmd = db.CreateCommand( ) ;
            cmd.CommandText = statement;
            cmd.ExecuteNonQuery( ) ;
         }
      }

      // The stored row as text, "" when there is none.
      private string Row( short id )
      {
         using ( SqliteConnection db = new SqliteConnection( "Data Source=" + database + ";Pooling=False") )
         {
            db.Open( ) ;
            SqliteCommand cmd = db.CreateCommand( ) ;
            cmd.CommandText = "SELECT * FROM [UsuarioContacto] WHERE [UsuarioContactoId] = @id";
            cmd.Parameters.AddWithValue( "@id", id);
            using ( SqliteDataReader r = cmd.ExecuteReader( ) )
            {
               if ( ! r.Read( ) )
               {
                  return "" ;
               }
               // Columns come back in schema order and are joined with "|". For example, seeded
               // row 1 reads "1|5511111111|null|101|Ana|10".
               string[] values = new string[r.FieldCount];
               for ( int i = 0 ; i < r.FieldCount ; i++ )
               {
                  values[i] = r.IsDBNull( i) ? "null" : Convert.ToString( r.GetValue( i));
               }
               return String.Join( "|", values) ;
            }
         }
      }

      private GxContext NewContext( )
      {
         GxContext context = new GxContext( ) ;
         // The context's data stores are loaded from the environment setting made in the
         // constructor.
         DataStoreUtil.LoadDataStores( context);
         contexts.Add( context);
         return context ;
      }

      /// <summary>
      /// The cast exposes the mode, error and message calls and the Insert, Update, Check and
      /// InsertOrUpdate operations through the record's transaction.
      /// </summary>
      private static IGxSilentTrn Trn( SdtUsuarioContacto contacto )
      {
         return (IGxSilentTrn)contacto.getTransaction( ) ;
      }

      private static string Codes( SdtUsuarioContacto contacto )
      {
         msglist messages = Trn( contacto).GetMessages( ) ;
         List<string> codes = new List<string>( ) ;
         // The message list is read from index 1 through ItemCount inclusive. The codes are joined
         // with commas, so a list with no messages gives "".
         for ( int i = 1 ; i <= messages.ItemCount ; i++ )
         {
            codes.Add( messages.getItemValue( i));
         }
         return String.Join( ",", codes) ;
      }

      private SdtUsuarioContacto Loaded( GxContext context ,
                                         short id )
      {
         SdtUsuarioContacto contacto = new SdtUsuarioContacto( context) ;
         contacto.Load( id);
         return contacto ;
      }

      private static SdtUsuarioContacto NewContacto( GxContext context ,
                                                     short id ,
                                                     short usuarioId )
      {
         SdtUsuarioContacto contacto = new SdtUsuarioContacto( context) ;
         contacto.gxTpr_Usuariocontactoid = id;
         contacto.gxTpr_Telefonocelular = 5533333333;
         contacto.gxTpr_Extension = 303;
         contacto.gxTpr_Nombrejefeinmediato = "Carla";
         contacto.gxTpr_Usuarioid = usuarioId;
         return contacto ;
      }

      [Fact]
      public void Job1_LoadKey_and_Load_fill_the_record_in_UPD( )
      {
         GxContext context = NewContext( ) ;
         SdtUsuarioContacto contacto = Loaded( context, 1) ;
         Assert.Equal( ("UPD", 0, ""), (Trn( contacto).GetMode( ), Trn( contacto).Errors( ), Codes( contacto)));
         Assert.Equal( (5511111111L, (short)1, (short)101, "Ana", (short)10), (contacto.gxTpr_Telefonocelular, contacto.gxTpr_Telefonooficina_N, contacto.gxTpr_Extension, contacto.gxTpr_Nombrejefeinmediato, contacto.gxTpr_Usuarioid));
         contacto = new SdtUsuarioContacto( context) ;
         contacto.gxTpr_Usuariocontactoid = 2;
         Trn( contacto).Load( ) ;
         Assert.Equal( ("UPD", 0, "Beto", (short)1), (Trn( contacto).GetMode( ), Trn( contacto).Errors( ), contacto.gxTpr_Nombrejefeinmediato, contacto.gxTpr_Telefonocelular_N));
      }

      [Fact]
      public void Load_of_a_missing_key_is_PrimaryKeyNotFound_in_INS( )
      {
         SdtUsuarioContacto contacto = Loaded( NewContext( ), 7) ;
         Assert.Equal( ("INS", 1, "PrimaryKeyNotFound"), (Trn( contacto).GetMode( ), Trn( contacto).Errors( ), Codes( contacto)));
      }

      [Fact]
      public void Job2_Save_in_INS_adds_the_row_then_a_second_Save_updates_it( )
      {
         GxContext context = NewContext( ) ;
         SdtUsuarioContacto contacto = NewContacto( context, 3, 20) ;
         contacto.Save( ) ;
         context.CommitDataStores( "test");
         Assert.Equal( ("SuccessfullyAdded", "UPD"), (Codes( contacto), Trn( contacto).GetMode( )));
         Assert.Equal( "3|5533333333|0|303|Carla|20", Row( 3));
         contacto.gxTpr_Extension = 304;
         contacto.Save( ) ;
         context.CommitDataStores( "test");
         Assert.Equal( "SuccessfullyUpdated", Codes( contacto));
         Assert.Equal( "3|5533333333|0|304|Carla|20", Row( 3));
      }

      [Fact]
      public void Job2_Insert_adds_the_row_and_of_an_existing_key_is_DuplicatePrimaryKey( )
      {
         GxContext context = NewContext( ) ;
         SdtUsuarioContacto contacto = NewContacto( context, 4, 10) ;
         Assert.True( Trn( contacto).Insert( ));
         context.CommitDataStores( "test");
         Assert.Equal( ("SuccessfullyAdded", "4|5533333333|0|303|Carla|10"), (Codes( contacto), Row( 4)));
         contacto = NewContacto( context, 1, 20) ;
         Assert.False( Trn( contacto).Insert( ));
         Assert.Equal( ("DuplicatePrimaryKey", "1|5511111111|null|101|Ana|10"), (Codes( contacto), Row( 1)));
      }

      [Fact]
      public void Job3_Save_and_Update_of_a_loaded_record_change_the_row( )
      {
         GxContext context = NewContext( ) ;
         SdtUsuarioContacto contacto = Loaded( context, 1) ;
         contacto.gxTpr_Telefonooficina = 5544444444;
         contacto.gxTpr_Usuarioid = 20;
         contacto.Save( ) ;
         context.CommitDataStores( "test");
         Assert.Equal( ("SuccessfullyUpdated", "1|5511111111|5544444444|101|Ana|20"), (Codes( contacto), Row( 1)));
         Assert.Equal( ((short)0, 5544444444L, (short)20), (contacto.gxTpr_Telefonooficina_N, contacto.gxTpr_Telefonooficina_Z, contacto.gxTpr_Usuarioid_Z));
         contacto.gxTpr_Nombrejefeinmediato = "Ana María";
         Assert.True( Trn( contacto).Update( ));
         context.CommitDataStores( "test");
         Assert.Equal( ("SuccessfullyUpdated", "1|5511111111|5544444444|101|Ana María|20"), (Codes( contacto), Row( 1)));
      }

      [Fact]
      public void Job4_Update_without_loading_changes_only_the_fields_set( )
      {
         GxContext context = NewContext( ) ;
         SdtUsuarioContacto contacto = new SdtUsuarioContacto( context) ;
         contacto.gxTpr_Usuariocontactoid = 2;
         contacto.gxTpr_Extension = 222;
         contacto.gxTpr_Telefonooficina_N = 1;
         Assert.True( Trn( contacto).Update( ));
         context.CommitDataStores( "test");
         Assert.Equal( ("SuccessfullyUpdated", "2|null|null|222|Beto|20"), (Codes( contacto), Row( 2)));
      }

      [Fact]
      public void Job5_Save_in_DLT_deletes_the_row( )
      {
         GxContext context = NewContext( ) ;
         SdtUsuarioContacto contacto = Loaded( context, 2) ;
         Trn( contacto).SetMode( "DLT");
         contacto.Save( ) ;
         context.CommitDataStores( "test");
         Assert.Equal( ("SuccessfullyDeleted", ""), (Codes( contacto), Row( 2)));
      }

      [Fact]
      public void Job6_InsertOrUpdate_inserts_a_new_key_and_updates_an_existing_one( )
      {
         GxContext context = NewContext( ) ;
         SdtUsuarioContacto contacto = NewContacto( context, 5, 10) ;
         Assert.True( Trn( contacto).InsertOrUpdate( ));
         context.CommitDataStores( "test");
         Assert.Equal( ("SuccessfullyAdded", "5|5533333333|0|303|Carla|10"), (Codes( contacto), Row( 5)));
         contacto = new SdtUsuarioContacto( context) ;
         contacto.gxTpr_Usuariocontactoid = 1;
         contacto.gxTpr_Nombrejefeinmediato = "Ana Ruiz";
         contacto.gxTpr_Usuarioid = 20;
         Assert.True( Trn( contacto).InsertOrUpdate( ));
         context.CommitDataStores( "test");
         Assert.Equal( ("SuccessfullyUpdated", "1|5511111111|null|101|Ana Ruiz|20"), (Codes( contacto), Row( 1)));
      }

      [Fact]
      public void Job7_Check_reports_what_Save_would_and_writes_nothing( )
      {
         GxContext context = NewContext( ) ;
         SdtUsuarioContacto contacto = NewContacto( context, 6, 10) ;
         Trn( contacto).Check( ) ;
         Assert.Equal( ("", 0, ""), (Codes( contacto), Trn( contacto).Errors( ), Row( 6)));
         contacto = NewContacto( context, 6, 99) ;
         Trn( contacto).Check( ) ;
         Assert.Equal( ("ForeignKeyNotFound", ""), (Codes( contacto), Row( 6)));
         contacto = NewContacto( context, 1, 20) ;
         Trn( contacto).Check( ) ;
         Assert.Equal( ("DuplicatePrimaryKey", "1|5511111111|null|101|Ana|10"), (Codes( contacto), Row( 1)));
      }

      [Fact]
      public void Job8_GetInsDefault_leaves_a_new_record_in_INS_with_default_values( )
      {
         SdtUsuarioContacto contacto = NewContacto( NewContext( ), 8, 10) ;
         Trn( contacto).GetInsDefault( ) ;
         Assert.Equal( ("INS", (short)8, "", (short)0, 0L), (Trn( contacto).GetMode( ), contacto.gxTpr_Usuariocontactoid, contacto.gxTpr_Nombrejefeinmediato, contacto.gxTpr_Usuarioid, contacto.gxTpr_Telefonocelular));
         Assert.Equal( "", Row( 8));
      }

      [Fact]
      public void A_user_that_does_not_exist_is_ForeignKeyNotFound_on_add_and_change( )
      {
         GxContext context = NewContext( ) ;
         SdtUsuarioContacto contacto = NewContacto( context, 9, 99) ;
         contacto.Save( ) ;
         Assert.Equal( ("ForeignKeyNotFound", "INS", ""), (Codes( contacto), Trn( contacto).GetMode( ), Row( 9)));
         contacto = Loaded( context, 1) ;
         contacto.gxTpr_Usuarioid = 99;
         contacto.Save( ) ;
         Assert.Equal( ("ForeignKeyNotFound", "1|5511111111|null|101|Ana|10"), (Codes( contacto), Row( 1)));
      }

      [Fact]
      public void A_row_changed_or_deleted_by_another_context_after_loading_is_refused( )
      {
         GxContext mine = NewContext( ) ;
         GxContext other = NewContext( ) ;
         SdtUsuarioContacto changed = Loaded( mine, 1) ;
         SdtUsuarioContacto deleted = Loaded( mine, 2) ;
         SdtUsuarioContacto theirs = Loaded( other, 1) ;
         theirs.gxTpr_Extension = 111;
         theirs.Save( ) ;
         theirs = Loaded( other, 2) ;
         Trn( theirs).SetMode( "DLT");
         theirs.Save( ) ;
         other.CommitDataStores( "test");
         changed.gxTpr_Nombrejefeinmediato = "Otra";
         changed.Save( ) ;
         Assert.Equal( ("RecordWasChanged", "1|5511111111|null|111|Ana|10"), (Codes( changed), Row( 1)));
         deleted.Save( ) ;
         Assert.Equal( (1, mine.GetMessage( "GXM_recdeleted", ""), ""), (Trn( deleted).Errors( ), Trn( deleted).GetMessages( ).getItemText( 1), Row( 2)));
      }

      [Fact]
      public void A_row_written_by_another_uncommitted_context_is_RecordIsLocked( )
      {
         GxContext other = NewContext( ) ;
         SdtUsuarioContacto theirs = Loaded( other, 2) ;
         theirs.gxTpr_Extension = 222;
         theirs.Save( ) ;
         SdtUsuarioContacto mine = Loaded( NewContext( ), 1) ;
         mine.gxTpr_Extension = 102;
         DateTime start = DateTime.UtcNow;
         mine.Save( ) ;
         Assert.Equal( "RecordIsLocked", Codes( mine));
         Assert.True( DateTime.UtcNow - start < TimeSpan.FromSeconds( 10));
         other.RollbackDataStores( "test", null);
         Assert.Equal( ("1|5511111111|null|101|Ana|10", "2|null|5522222222|null|Beto|20"), (Row( 1), Row( 2)));
      }

      [Fact]
      public void A_missing_key_in_DLT_and_a_key_changed_in_UPD_are_CandidateKeyNotFound( )
      {
         GxContext context = NewContext( ) ;
         SdtUsuarioContacto contacto = new SdtUsuarioContacto( context) ;
         contacto.gxTpr_Usuariocontactoid = 7;
         Trn( contacto).SetMode( "DLT");
         contacto.Save( ) ;
         Assert.Equal( "CandidateKeyNotFound", Codes( contacto));
         contacto = Loaded( context, 1) ;
         contacto.gxTpr_Usuariocontactoid = 2;
         contacto.Save( ) ;
         Assert.Equal( ("CandidateKeyNotFound", (short)1, "2|null|5522222222|null|Beto|20"), (Codes( contacto), contacto.gxTpr_Usuariocontactoid, Row( 2)));
      }

      [Fact]
      public void A_phone_left_null_is_stored_as_NULL_and_loads_back_null( )
      {
         GxContext context = NewContext( ) ;
         SdtUsuarioContacto contacto = NewContacto( context, 9, 10) ;
         contacto.gxTpr_Telefonocelular_N = 1;
         contacto.Save( ) ;
         context.CommitDataStores( "test");
         Assert.Equal( "9|null|0|303|Carla|10", Row( 9));
         contacto = Loaded( context, 9) ;
         Assert.Equal( ((short)1, (short)0, (short)0), (contacto.gxTpr_Telefonocelular_N, contacto.gxTpr_Telefonooficina_N, contacto.gxTpr_Extension_N));
      }

   }

}
