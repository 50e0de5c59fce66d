/*
 * Reads and writes single UsuarioContacto rows on the Default data store on behalf of a bound
 * SdtUsuarioContacto object. A row has a short key, two nullable long phone numbers, a nullable
 * short extension, a name and a UsuarioId that must exist in another table. Each public entry
 * point copies the object's values into the A fields and runs a chain of key lookup, foreign-key
 * check, optimistic concurrency check and SQL cursor. It then copies the fields, mode and snapshot
 * back into the object. The mode string Gx_mode chooses the path, and the Z fields keep the values
 * as last read so a write can tell whether the row changed meanwhile. Messages go to a local list
 * while an entry point runs, and the caller's list is put back on exit.
 */
using System ;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IGxSilentTrn so callers can drive a row without a screen. All working state lives
   /// in instance fields, so calls interleaved on one instance would overwrite each other's values.
   /// </summary>
   public class usuariocontacto_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Set to 1 by each public write entry point and by a successful CONFIRM_1N0; insert_Check
      /// and Check reset it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error flag shared by every step: a failing check sets it to 1, and later steps test it for
      /// 0 before going on. Errors() reports it as 0 or 1.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Z fields hold each column's snapshot as last read or saved, and A fields hold the current
      /// values. CheckOptimisticConcurrency1N74 compares the Z values with the table, and SaveImpl
      /// and Check compare the A key with the Z key to detect a changed key.
      /// </summary>
      private short Z1444UsuarioContactoId ;
      private short A1444UsuarioContactoId ;
      private short GX_JID ;
      private short Z1447Extension ;
      private short A1447Extension ;
      private short Z15UsuarioId ;
      private short A15UsuarioId ;
      /// <summary>
      /// 1 when the last lookup (GetKey1N74, getByPrimaryKey, Load1N74 or a key scan) found a row,
      /// otherwise 0.
      /// </summary>
      private short RcdFound74 ;
      private short nIsDirty_74 ;
      /// <summary>
      /// Set to 1 by EndLevel1N74 when a write finished without error; AfterTrn consumes it and
      /// resets it to 0.
      /// </summary>
      private int trnEnded ;
      private long Z1445TelefonoCelular ;
      private long A1445TelefonoCelular ;
      private long Z1446TelefonoOficina ;
      private long A1446TelefonoOficina ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Current mode: "INS", "UPD", "DLT" or "DSP" in this code. It is empty after initialize
      /// until a row or object is read.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Success message text and code set by the write paths and posted by AfterTrn.
      /// </summary>
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Holds Gx_mode while a method switches to "DSP" or "DLT" for a moment, so the previous mode
      /// can be restored afterwards.
      /// </summary>
      private string sMode74 ;
      /// <summary>
      /// Null indicators for the three nullable columns. They are sent to the insert and update
      /// cursors next to each value and are read back from every select.
      /// </summary>
      private bool n1445TelefonoCelular ;
      private bool n1446TelefonoOficina ;
      private bool n1447Extension ;
      private bool mustCommit ;
      private string Z1448NombreJefeInmediato ;
      private string A1448NombreJefeInmediato ;
      /// <summary>
      /// The object whose values are read into the fields before each operation and written back
      /// after it; SetSDT binds it.
      /// </summary>
      private SdtUsuarioContacto bcUsuarioContacto ;
      /// <summary>
      /// Data stores fetched by name from the context in both constructors. Only dsDefault is used
      /// further on, to mark the UsuarioContacto table as updated in its smart cache after each
      /// write.
      /// </summary>
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider for the Default store. The indexes used are 0 concurrency re-read, 1 read
      /// by key, 2 UsuarioId lookup, 3 load, 4 key existence, 5 insert, 6 update, 7 delete and 8
      /// key scan.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element output buffers: after a select the provider leaves the row's columns in
      /// element 0, and the code copies them into the A fields. The BC001N5, N4, N6, N3, N2 and N10
      /// groups are bound in initialize to cursors 3, 2, 4, 1, 0 and 8.
      /// </summary>
      private short[] BC001N5_A1444UsuarioContactoId ;
      private long[] BC001N5_A1445TelefonoCelular ;
      private bool[] BC001N5_n1445TelefonoCelular ;
      private long[] BC001N5_A1446TelefonoOficina ;
      private bool[] BC001N5_n1446TelefonoOficina ;
      private short[] BC001N5_A1447Extension ;
      private bool[] BC001N5_n1447Extension ;
      private string[] BC001N5_A1448NombreJefeInmediato ;
      private short[] BC001N5_A15UsuarioId ;
      private short[] BC001N4_A15UsuarioId ;
      private short[] BC001N6_A1444UsuarioContactoId ;
      private short[] BC001N3_A1444UsuarioContactoId ;
      private long[] BC001N3_A1445TelefonoCelular ;
      private bool[] BC001N3_n1445TelefonoCelular ;
      private long[] BC001N3_A1446TelefonoOficina ;
      private bool[] BC001N3_n1446TelefonoOficina ;
      private short[] BC001N3_A1447Extension ;
      private bool[] BC001N3_n1447Extension ;
      private string[] BC001N3_A1448NombreJefeInmediato ;
      private short[] BC001N3_A15UsuarioId ;
      private short[] BC001N2_A1444UsuarioContactoId ;
      private long[] BC001N2_A1445TelefonoCelular ;
      private bool[] BC001N2_n1445TelefonoCelular ;
      private long[] BC001N2_A1446TelefonoOficina ;
      private bool[] BC001N2_n1446TelefonoOficina ;
      private short[] BC001N2_A1447Extension ;
      private bool[] BC001N2_n1447Extension ;
      private string[] BC001N2_A1448NombreJefeInmediato ;
      private short[] BC001N2_A15UsuarioId ;
      private short[] BC001N10_A1444UsuarioContactoId ;
      private long[] BC001N10_A1445TelefonoCelular ;
      private bool[] BC001N10_n1445TelefonoCelular ;
      private long[] BC001N10_A1446TelefonoOficina ;
      private bool[] BC001N10_n1446TelefonoOficina ;
      private short[] BC001N10_A1447Extension ;
      private bool[] BC001N10_n1447Extension ;
      private string[] BC001N10_A1448NombreJefeInmediato ;
      private short[] BC001N10_A15UsuarioId ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list while LclMsgLst takes its place during an entry
      /// point; GetMessages returns LclMsgLst.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      /// <summary>
      /// Providers for the other stores, built in initialize with no cursors.
      /// </summary>
      private IDataStoreProvider pr_spmodelo ;
      private IDataStoreProvider pr_test ;
      private IDataStoreProvider pr_bovedafiscal ;
      private IDataStoreProvider pr_datastore3 ;
      private IDataStoreProvider pr_datastore2 ;
      private IDataStoreProvider pr_azurebovedaf ;
      private IDataStoreProvider pr_datosexternos ;

      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data store definitions.
      /// Setting IsMain to true makes cleanup close the connections.
      /// </summary>
      public usuariocontacto_bc( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = context.GetDataStore("SPModelo");
         dsTEST = context.GetDataStore("TEST");
         dsBovedaFiscal = context.GetDataStore("BovedaFiscal");
         dsDataStore3 = context.GetDataStore("DataStore3");
         dsDataStore2 = context.GetDataStore("DataStore2");
         dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
         dsDatosExternos = context.GetDataStore("DatosExternos");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Shares the caller's context, so the caller keeps its connections; cleanup leaves them
      /// open.
      /// </summary>
      public usuariocontacto_bc( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsSPModelo = context.GetDataStore("SPModelo");
         dsTEST = context.GetDataStore("TEST");
         dsBovedaFiscal = context.GetDataStore("BovedaFiscal");
         dsDataStore3 = context.GetDataStore("DataStore3");
         dsDataStore2 = context.GetDataStore("DataStore2");
         dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
         dsDatosExternos = context.GetDataStore("DatosExternos");
         dsDefault = context.GetDataStore("Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Fills the bound object with insert defaults. It reads the object's values, clears every
      /// non-key column and its snapshot, writes them back and then sets the mode to "INS"; the key
      /// read from the object is kept.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow1N74( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey1N74( ) ;
         standaloneModal( ) ;
         AddRow1N74( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after each write. When a transaction finished, it posts the success message. After an
      /// insert it copies the key into its snapshot and switches to "UPD", so a second Save on the
      /// same object updates the row just added instead of inserting it again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // Only a message that is not blank after trimming trailing spaces is posted.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0 ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z1444UsuarioContactoId = A1444UsuarioContactoId;
               SetMode( "UPD") ;
            }
         }
         // Cleared even when no transaction ended, so a later call never posts an old message.
         endTrnMsgTxt = "" ;
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation without a write. A delete runs only the delete controls; any other mode checks
      /// that UsuarioId exists. IsConfirmed becomes 1 only when no error was raised.
      /// </summary>
      protected void CONFIRM_1N0( )
      {
         BeforeValidate1N74( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1N74( ) ;
            }
            else
            {
               CheckExtendedTable1N74( ) ;
               if ( AnyError == 0 )
               {
                  ZM1N74( 2) ;
               }
               CloseExtendedTableCursors1N74( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Copies A values into the Z snapshot according to GX_JID. A value of 0 or 1 copies the
      /// non-key columns, -1 also copies the key, and any other value copies nothing.
      /// </summary>
      protected void ZM1N74( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z1445TelefonoCelular = A1445TelefonoCelular;
            Z1446TelefonoOficina = A1446TelefonoOficina;
            Z1447Extension = A1447Extension;
            Z1448NombreJefeInmediato = A1448NombreJefeInmediato;
            Z15UsuarioId = A15UsuarioId;
         }
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
         }
         if ( GX_JID == -1 )
         {
            Z1444UsuarioContactoId = A1444UsuarioContactoId;
            Z1445TelefonoCelular = A1445TelefonoCelular;
            Z1446TelefonoOficina = A1446TelefonoOficina;
            Z1447Extension = A1447Extension;
            Z1448NombreJefeInmediato = A1448NombreJefeInmediato;
            Z15UsuarioId = A15UsuarioId;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the whole row for the current key through cursor 3. When the row is found, its
      /// values and null flags are copied in and ZM1N74(-1) makes the snapshot match them. When it
      /// is not found, the fields keep their previous values and RcdFound74 is not changed.
      /// </summary>
      protected void Load1N74( )
      {
         /* Using cursor BC001N5 */
         pr_default.execute(3, new Object[] {A1444UsuarioContactoId});
         // Status 101 from a cursor is treated throughout as "no row".
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound74 = 1;
            A1445TelefonoCelular = BC001N5_A1445TelefonoCelular[0];
            n1445TelefonoCelular = BC001N5_n1445TelefonoCelular[0];
            A1446TelefonoOficina = BC001N5_A1446TelefonoOficina[0];
            n1446TelefonoOficina = BC001N5_n1446TelefonoOficina[0];
            A1447Extension = BC001N5_A1447Extension[0];
            n1447Extension = BC001N5_n1447Extension[0];
            A1448NombreJefeInmediato = BC001N5_A1448NombreJefeInmediato[0];
            A15UsuarioId = BC001N5_A15UsuarioId[0];
            ZM1N74( -1) ;
         }
         pr_default.close(3);
         OnLoadActions1N74( ) ;
      }

      protected void OnLoadActions1N74( )
      {
      }

      /// <summary>
      /// Checks the foreign key: cursor 2 looks up A15UsuarioId, and status 101 adds a
      /// ForeignKeyNotFound error tied to the USUARIOID field. For example, the UsuarioId 0 left by
      /// InitializeNonKey1N74 fails unless a referenced row with that value exists.
      /// </summary>
      protected void CheckExtendedTable1N74( )
      {
         nIsDirty_74 = 0;
         standaloneModal( ) ;
         /* Using cursor BC001N4 */
         pr_default.execute(2, new Object[] {A15UsuarioId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Usuario", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USUARIOID");
            AnyError = 1;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Closes cursor 2 again after each check, including paths where CheckExtendedTable1N74 was
      /// skipped.
      /// </summary>
      protected void CloseExtendedTableCursors1N74( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test only: cursor 4 returns just the key, so RcdFound74 changes but no other
      /// field does.
      /// </summary>
      protected void GetKey1N74( )
      {
         /* Using cursor BC001N6 */
         pr_default.execute(4, new Object[] {A1444UsuarioContactoId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound74 = 1;
         }
         else
         {
            RcdFound74 = 0;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Reads the row for A1444UsuarioContactoId with cursor 1. ZM1N74(1) first snapshots the old
      /// values, then the fresh ones are copied in, and Load1N74 re-reads them and resets the
      /// snapshot to match. The mode is "DSP" during the load and restored afterwards. If no row is
      /// found, the non-key fields and their snapshot are cleared.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001N3 */
         pr_default.execute(1, new Object[] {A1444UsuarioContactoId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1N74( 1) ;
            RcdFound74 = 1;
            A1444UsuarioContactoId = BC001N3_A1444UsuarioContactoId[0];
            A1445TelefonoCelular = BC001N3_A1445TelefonoCelular[0];
            n1445TelefonoCelular = BC001N3_n1445TelefonoCelular[0];
            A1446TelefonoOficina = BC001N3_A1446TelefonoOficina[0];
            n1446TelefonoOficina = BC001N3_n1446TelefonoOficina[0];
            A1447Extension = BC001N3_A1447Extension[0];
            n1447Extension = BC001N3_n1447Extension[0];
            A1448NombreJefeInmediato = BC001N3_A1448NombreJefeInmediato[0];
            A15UsuarioId = BC001N3_A15UsuarioId[0];
            Z1444UsuarioContactoId = A1444UsuarioContactoId;
            sMode74 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1N74( ) ;
            // A failed load leaves the component as if the row did not exist.
            if ( AnyError == 1 )
            {
               RcdFound74 = 0;
               InitializeNonKey1N74( ) ;
            }
            Gx_mode = sMode74;
         }
         else
         {
            RcdFound74 = 0;
            InitializeNonKey1N74( ) ;
            sMode74 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode74;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses "INS" or "UPD" by whether the key exists, then loads the row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1N74( ) ;
         if ( RcdFound74 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Runs the validation and resets IsConfirmed, so a check never leaves the component
      /// confirmed. update_Check and delete_Check share this path, and CONFIRM_1N0 tells a delete
      /// from the others by the mode.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1N0( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Skipped for inserts. Otherwise cursor 0 re-reads the row: status 103 reports it as locked,
      /// and a missing row or any column that differs from its Z snapshot reports it as changed.
      /// For example, a snapshot Extension of 12 against 15 now in the table fails with
      /// RecordWasChanged, and no write happens.
      /// </summary>
      protected void CheckOptimisticConcurrency1N74( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001N2 */
            pr_default.execute(0, new Object[] {A1444UsuarioContactoId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UsuarioContacto"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( Z1445TelefonoCelular != BC001N2_A1445TelefonoCelular[0] ) || ( Z1446TelefonoOficina != BC001N2_A1446TelefonoOficina[0] ) || ( Z1447Extension != BC001N2_A1447Extension[0] ) || ( StringUtil.StrCmp(Z1448NombreJefeInmediato, BC001N2_A1448NombreJefeInmediato[0]) != 0 ) || ( Z15UsuarioId != BC001N2_A15UsuarioId[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UsuarioContacto"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Insert chain, where each step runs only while AnyError is 0: hooks, foreign-key check,
      /// snapshot, concurrency check (which does nothing in "INS" mode), then cursor 5 writes the
      /// row with each nullable value preceded by its null flag.
      /// </summary>
      protected void Insert1N74( )
      {
         BeforeValidate1N74( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1N74( ) ;
         }
         if ( AnyError == 0 )
         {
            // Takes the snapshot from the values about to be written, so a later concurrency check
            // compares against them.
            ZM1N74( 0) ;
            CheckOptimisticConcurrency1N74( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1N74( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1N74( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001N8 */
                     pr_default.execute(5, new Object[] {A1444UsuarioContactoId, n1445TelefonoCelular, A1445TelefonoCelular, n1446TelefonoOficina, A1446TelefonoOficina, n1447Extension, A1447Extension, A1448NombreJefeInmediato, A15UsuarioId});
                     pr_default.close(5);
                     // Marks the table as changed in the Default store's smart cache, even when
                     // the insert failed.
                     dsDefault.SmartCacheProvider.SetUpdated("UsuarioContacto") ;
                     // Status 1 after the insert is treated as a duplicate key. InsertOrUpdate
                     // looks for this exact DuplicatePrimaryKey code to switch to an update.
                     if ( (pr_default.getStatus(5) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is reloaded from the table.
               Load1N74( ) ;
            }
            // Closes cursor 0 when needed and sets trnEnded if no error remains.
            EndLevel1N74( ) ;
         }
         CloseExtendedTableCursors1N74( ) ;
      }

      /// <summary>
      /// Update chain with the same checks as an insert, but no snapshot is taken first, so the
      /// concurrency check compares against the Z values from the last read. Cursor 6 takes the new
      /// values, with the key last to select the row.
      /// </summary>
      protected void Update1N74( )
      {
         BeforeValidate1N74( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1N74( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1N74( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1N74( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1N74( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001N9 */
                     pr_default.execute(6, new Object[] {n1445TelefonoCelular, A1445TelefonoCelular, n1446TelefonoOficina, A1446TelefonoOficina, n1447Extension, A1447Extension, A1448NombreJefeInmediato, A15UsuarioId, A1444UsuarioContactoId});
                     pr_default.close(6);
                     dsDefault.SmartCacheProvider.SetUpdated("UsuarioContacto") ;
                     // Status 103 from the update is treated as a lock conflict.
                     if ( (pr_default.getStatus(6) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UsuarioContacto"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1N74( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reads the stored row so the fields and snapshot match what the
                           // table now holds, then sets the success message.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1N74( ) ;
         }
         CloseExtendedTableCursors1N74( ) ;
      }

      protected void DeferredUpdate1N74( )
      {
      }

      /// <summary>
      /// Deletes the row for the current key. It runs a concurrency check against the snapshot,
      /// then the delete controls, then cursor 7 with the key. The mode is forced to "DLT" and is
      /// still "DLT" after EndLevel1N74, which runs even on error.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate1N74( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1N74( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1N74( ) ;
            AfterConfirm1N74( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1N74( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001N10 */
                  pr_default.execute(7, new Object[] {A1444UsuarioContactoId});
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("UsuarioContacto") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode74 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1N74( ) ;
         Gx_mode = sMode74;
      }

      protected void OnDeleteControls1N74( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Closes the concurrency cursor, which is opened only outside "INS" mode. It marks the
      /// transaction ended when no error remains, and on error clears the context's wjLoc and
      /// nUserReturn.
      /// </summary>
      protected void EndLevel1N74( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1N74( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 8 for the key and copies the first row into the fields, and RcdFound74 says
      /// whether there was one. The cursor stays open for ScanKeyNext1N74 until ScanKeyEnd1N74
      /// closes it.
      /// </summary>
      public void ScanKeyStart1N74( )
      {
         pr_default.execute(8, new Object[] {A1444UsuarioContactoId});
         RcdFound74 = 0;
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound74 = 1;
            A1444UsuarioContactoId = BC001N10_A1444UsuarioContactoId[0];
            A1445TelefonoCelular = BC001N10_A1445TelefonoCelular[0];
            n1445TelefonoCelular = BC001N10_n1445TelefonoCelular[0];
            A1446TelefonoOficina = BC001N10_A1446TelefonoOficina[0];
            n1446TelefonoOficina = BC001N10_n1446TelefonoOficina[0];
            A1447Extension = BC001N10_A1447Extension[0];
            n1447Extension = BC001N10_n1447Extension[0];
            A1448NombreJefeInmediato = BC001N10_A1448NombreJefeInmediato[0];
            A15UsuarioId = BC001N10_A15UsuarioId[0];
         }
      }

      /// <summary>
      /// Advances cursor 8 and copies the next row, if there is one, through ScanKeyLoad1N74.
      /// </summary>
      protected void ScanKeyNext1N74( )
      {
         pr_default.readNext(8);
         RcdFound74 = 0;
         ScanKeyLoad1N74( ) ;
      }

      /// <summary>
      /// Same copy as ScanKeyStart1N74, with the mode held at "DSP" and then restored.
      /// </summary>
      protected void ScanKeyLoad1N74( )
      {
         sMode74 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound74 = 1;
            A1444UsuarioContactoId = BC001N10_A1444UsuarioContactoId[0];
            A1445TelefonoCelular = BC001N10_A1445TelefonoCelular[0];
            n1445TelefonoCelular = BC001N10_n1445TelefonoCelular[0];
            A1446TelefonoOficina = BC001N10_A1446TelefonoOficina[0];
            n1446TelefonoOficina = BC001N10_n1446TelefonoOficina[0];
            A1447Extension = BC001N10_A1447Extension[0];
            n1447Extension = BC001N10_n1447Extension[0];
            A1448NombreJefeInmediato = BC001N10_A1448NombreJefeInmediato[0];
            A15UsuarioId = BC001N10_A15UsuarioId[0];
         }
         Gx_mode = sMode74;
      }

      protected void ScanKeyEnd1N74( )
      {
         pr_default.close(8);
      }

      protected void AfterConfirm1N74( )
      {
      }

      protected void BeforeInsert1N74( )
      {
      }

      protected void BeforeUpdate1N74( )
      {
      }

      protected void BeforeDelete1N74( )
      {
      }

      protected void BeforeComplete1N74( )
      {
      }

      protected void BeforeValidate1N74( )
      {
      }

      protected void DisableAttributes1N74( )
      {
      }

      protected void send_integrity_lvl_hashes1N74( )
      {
      }

      /// <summary>
      /// AddRow1N74 writes the fields into the bound object, and ReadRow1N74 reads them from it.
      /// </summary>
      protected void AddRow1N74( )
      {
         VarsToRow74( bcUsuarioContacto) ;
      }

      protected void ReadRow1N74( )
      {
         RowToVars74( bcUsuarioContacto, 1) ;
      }

      /// <summary>
      /// Sets every non-key column to 0 or empty, marks the nullable ones as not null and clears
      /// their snapshot. The key and its snapshot are left alone.
      /// </summary>
      protected void InitializeNonKey1N74( )
      {
         A15UsuarioId = 0;
         A1445TelefonoCelular = 0;
         n1445TelefonoCelular = false;
         A1446TelefonoOficina = 0;
         n1446TelefonoOficina = false;
         A1447Extension = 0;
         n1447Extension = false;
         A1448NombreJefeInmediato = "";
         Z1445TelefonoCelular = 0;
         Z1446TelefonoOficina = 0;
         Z1447Extension = 0;
         Z1448NombreJefeInmediato = "";
         Z15UsuarioId = 0;
      }

      /// <summary>
      /// Same as InitializeNonKey1N74, but also sets the key to 0.
      /// </summary>
      protected void InitAll1N74( )
      {
         A1444UsuarioContactoId = 0;
         InitializeNonKey1N74( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Each mode test compares Gx_mode with a literal through StringUtil.StrCmp; an empty mode
      /// matches none of them.
      /// </summary>
      protected bool IsIns( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ? 1 : 0 ) != 0 ;
      }

      protected bool IsDlt( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ? 1 : 0 ) != 0 ;
      }

      protected bool IsUpd( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ? 1 : 0 ) != 0 ;
      }

      protected bool IsDsp( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ? 1 : 0 ) != 0 ;
      }

      /// <summary>
      /// Copies the fields into the object: current values, snapshot values (suffix _Z), null flags
      /// as 1 or 0 (suffix _N) and the mode.
      /// </summary>
      public void VarsToRow74( SdtUsuarioContacto obj74 )
      {
         obj74.gxTpr_Mode = Gx_mode;
         obj74.gxTpr_Usuarioid = A15UsuarioId;
         obj74.gxTpr_Telefonocelular = A1445TelefonoCelular;
         obj74.gxTpr_Telefonooficina = A1446TelefonoOficina;
         obj74.gxTpr_Extension = A1447Extension;
         obj74.gxTpr_Nombrejefeinmediato = A1448NombreJefeInmediato;
         obj74.gxTpr_Usuariocontactoid = A1444UsuarioContactoId;
         obj74.gxTpr_Usuariocontactoid_Z = Z1444UsuarioContactoId;
         obj74.gxTpr_Usuarioid_Z = Z15UsuarioId;
         obj74.gxTpr_Telefonocelular_Z = Z1445TelefonoCelular;
         obj74.gxTpr_Telefonooficina_Z = Z1446TelefonoOficina;
         obj74.gxTpr_Extension_Z = Z1447Extension;
         obj74.gxTpr_Nombrejefeinmediato_Z = Z1448NombreJefeInmediato;
         obj74.gxTpr_Telefonocelular_N = (short)(Convert.ToInt16(n1445TelefonoCelular));
         obj74.gxTpr_Telefonooficina_N = (short)(Convert.ToInt16(n1446TelefonoOficina));
         obj74.gxTpr_Extension_N = (short)(Convert.ToInt16(n1447Extension));
         obj74.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Writes only the key into the object.
      /// </summary>
      public void KeyVarsToRow74( SdtUsuarioContacto obj74 )
      {
         obj74.gxTpr_Usuariocontactoid = A1444UsuarioContactoId;
      }

      /// <summary>
      /// Reverse of VarsToRow74: the object's values, snapshot, null flags and mode become the
      /// component's fields, so the mode and snapshot travel with the object between calls.
      /// </summary>
      public void RowToVars74( SdtUsuarioContacto obj74 ,
                               int forceLoad )
      {
         Gx_mode = obj74.gxTpr_Mode;
         A15UsuarioId = obj74.gxTpr_Usuarioid;
         A1445TelefonoCelular = obj74.gxTpr_Telefonocelular;
         n1445TelefonoCelular = false;
         A1446TelefonoOficina = obj74.gxTpr_Telefonooficina;
         n1446TelefonoOficina = false;
         A1447Extension = obj74.gxTpr_Extension;
         n1447Extension = false;
         A1448NombreJefeInmediato = obj74.gxTpr_Nombrejefeinmediato;
         A1444UsuarioContactoId = obj74.gxTpr_Usuariocontactoid;
         Z1444UsuarioContactoId = obj74.gxTpr_Usuariocontactoid_Z;
         Z15UsuarioId = obj74.gxTpr_Usuarioid_Z;
         Z1445TelefonoCelular = obj74.gxTpr_Telefonocelular_Z;
         Z1446TelefonoOficina = obj74.gxTpr_Telefonooficina_Z;
         Z1447Extension = obj74.gxTpr_Extension_Z;
         Z1448NombreJefeInmediato = obj74.gxTpr_Nombrejefeinmediato_Z;
         n1445TelefonoCelular = (bool)(Convert.ToBoolean(obj74.gxTpr_Telefonocelular_N));
         n1446TelefonoOficina = (bool)(Convert.ToBoolean(obj74.gxTpr_Telefonooficina_N));
         n1447Extension = (bool)(Convert.ToBoolean(obj74.gxTpr_Extension_N));
         Gx_mode = obj74.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Loads a row by a key passed in obj[0] and cast to short, with messages kept in the local
      /// list. A found key sets "UPD" and a matching snapshot. A missing key sets "INS", writes the
      /// cleared fields into the object and reports PrimaryKeyNotFound. In both cases the object is
      /// refreshed.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1444UsuarioContactoId = (short)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey1N74( ) ;
         ScanKeyStart1N74( ) ;
         if ( RcdFound74 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1444UsuarioContactoId = A1444UsuarioContactoId;
         }
         // Snapshots the key and columns as read, or as cleared when no row was found.
         ZM1N74( -1) ;
         OnLoadActions1N74( ) ;
         AddRow1N74( ) ;
         ScanKeyEnd1N74( ) ;
         if ( RcdFound74 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same steps as LoadKey, but the key comes from the bound object through RowToVars74 instead
      /// of a parameter.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars74( bcUsuarioContacto, 0) ;
         ScanKeyStart1N74( ) ;
         if ( RcdFound74 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1444UsuarioContactoId = A1444UsuarioContactoId;
         }
         ZM1N74( -1) ;
         OnLoadActions1N74( ) ;
         AddRow1N74( ) ;
         ScanKeyEnd1N74( ) ;
         if ( RcdFound74 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the write from the mode and whether the key exists. If the key is found, a key
      /// that differs from its snapshot is put back and rejected, "DLT" deletes and any other mode
      /// updates. If it is not found, "DLT" and "UPD" are rejected and any other mode inserts. For
      /// example, mode "DSP" with key 5 not in the table becomes an insert.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey1N74( ) ;
         if ( IsIns( ) )
         {
            Insert1N74( ) ;
         }
         else
         {
            if ( RcdFound74 == 1 )
            {
               if ( A1444UsuarioContactoId != Z1444UsuarioContactoId )
               {
                  // Puts the original key back so the object does not keep the rejected one.
                  A1444UsuarioContactoId = Z1444UsuarioContactoId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update1N74( ) ;
                  }
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // A changed key in "UPD" mode is rejected as DuplicatePrimaryKey; an unchanged
                  // key in "UPD" mode gets the record-deleted message below.
                  if ( A1444UsuarioContactoId != Z1444UsuarioContactoId )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert1N74( ) ;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert1N74( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Saves according to the object's mode and writes the result, including the new mode and
      /// snapshot, back into the object. A failure shows only through Errors() and GetMessages().
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars74( bcUsuarioContacto, 1) ;
         SaveImpl( ) ;
         VarsToRow74( bcUsuarioContacto) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the object has, and returns true when no error was raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars74( bcUsuarioContacto, 1) ;
         Gx_mode = "INS";
         Insert1N74( ) ;
         AfterTrn( ) ;
         VarsToRow74( bcUsuarioContacto) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In "UPD" mode this goes through SaveImpl. Otherwise it loads a fresh copy of the stored
      /// row by key, applies the bound object's changed values to it with UpdateDirties and saves
      /// that copy. That copy's errors, messages and mode then become this component's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtUsuarioContacto site = new SdtUsuarioContacto(context);
            GeneXus.Utils.IGxSilentTrn sdt;
            sdt = (GeneXus.Utils.IGxSilentTrn)(site.getTransaction());
            site.Load(A1444UsuarioContactoId);
            if ( sdt.Errors() == 0 )
            {
               site.UpdateDirties(bcUsuarioContacto);
               site.Save();
               if ( sdt.Errors() == 0 )
               {
                  // The saved row, its snapshot and mode come back, so a later Save updates it.
                  RowToVars74( site, 1) ;
               }
            }
            // Takes the other transaction's message list as the local one, so GetMessages returns
            // it.
            LclMsgLst = sdt.GetMessages();
            this.AnyError = (short)(sdt.Errors());
            context.GX_msglist = LclMsgLst;
            if ( sdt.Errors() == 0 )
            {
               // AfterTrn then runs under the mode reported by the other transaction.
               Gx_mode = sdt.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Updates the stored row from the object and returns true when no error was raised; the
      /// object receives the resulting values.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars74( bcUsuarioContacto, 1) ;
         UpdateImpl( ) ;
         VarsToRow74( bcUsuarioContacto) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If it fails and the value of the message list's item 1 is the
      /// DuplicatePrimaryKey code, the error is cleared and an update is done instead; any other
      /// failure is returned as it is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars74( bcUsuarioContacto, 1) ;
         Gx_mode = "INS";
         Insert1N74( ) ;
         if ( AnyError == 1 )
         {
            // Gx_mode is still "INS" here, so UpdateImpl takes the reload-and-merge path rather
            // than SaveImpl.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
         }
         else
         {
            AfterTrn( ) ;
         }
         VarsToRow74( bcUsuarioContacto) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Makes the same decision as SaveImpl, but runs only the *_Check validations and then rolls
      /// back the data stores. The object gets the resulting mode and values back.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars74( bcUsuarioContacto, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1N74( ) ;
         if ( RcdFound74 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( A1444UsuarioContactoId != Z1444UsuarioContactoId )
               {
                  // Puts the snapshot key back, as SaveImpl does.
                  A1444UsuarioContactoId = Z1444UsuarioContactoId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete_Check( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     update_Check( ) ;
                  }
               }
            }
         }
         else
         {
            if ( A1444UsuarioContactoId != Z1444UsuarioContactoId )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         pr_default.close(1);
         // The rollback undoes whatever the data stores did during the check, so Check leaves no
         // changes behind.
         context.RollbackDataStores("usuariocontacto_bc",pr_default);
         VarsToRow74( bcUsuarioContacto) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reduces AnyError to 0 or 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the bound object, so a mode set on the object replaces the component's
      /// own.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcUsuarioContacto.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode on both the component and the bound object.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcUsuarioContacto.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Binds an object. An empty mode defaults to "INS". When sdtToBc is 1 the component's fields
      /// are written into the object; otherwise the object's values are read into the fields.
      /// Passing the object that is already bound only fills in an empty mode.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( (object)sdt != (object)(bcUsuarioContacto) )
         {
            bcUsuarioContacto = (SdtUsuarioContacto)(sdt);
            if ( StringUtil.StrCmp(bcUsuarioContacto.gxTpr_Mode, "") == 0 )
            {
               bcUsuarioContacto.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow74( bcUsuarioContacto) ;
            }
            else
            {
               RowToVars74( bcUsuarioContacto, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcUsuarioContacto.gxTpr_Mode, "") == 0 )
            {
               bcUsuarioContacto.gxTpr_Mode = "INS";
            }
         }
         return  ;
      }

      public void ReloadFromSDT( )
      {
         RowToVars74( bcUsuarioContacto, 1) ;
         return  ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      public SdtUsuarioContacto UsuarioContacto_BC
      {
         get {
            return bcUsuarioContacto ;
         }

      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Flushes output and closes cursor 1. Connections are closed only by an instance that
      /// created its own context.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Allocates the one-element output buffers and the message lists, then builds each store's
      /// provider. The buffer groups for pr_default are listed by cursor index from 0 to 8, and
      /// indexes 5 to 7 (insert, update and delete) return no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z1448NombreJefeInmediato = "";
         A1448NombreJefeInmediato = "";
         BC001N5_A1444UsuarioContactoId = new short[1] ;
         BC001N5_A1445TelefonoCelular = new long[1] ;
         BC001N5_n1445TelefonoCelular = new bool[] {false} ;
         BC001N5_A1446TelefonoOficina = new long[1] ;
         BC001N5_n1446TelefonoOficina = new bool[] {false} ;
         BC001N5_A1447Extension = new short[1] ;
         BC001N5_n1447Extension = new bool[] {false} ;
         BC001N5_A1448NombreJefeInmediato = new string[] {""} ;
         BC001N5_A15UsuarioId = new short[1] ;
         BC001N4_A15UsuarioId = new short[1] ;
         BC001N6_A1444UsuarioContactoId = new short[1] ;
         BC001N3_A1444UsuarioContactoId = new short[1] ;
         BC001N3_A1445TelefonoCelular = new long[1] ;
         BC001N3_n1445TelefonoCelular = new bool[] {false} ;
         BC001N3_A1446TelefonoOficina = new long[1] ;
         BC001N3_n1446TelefonoOficina = new bool[] {false} ;
         BC001N3_A1447Extension = new short[1] ;
         BC001N3_n1447Extension = new bool[] {false} ;
         BC001N3_A1448NombreJefeInmediato = new string[] {""} ;
         BC001N3_A15UsuarioId = new short[1] ;
         sMode74 = "";
         BC001N2_A1444UsuarioContactoId = new short[1] ;
         BC001N2_A1445TelefonoCelular = new long[1] ;
         BC001N2_n1445TelefonoCelular = new bool[] {false} ;
         BC001N2_A1446TelefonoOficina = new long[1] ;
         BC001N2_n1446TelefonoOficina = new bool[] {false} ;
         BC001N2_A1447Extension = new short[1] ;
         BC001N2_n1447Extension = new bool[] {false} ;
         BC001N2_A1448NombreJefeInmediato = new string[] {""} ;
         BC001N2_A15UsuarioId = new short[1] ;
         BC001N10_A1444UsuarioContactoId = new short[1] ;
         BC001N10_A1445TelefonoCelular = new long[1] ;
         BC001N10_n1445TelefonoCelular = new bool[] {false} ;
         BC001N10_A1446TelefonoOficina = new long[1] ;
         BC001N10_n1446TelefonoOficina = new bool[] {false} ;
         BC001N10_A1447Extension = new short[1] ;
         BC001N10_n1447Extension = new bool[] {false} ;
         BC001N10_A1448NombreJefeInmediato = new string[] {""} ;
         BC001N10_A15UsuarioId = new short[1] ;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         pr_spmodelo = new DataStoreProvider(context, new GeneXus.Programs.usuariocontacto_bc__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new DataStoreProvider(context, new GeneXus.Programs.usuariocontacto_bc__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new GeneXus.Programs.usuariocontacto_bc__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new GeneXus.Programs.usuariocontacto_bc__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new GeneXus.Programs.usuariocontacto_bc__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new GeneXus.Programs.usuariocontacto_bc__azurebovedaf(),
            new Object[][] {
            }
         );
         pr_datosexternos = new DataStoreProvider(context, new GeneXus.Programs.usuariocontacto_bc__datosexternos(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.usuariocontacto_bc__default(),
            new Object[][] {
                new Object[]{
               BC001N2_A1444UsuarioContactoId, BC001N2_A1445TelefonoCelular, BC001N2_n1445TelefonoCelular, BC001N2_A1446TelefonoOficina, BC001N2_n1446TelefonoOficina, BC001N2_A1447Extension, BC001N2_n1447Extension, BC001N2_A1448NombreJefeInmediato, BC001N2_A15UsuarioId
               }
               , new Object[] {
               BC001N3_A1444UsuarioContactoId, BC001N3_A1445TelefonoCelular, BC001N3_n1445TelefonoCelular, BC001N3_A1446TelefonoOficina, BC001N3_n1446TelefonoOficina, BC001N3_A1447Extension, BC001N3_n1447Extension, BC001N3_A1448NombreJefeInmediato, BC001N3_A15UsuarioId
               }
               , new Object[] {
               BC001N4_A15UsuarioId
               }
               , new Object[] {
               BC001N5_A1444UsuarioContactoId, BC001N5_A1445TelefonoCelular, BC001N5_n1445TelefonoCelular, BC001N5_A1446TelefonoOficina, BC001N5_n1446TelefonoOficina, BC001N5_A1447Extension, BC001N5_n1447Extension, BC001N5_A1448NombreJefeInmediato, BC001N5_A15UsuarioId
               }
               , new Object[] {
               BC001N6_A1444UsuarioContactoId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001N10_A1444UsuarioContactoId, BC001N10_A1445TelefonoCelular, BC001N10_n1445TelefonoCelular, BC001N10_A1446TelefonoOficina, BC001N10_n1446TelefonoOficina, BC001N10_A1447Extension, BC001N10_n1447Extension, BC001N10_A1448NombreJefeInmediato, BC001N10_A15UsuarioId
               }
            }
         );
         // The init hooks run last, after the providers exist.
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Explicit interface property that lets IGxSilentTrn callers read or replace the context.
      /// </summary>
      GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value;
         }

      }

   }

}
