/*
 * Holds the SQL statements for the UsuarioContacto table and maps values into and out of them by
 * cursor index. getCursors fills a static definition array on first use and wraps each entry in a
 * read or write cursor. Callers then use the same index in setParameters to bind inputs and in
 * getResults to copy row columns into their buffers. Because the definitions are static, every
 * instance shares one array once it is built.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class usuariocontacto_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so def is filled before it is indexed. Positions 0–4 and 8
		/// become ForEachCursor reads and 5–7 become UpdateCursor writes, and these positions are
		/// the cursor numbers the other two methods switch on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
			,new UpdateCursor(def[7])
			,new ForEachCursor(def[8])
			 };
		}

		/// <summary>
		/// Stays null until the first getCursors call, then holds the nine definitions for the life
		/// of the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameter order follows the INSERT column and VALUES order, with the key first.
				Object[] prmBC001N7;
				prmBC001N7 = new Object[] {
				new Object[] {"@UsuarioContactoId",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TelefonoCelular",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TelefonoOficina",SqlDbType.Decimal,10,0} ,
				new Object[] {"@Extension",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@NombreJefeInmediato",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@UsuarioId",SqlDbType.SmallInt,4,0}
				};
				// The SET columns come first and the key comes last, which matches the WHERE
				// clause at the end of the UPDATE text.
				Object[] prmBC001N8;
				prmBC001N8 = new Object[] {
				new Object[] {"@TelefonoCelular",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TelefonoOficina",SqlDbType.Decimal,10,0} ,
				new Object[] {"@Extension",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@NombreJefeInmediato",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@UsuarioId",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@UsuarioContactoId",SqlDbType.SmallInt,4,0}
				};
				Object[] prmBC001N9;
				prmBC001N9 = new Object[] {
				new Object[] {"@UsuarioContactoId",SqlDbType.SmallInt,4,0}
				};
				 // By index: 0 reads a row with UPDLOCK, 1 reads it without a lock hint, 2 selects
				 // the matching Usuario id, 3 and 8 run the same keyed select with a fetch size of
				 // 100, 4 returns only the key, 5 inserts, 6 updates and 7 deletes.
				 def = new CursorDef[] {
					 new CursorDef("BC001N2", "SELECT [UsuarioContactoId], [TelefonoCelular], [TelefonoOficina], [Extension], [NombreJefeInmediato], [UsuarioId] FROM [UsuarioContacto] WITH (UPDLOCK) WHERE [UsuarioContactoId] = @UsuarioContactoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new Object[]{"@UsuarioContactoId", SqlDbType.SmallInt,4,0}} ,1, GxCacheFrequency.OFF ,true, false )
					,new CursorDef("BC001N3", "SELECT [UsuarioContactoId], [TelefonoCelular], [TelefonoOficina], [Extension], [NombreJefeInmediato], [UsuarioId] FROM [UsuarioContacto] WHERE [UsuarioContactoId] = @UsuarioContactoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new Object[]{"@UsuarioContactoId", SqlDbType.SmallInt,4,0}} ,1, GxCacheFrequency.OFF ,true, false )
					,new CursorDef("BC001N4", "SELECT [UsuarioId] FROM [Usuario] WHERE [UsuarioId] = @UsuarioId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new Object[]{"@UsuarioId", SqlDbType.SmallInt,4,0}} ,1, GxCacheFrequency.OFF ,true, false )
					,new CursorDef("BC001N5", "SELECT TM1.[UsuarioContactoId], TM1.[TelefonoCelular], TM1.[TelefonoOficina], TM1.[Extension], TM1.[NombreJefeInmediato], TM1.[UsuarioId] FROM [UsuarioContacto] TM1 WHERE TM1.[UsuarioContactoId] = @UsuarioContactoId ORDER BY TM1.[UsuarioContactoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new Object[]{"@UsuarioContactoId", SqlDbType.SmallInt,4,0}} ,100, GxCacheFrequency.OFF ,true, false )
					,new CursorDef("BC001N6", "SELECT [UsuarioContactoId] FROM [UsuarioContacto] WHERE [UsuarioContactoId] = @UsuarioContactoId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new Object[]{"@UsuarioContactoId", SqlDbType.SmallInt,4,0}} ,1, GxCacheFrequency.OFF ,true, false )
					,new CursorDef("BC001N7", "INSERT INTO [UsuarioContacto]([UsuarioContactoId], [TelefonoCelular], [TelefonoOficina], [Extension], [NombreJefeInmediato], [UsuarioId]) VALUES(@UsuarioContactoId, @TelefonoCelular, @TelefonoOficina, @Extension, @NombreJefeInmediato, @UsuarioId)", GxErrorMask.GX_NOMASK,prmBC001N7)
					,new CursorDef("BC001N8", "UPDATE [UsuarioContacto] SET [TelefonoCelular]=@TelefonoCelular, [TelefonoOficina]=@TelefonoOficina, [Extension]=@Extension, [NombreJefeInmediato]=@NombreJefeInmediato, [UsuarioId]=@UsuarioId  WHERE [UsuarioContactoId] = @UsuarioContactoId", GxErrorMask.GX_NOMASK,prmBC001N8)
					,new CursorDef("BC001N9", "DELETE FROM [UsuarioContacto]  WHERE [UsuarioContactoId] = @UsuarioContactoId", GxErrorMask.GX_NOMASK,prmBC001N9)
					,new CursorDef("BC001N10", "SELECT TM1.[UsuarioContactoId], TM1.[TelefonoCelular], TM1.[TelefonoOficina], TM1.[Extension], TM1.[NombreJefeInmediato], TM1.[UsuarioId] FROM [UsuarioContacto] TM1 WHERE TM1.[UsuarioContactoId] = @UsuarioContactoId ORDER BY TM1.[UsuarioContactoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new Object[]{"@UsuarioContactoId", SqlDbType.SmallInt,4,0}} ,100, GxCacheFrequency.OFF ,true, false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// With dynamic, each buf element can be indexed as an array, and every value is
			// written to slot [0] of its own element.
			dynamic results = buf;
			switch ( cursor )
			{
				// The buffer layout is: 0 key, 1 and 2 cell phone with its null flag, 3 and 4
				// office phone with its flag, 5 and 6 extension with its flag, 7 name, 8
				// UsuarioId. Field ordinals are 1-based, and each wasNull call reads the column
				// just fetched. The name and UsuarioId get no null flag.
				case 0 :
					results[0][0] = rslt.getShort(1);
					results[1][0] = rslt.getLong(2);
					results[2][0] = rslt.wasNull(2);
					results[3][0] = rslt.getLong(3);
					results[4][0] = rslt.wasNull(3);
					results[5][0] = rslt.getShort(4);
					results[6][0] = rslt.wasNull(4);
					results[7][0] = rslt.getVarchar(5);
					results[8][0] = rslt.getShort(6);
					return;
				case 1 :
					results[0][0] = rslt.getShort(1);
					results[1][0] = rslt.getLong(2);
					results[2][0] = rslt.wasNull(2);
					results[3][0] = rslt.getLong(3);
					results[4][0] = rslt.wasNull(3);
					results[5][0] = rslt.getShort(4);
					results[6][0] = rslt.wasNull(4);
					results[7][0] = rslt.getVarchar(5);
					results[8][0] = rslt.getShort(6);
					return;
				// Only the Usuario id column is selected, so only slot 0 is filled.
				case 2 :
					results[0][0] = rslt.getShort(1);
					return;
				case 3 :
					results[0][0] = rslt.getShort(1);
					results[1][0] = rslt.getLong(2);
					results[2][0] = rslt.wasNull(2);
					results[3][0] = rslt.getLong(3);
					results[4][0] = rslt.wasNull(3);
					results[5][0] = rslt.getShort(4);
					results[6][0] = rslt.wasNull(4);
					results[7][0] = rslt.getVarchar(5);
					results[8][0] = rslt.getShort(6);
					return;
				// Cursor 4 selects just the key, so only slot 0 is filled.
				case 4 :
					results[0][0] = rslt.getShort(1);
					return;
				case 8 :
					results[0][0] = rslt.getShort(1);
					results[1][0] = rslt.getLong(2);
					results[2][0] = rslt.wasNull(2);
					results[3][0] = rslt.getLong(3);
					results[4][0] = rslt.wasNull(3);
					results[5][0] = rslt.getShort(4);
					results[6][0] = rslt.wasNull(4);
					results[7][0] = rslt.getVarchar(5);
					results[8][0] = rslt.getShort(6);
					return;
			}
		}

		/// <summary>
		/// Parameter positions are 1-based. Null flags in parms come just ahead of the value they
		/// guard.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				// Cursors 0–4 each take the key alone from parms[0].
				case 0 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 2 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 3 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 4 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				// For the insert, parms holds the key at 0, flag and value pairs at 1/2, 3/4 and
				// 5/6, the name at 7 and UsuarioId at 8. When a flag is true, setNull is used with
				// the column's declared type and the value slot is not read. For example,
				// parms[1]=true and parms[3]=false with parms[4]=3001234567 give a null parameter
				// 2 and a parameter 3 of 3001234567.
				case 5 :
					stmt.SetParameter(1, (short)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[2]);
					}
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(3, (long)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 4 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(4, (short)parms[6]);
					}
					stmt.SetParameter(5, (string)parms[7]);
					stmt.SetParameter(6, (short)parms[8]);
					return;
				// For the update, the pairs start at 0 (0/1, 2/3, 4/5), then the name is at 6 and
				// UsuarioId at 7. The key at 8 is bound last as parameter 6, matching the WHERE
				// clause.
				case 6 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 3 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(3, (short)parms[5]);
					}
					stmt.SetParameter(4, (string)parms[6]);
					stmt.SetParameter(5, (short)parms[7]);
					stmt.SetParameter(6, (short)parms[8]);
					return;
				// The delete binds only the key that it matches on.
				case 7 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				// Cursor 8 uses the same single-key binding as cursor 3, whose query it repeats.
				case 8 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
			}
		}

	}

}
