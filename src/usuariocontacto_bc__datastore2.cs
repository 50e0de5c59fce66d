/*
 * Provides the DATASTORE2 data store helper, which defines no cursors. The lazy setup in
 * cursorDefinitions leaves def as an empty array, and getCursors hands back an empty cursor array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.GenericDataFile;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Xpo;
using GeneXus.Mail;
using GeneXus.Notifications;

namespace GeneXus.Programs {
   public class usuariocontacto_bc__datastore2 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor [] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {} ;
         }
      }

      /// <summary>
      /// Whatever cursor index arrives, no field is read from rslt. buf is only aliased to a local,
      /// so the caller's buffer keeps its prior values.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object[] data = buf;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public String getDataStoreName( )
      {
         return "DATASTORE2";
      }
   }

}
