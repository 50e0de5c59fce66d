/*
 * Holds one UsuarioContacto row for a caller: the column values, a second _Z set of each, null
 * flags for the three optional numbers, and the names of the fields the caller has set. The
 * constructor gives the record its own usuariocontacto_bc on the same context, bound back to this
 * record and put in INS mode. Load hands a key to that transaction, and the inherited Save runs
 * it. Each setter of a nullable number clears that number's null flag, and each column setter
 * records its name, which UpdateDirties reads to copy only those columns from another record.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The UsuarioContacto record that callers fill and read; its transaction is a
   /// usuariocontacto_bc on the same context.
   /// </summary>
   public class SdtUsuarioContacto : GxSilentTrnSdt
   {
      /// <summary>
      /// Not recorded in dirties and never copied by UpdateDirties; setting it does not call the
      /// transaction's SetMode.
      /// </summary>
      private string gxTv_SdtUsuarioContacto_Mode = "" ;
      private short gxTv_SdtUsuarioContacto_Usuariocontactoid ;
      private long gxTv_SdtUsuarioContacto_Telefonocelular ;
      private long gxTv_SdtUsuarioContacto_Telefonooficina ;
      private short gxTv_SdtUsuarioContacto_Extension ;
      private string gxTv_SdtUsuarioContacto_Nombrejefeinmediato = "" ;
      private short gxTv_SdtUsuarioContacto_Usuarioid ;
      /// <summary>
      /// The _Z fields are reached only through their own properties, whose setters record nothing
      /// in dirties.
      /// </summary>
      private short gxTv_SdtUsuarioContacto_Usuariocontactoid_Z ;
      private long gxTv_SdtUsuarioContacto_Telefonocelular_Z ;
      private long gxTv_SdtUsuarioContacto_Telefonooficina_Z ;
      private short gxTv_SdtUsuarioContacto_Extension_Z ;
      private string gxTv_SdtUsuarioContacto_Nombrejefeinmediato_Z = "" ;
      private short gxTv_SdtUsuarioContacto_Usuarioid_Z ;
      /// <summary>
      /// A flag of 1 means the column is null. The flags start at 0, so a new record's three
      /// numbers are zero rather than null unless a flag is set to 1.
      /// </summary>
      private short gxTv_SdtUsuarioContacto_Telefonocelular_N ;
      private short gxTv_SdtUsuarioContacto_Telefonooficina_N ;
      private short gxTv_SdtUsuarioContacto_Extension_N ;
      // The fields that this record's caller set since it was created.
      private readonly HashSet<string> dirties = new HashSet<string>( ) ;

      public SdtUsuarioContacto( IGxContext context ) : base( context)
      {
         usuariocontacto_bc obj = new usuariocontacto_bc( context) ;
         obj.initialize( ) ;
         obj.SetSDT( this, 1) ;
         setTransaction( obj) ;
         // Every new record starts in insert mode; a caller that wants another mode sets it
         // through getTransaction().
         obj.SetMode( "INS") ;
         // A field set during initialize, SetSDT or SetMode would have been recorded as the
         // caller's; clearing here leaves dirties holding only what the caller sets afterwards.
         dirties.Clear( ) ;
      }

      public void Load( short AV1444UsuarioContactoId )
      {
         IGxSilentTrn obj = getTransaction( ) ;
         obj.LoadKey( new Object[] {(short)AV1444UsuarioContactoId}) ;
      }

      /// <summary>
      /// Copies only the fields that the caller of sdt set, so that saving this record changes
      /// nothing else.
      /// </summary>
      public void UpdateDirties( SdtUsuarioContacto sdt )
      {
         // Usuariocontactoid is never copied, so the key stays this record's. Each value is copied
         // before its flag, and the order matters because copying a value through its setter
         // clears this record's flag. If sdt set Telefonooficina and then Telefonooficina_N = 1,
         // the value copy sets the flag to 0 and the flag copy puts 1 back. If sdt set only
         // Extension = 204, only Extension is in its dirties, yet the copy still sets this
         // record's Extension_N to 0.
         if ( sdt.dirties.Contains( "Telefonocelular") )
         {
            gxTpr_Telefonocelular = sdt.gxTpr_Telefonocelular;
         }
         if ( sdt.dirties.Contains( "Telefonocelular_N") )
         {
            gxTpr_Telefonocelular_N = sdt.gxTpr_Telefonocelular_N;
         }
         if ( sdt.dirties.Contains( "Telefonooficina") )
         {
            gxTpr_Telefonooficina = sdt.gxTpr_Telefonooficina;
         }
         if ( sdt.dirties.Contains( "Telefonooficina_N") )
         {
            gxTpr_Telefonooficina_N = sdt.gxTpr_Telefonooficina_N;
         }
         if ( sdt.dirties.Contains( "Extension") )
         {
            gxTpr_Extension = sdt.gxTpr_Extension;
         }
         if ( sdt.dirties.Contains( "Extension_N") )
         {
            gxTpr_Extension_N = sdt.gxTpr_Extension_N;
         }
         if ( sdt.dirties.Contains( "Nombrejefeinmediato") )
         {
            gxTpr_Nombrejefeinmediato = sdt.gxTpr_Nombrejefeinmediato;
         }
         if ( sdt.dirties.Contains( "Usuarioid") )
         {
            gxTpr_Usuarioid = sdt.gxTpr_Usuarioid;
         }
      }

      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUsuarioContacto_Mode ;
         }

         set {
            gxTv_SdtUsuarioContacto_Mode = value;
         }

      }

      public short gxTpr_Usuariocontactoid
      {
         get {
            return gxTv_SdtUsuarioContacto_Usuariocontactoid ;
         }

         set {
            gxTv_SdtUsuarioContacto_Usuariocontactoid = value;
            // Recorded like the other columns, although UpdateDirties does not copy it.
            dirties.Add( "Usuariocontactoid") ;
         }

      }

      public long gxTpr_Telefonocelular
      {
         get {
            return gxTv_SdtUsuarioContacto_Telefonocelular ;
         }

         set {
            // Clearing the flag here, without adding Telefonocelular_N to dirties, means that
            // assigning a value is enough to make the column non-null.
            gxTv_SdtUsuarioContacto_Telefonocelular_N = 0;
            gxTv_SdtUsuarioContacto_Telefonocelular = value;
            dirties.Add( "Telefonocelular") ;
         }

      }

      public long gxTpr_Telefonooficina
      {
         get {
            return gxTv_SdtUsuarioContacto_Telefonooficina ;
         }

         set {
            gxTv_SdtUsuarioContacto_Telefonooficina_N = 0;
            gxTv_SdtUsuarioContacto_Telefonooficina = value;
            dirties.Add( "Telefonooficina") ;
         }

      }

      public short gxTpr_Extension
      {
         get {
            return gxTv_SdtUsuarioContacto_Extension ;
         }

         set {
            gxTv_SdtUsuarioContacto_Extension_N = 0;
            gxTv_SdtUsuarioContacto_Extension = value;
            dirties.Add( "Extension") ;
         }

      }

      public string gxTpr_Nombrejefeinmediato
      {
         get {
            return gxTv_SdtUsuarioContacto_Nombrejefeinmediato ;
         }

         set {
            gxTv_SdtUsuarioContacto_Nombrejefeinmediato = value;
            dirties.Add( "Nombrejefeinmediato") ;
         }

      }

      public short gxTpr_Usuarioid
      {
         get {
            return gxTv_SdtUsuarioContacto_Usuarioid ;
         }

         set {
            gxTv_SdtUsuarioContacto_Usuarioid = value;
            dirties.Add( "Usuarioid") ;
         }

      }

      public short gxTpr_Usuariocontactoid_Z
      {
         get {
            return gxTv_SdtUsuarioContacto_Usuariocontactoid_Z ;
         }

         set {
            gxTv_SdtUsuarioContacto_Usuariocontactoid_Z = value;
         }

      }

      public long gxTpr_Telefonocelular_Z
      {
         get {
            return gxTv_SdtUsuarioContacto_Telefonocelular_Z ;
         }

         set {
            gxTv_SdtUsuarioContacto_Telefonocelular_Z = value;
         }

      }

      public long gxTpr_Telefonooficina_Z
      {
         get {
            return gxTv_SdtUsuarioContacto_Telefonooficina_Z ;
         }

         set {
            gxTv_SdtUsuarioContacto_Telefonooficina_Z = value;
         }

      }

      public short gxTpr_Extension_Z
      {
         get {
            return gxTv_SdtUsuarioContacto_Extension_Z ;
         }

         set {
            gxTv_SdtUsuarioContacto_Extension_Z = value;
         }

      }

      public string gxTpr_Nombrejefeinmediato_Z
      {
         get {
            return gxTv_SdtUsuarioContacto_Nombrejefeinmediato_Z ;
         }

         set {
            gxTv_SdtUsuarioContacto_Nombrejefeinmediato_Z = value;
         }

      }

      public short gxTpr_Usuarioid_Z
      {
         get {
            return gxTv_SdtUsuarioContacto_Usuarioid_Z ;
         }

         set {
            gxTv_SdtUsuarioContacto_Usuarioid_Z = value;
         }

      }

      public short gxTpr_Telefonocelular_N
      {
         get {
            return gxTv_SdtUsuarioContacto_Telefonocelular_N ;
         }

         set {
            // Setting a flag leaves the stored number as it was; only the flag decides whether
            // readers such as Show treat the column as null.
            gxTv_SdtUsuarioContacto_Telefonocelular_N = value;
            dirties.Add( "Telefonocelular_N") ;
         }

      }

      public short gxTpr_Telefonooficina_N
      {
         get {
            return gxTv_SdtUsuarioContacto_Telefonooficina_N ;
         }

         set {
            gxTv_SdtUsuarioContacto_Telefonooficina_N = value;
            dirties.Add( "Telefonooficina_N") ;
         }

      }

      public short gxTpr_Extension_N
      {
         get {
            return gxTv_SdtUsuarioContacto_Extension_N ;
         }

         set {
            gxTv_SdtUsuarioContacto_Extension_N = value;
            dirties.Add( "Extension_N") ;
         }

      }

   }

}
