// Stand-in for the runtime library's GeneXus.Http.GXHttpHandler: the base of a generated object.
// No web server is part of this stand-in, so there is no response to flush.
using System;
using GeneXus.Application;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler
   {
      public IGxContext context ;
      protected bool IsMain ;

      public msglist GX_msglist
      {
         get {
            return context.GX_msglist ;
         }

      }

      protected Object getParm( Object[] parms ,
                                int index )
      {
         return parms[index] ;
      }

      protected void flushBuffer( )
      {
      }

      public abstract void webExecute( ) ;

      protected abstract void createObjects( ) ;

      public abstract void initialize( ) ;

      public abstract void cleanup( ) ;

   }

}
