// Stand-in for the runtime library's GeneXus.Application: the context that a caller makes (its data
// stores, its message list and the message texts) and the message list itself.
using System;
using System.Collections.Generic;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      msglist GX_msglist { get; set; }

      string wjLoc { get; set; }

      short nUserReturn { get; set; }

      IGxDataStore GetDataStore( string name ) ;

      string GetMessage( string id ,
                         string lang ) ;

      string GetMessage( string id ,
                         object[] args ) ;

      void CommitDataStores( string callerName ) ;

      void RollbackDataStores( string callerName ,
                               IDataStoreProvider dataStore ) ;

      void CloseConnections( ) ;

   }

   public class GxContext : IGxContext
   {
      private static readonly Dictionary<string, string> messages = new Dictionary<string, string> {
         {"GXM_lock", "%1 está bloqueado por otro usuario"},
         {"GXM_waschg", "%1 fue cambiado por otro usuario"},
         {"GXM_noupdate", "Ya existe un registro con esa clave"},
         {"GXM_unexp", "Error inesperado"},
         {"GXM_sucadded", "Datos agregados"},
         {"GXM_sucupdated", "Datos actualizados"},
         {"GXM_sucdeleted", "Datos eliminados"},
         {"GXM_getbeforeupd", "Lea el registro antes de modificarlo"},
         {"GXM_recdeleted", "El registro fue eliminado por otro usuario"},
         {"GXM_keynfound", "No existe un registro con esa clave"},
         {"GXSPC_ForeignKeyNotFound", "No existe %1"}
      };

      private readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>( ) ;

      public msglist GX_msglist { get; set; } = new msglist( ) ;

      public string wjLoc { get; set; } = "" ;

      public short nUserReturn { get; set; }

      internal void AddDataStore( GxDataStore dataStore )
      {
         dataStores[dataStore.Name] = dataStore;
      }

      /// <summary>
      /// A data store that LoadDataStores did not configure has no database: it serves a helper
      /// that runs no statement.
      /// </summary>
      public IGxDataStore GetDataStore( string name )
      {
         if ( ! dataStores.ContainsKey( name) )
         {
            AddDataStore( new GxDataStore( name, null));
         }
         return dataStores[name] ;
      }

      public string GetMessage( string id ,
                                string lang )
      {
         // The language argument is ignored and the texts are one fixed Spanish set; an id with no
         // text comes back as the id itself.
         return messages.TryGetValue( id, out string text) ? text : id ;
      }

      public string GetMessage( string id ,
                                object[] args )
      {
         return StringUtil.Format( GetMessage( id, ""), Array.ConvertAll( args, a => Convert.ToString( a))) ;
      }

      public void CommitDataStores( string callerName )
      {
         foreach ( GxDataStore ds in dataStores.Values )
         {
            // callerName is ignored in this stub; each store of the context that has begun a write
            // transaction commits it.
            ds.EndTransaction( "COMMIT");
         }
      }

      public void RollbackDataStores( string callerName ,
                                      IDataStoreProvider dataStore )
      {
         foreach ( GxDataStore ds in dataStores.Values )
         {
            ds.EndTransaction( "ROLLBACK");
         }
      }

      public void CloseConnections( )
      {
         foreach ( GxDataStore ds in dataStores.Values )
         {
            ds.Close( ) ;
         }
      }

   }

   public class msglist
   {
      private readonly List<string[]> items = new List<string[]>( ) ;

      // The type (0 a notice, 1 an error), the attribute and the display flag are not kept: no
      // caller reads them back.

      public int ItemCount
      {
         get {
            return items.Count ;
         }

      }

      public void addItem( string text ,
                           string id ,
                           int type ,
                           string att ,
                           bool display )
      {
         items.Add( new string[] {text, id});
      }

      public void addItem( string text ,
                           string id ,
                           int type ,
                           string att )
      {
         addItem( text, id, type, att, true);
      }

      public void addItem( string text ,
                           int type ,
                           string att )
      {
         addItem( text, "", type, att, true);
      }

      public void removeAllItems( )
      {
         items.Clear( ) ;
      }

      /// <summary>
      /// The code of the item at a 1-based position.
      /// </summary>
      public string getItemValue( int i )
      {
         return items[i - 1][1] ;
      }

      public string getItemText( int i )
      {
         return items[i - 1][0] ;
      }

   }

}
