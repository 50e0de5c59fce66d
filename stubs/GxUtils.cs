// Stand-in for the runtime library's GeneXus.Utils: the silent transaction interface, the base of
// a business component's record, and the string helpers that the generated code calls.
using System;
using System.Text.RegularExpressions;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public interface IGxSilentTrn
   {
      IGxContext context { get; set; }

      void LoadKey( Object[] obj ) ;

      void Load( ) ;

      void Save( ) ;

      bool Insert( ) ;

      bool Update( ) ;

      bool InsertOrUpdate( ) ;

      void Check( ) ;

      void GetInsDefault( ) ;

      int Errors( ) ;

      msglist GetMessages( ) ;

      string GetMode( ) ;

      void SetMode( string lMode ) ;

   }

   public class GxSilentTrnSdt
   {
      protected IGxContext context ;
      private IGxSilentTrn transaction ;

      public GxSilentTrnSdt( IGxContext context )
      {
         this.context = context;
      }

      public IGxSilentTrn getTransaction( )
      {
         return transaction ;
      }

      public void setTransaction( IGxSilentTrn transaction )
      {
         this.transaction = transaction;
      }

      public void Save( )
      {
         transaction.Save( ) ;
      }

   }

   public class GxContentInfo
   {
   }

   public class StringUtil
   {
      public static string RTrim( string s )
      {
         return ( s == null ) ? "" : s.TrimEnd( ' ') ;
      }

      /// <summary>
      /// Compares ordinally, ignoring trailing blanks as a padded column does.
      /// </summary>
      public static int StrCmp( string s1 ,
                                string s2 )
      {
         return String.CompareOrdinal( RTrim( s1), RTrim( s2)) ;
      }

      public static string Format( string fmt ,
                                   params string[] args )
      {
         return Regex.Replace( fmt, "%([1-9])", m => {
            int i = m.Groups[1].Value[0] - '1';
            return ( i < args.Length ) ? args[i] : "" ;
         });
      }

   }

}
