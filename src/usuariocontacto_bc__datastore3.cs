/*
 * Implements the data store helper for DATASTORE3 with an empty cursor set. getCursors runs
 * cursorDefinitions before returning, so the shared def field is never left null after it.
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
   public class usuariocontacto_bc__datastore3 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so one array serves all instances.
      /// </summary>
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

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object[] data = buf;
      }

      /// <summary>
      /// Binds no parameter for any cursor index; stmt and parms are left untouched, which matches
      /// the empty cursor list.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public String getDataStoreName( )
      {
         return "DATASTORE3";
      }
   }

}
