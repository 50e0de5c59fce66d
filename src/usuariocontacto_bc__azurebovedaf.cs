/*
 * Serves as the data store helper for AZUREBOVEDAF with no cursors defined. getCursors triggers a
 * one-time lazy setup of the shared definition array, then returns an empty cursor list, and the
 * read and bind hooks do nothing.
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
   public class usuariocontacto_bc__azurebovedaf : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
         // The null check makes setup run only on the first call; later calls keep the same empty
         // static array.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {} ;
         }
      }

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
         return "AZUREBOVEDAF";
      }
   }

}
