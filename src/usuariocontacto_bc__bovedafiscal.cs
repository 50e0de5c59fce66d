/*
 * Acts as the data store helper named BOVEDAFISCAL and exposes zero cursors. The definition array
 * is static, so every instance shares it after the first getCursors call fills it.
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
   public class usuariocontacto_bc__bovedafiscal : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor [] getCursors( )
      {
         cursorDefinitions();
         // A new empty array is returned on each call, so callers get no cursor for any index.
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

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public String getDataStoreName( )
      {
         // Returned unchanged on every call; nothing else in the class reads it.
         return "BOVEDAFISCAL";
      }
   }

}
