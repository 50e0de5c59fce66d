/*
 * Builds a new SQLite database from schema.sql holding users 10 and 20, then drives
 * SdtUsuarioContacto records through insert, load, update, an insert naming user 99, and a delete.
 * The database path travels in the environment variable that DataStoreUtil.LoadDataStores reads,
 * so the setup connection and the context's Default store open the same file. Show ends every step
 * by committing or rolling back all data stores of the one shared context, so each step's writes
 * are settled before the next step begins.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;
using Microsoft.Data.Sqlite;

// A caller's part: a fresh SQLite file made from the schema, two users, then each entry point of
// usuariocontacto_bc through SdtUsuarioContacto.
string database = Environment.GetEnvironmentVariable( DataStoreUtil.DefaultDatabaseSetting);
// When the variable is unset, a temp file is chosen and written back into the variable, because
// LoadDataStores reads only the variable.
if ( String.IsNullOrEmpty( database) )
{
   database = Path.Combine( Path.GetTempPath( ), "usuariocontacto-example.db");
   Environment.SetEnvironmentVariable( DataStoreUtil.DefaultDatabaseSetting, database);
}
File.Delete( database);
using ( SqliteConnection db = new SqliteConnection( "Data Source=" + database + ";Pooling=False") )
{
   db.Open( ) ;
   SqliteCommand cmd = db.CreateCommand( ) ;
   cmd.CommandText = File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "schema.sql"));
   cmd.ExecuteNonQuery( ) ;
   cmd.CommandText = "INSERT INTO [Usuario] ([UsuarioId]) VALUES (@UsuarioId)";
   // Parameters are cleared on each pass because AddWithValue appends a parameter rather than
   // replacing one.
   foreach ( short id in new short[] {10, 20} )
   {
      cmd.Parameters.Clear( ) ;
      cmd.Parameters.AddWithValue( "@UsuarioId", id);
      cmd.ExecuteNonQuery( ) ;
   }
}
Console.WriteLine( "Database: " + database + ", users 10 and 20");

GxContext context = new GxContext( ) ;
// This must run before any record is made: a store name the context does not know is created with
// no database, and that store throws on first use.
DataStoreUtil.LoadDataStores( context);

SdtUsuarioContacto contacto = new SdtUsuarioContacto( context) ;
contacto.gxTpr_Usuariocontactoid = 1;
contacto.gxTpr_Telefonocelular = 5512345678;
// A flag of 1 leaves the office phone null; the flag is set directly, because the value setter
// would reset it to 0.
contacto.gxTpr_Telefonooficina_N = 1;
contacto.gxTpr_Extension = 204;
contacto.gxTpr_Nombrejefeinmediato = "Laura Méndez";
contacto.gxTpr_Usuarioid = 10;
contacto.Save( ) ;
Show( "Add contact 1", contacto);

contacto = new SdtUsuarioContacto( context) ;
contacto.Load( 1);
Show( "Load contact 1", contacto);

// The value setter resets Telefonooficina_N to 0, so the office phone stops being null.
contacto.gxTpr_Telefonooficina = 5598765432;
contacto.gxTpr_Usuarioid = 20;
contacto.Save( ) ;
Show( "Change contact 1", contacto);

contacto = new SdtUsuarioContacto( context) ;
contacto.gxTpr_Usuariocontactoid = 2;
contacto.gxTpr_Nombrejefeinmediato = "Sin usuario";
contacto.gxTpr_Usuarioid = 99;
contacto.Save( ) ;
Show( "Add contact 2 for user 99", contacto);

contacto = new SdtUsuarioContacto( context) ;
contacto.Load( 1);
((IGxSilentTrn)contacto.getTransaction( )).SetMode( "DLT");
contacto.Save( ) ;
Show( "Delete contact 1", contacto);
// Disposes every store's connection; the stores open theirs with pooling off, so this also
// releases the file.
context.CloseConnections( ) ;

// Ends each step with the context's commit, or its rollback where the step failed.
void Show( string step ,
           SdtUsuarioContacto contacto )
{
   IGxSilentTrn trn = (IGxSilentTrn)contacto.getTransaction( ) ;
   // Commit and rollback both run over every data store of the context, and a store ends a
   // transaction only if it began one, so a step that wrote nothing ends nothing.
   if ( trn.Errors( ) == 0 )
   {
      context.CommitDataStores( "example");
   }
   else
   {
      context.RollbackDataStores( "example", null);
   }
   Console.WriteLine( );
   Console.WriteLine( step + ": mode " + trn.GetMode( ) + ", errors " + trn.Errors( ));
   // A field whose _N flag is 1 prints as null instead of its stored value.
   Console.WriteLine( "  UsuarioContactoId=" + contacto.gxTpr_Usuariocontactoid
      + " TelefonoCelular=" + ( contacto.gxTpr_Telefonocelular_N == 1 ? "null" : contacto.gxTpr_Telefonocelular.ToString( ))
      + " TelefonoOficina=" + ( contacto.gxTpr_Telefonooficina_N == 1 ? "null" : contacto.gxTpr_Telefonooficina.ToString( ))
      + " Extension=" + ( contacto.gxTpr_Extension_N == 1 ? "null" : contacto.gxTpr_Extension.ToString( ))
      + " NombreJefeInmediato=" + contacto.gxTpr_Nombrejefeinmediato
      + " UsuarioId=" + contacto.gxTpr_Usuarioid);
   msglist messages = trn.GetMessages( ) ;
   for ( int i = 1 ; i <= messages.ItemCount ; i++ )
   {
      Console.WriteLine( "  [" + messages.getItemValue( i) + "] " + messages.getItemText( i));
   }
}
