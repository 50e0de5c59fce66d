/*
 * Defines the DATOSEXTERNOS data store helper with no cursors. Control goes from getCursors into
 * the one-time setup of the static def array and back out with an empty cursor array.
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
   public class usuariocontacto_bc__datosexternos : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
            // An empty definition array, so the first and every later call see length zero.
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
         // Constant name, the same on every call and for every instance.
         return "DATOSEXTERNOS";
      }
   }

}
