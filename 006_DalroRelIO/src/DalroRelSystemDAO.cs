/*
 * Maps nullable date columns for iBATIS and keeps a few system values current. The type handler
 * turns DBNull into null on reads and null into DBNull on writes. The DAO methods run named mapped
 * statements through Mapper(), and two of them insert a row only when their update touched none.
 */
using System;
using IBatisNet.DataMapper;
using DalroRel.Model;

namespace DalroRel.IO
{
	public class NullDateTimeTypeHandlerCallback : IBatisNet.DataMapper.TypeHandlers.ITypeHandlerCallback
	{
		public object ValueOf(string nullValue)
		{

			return nullValue;
		}

		public object GetResult(IBatisNet.DataMapper.TypeHandlers.IResultGetter getter)
		{
			// A database NULL arrives as DBNull.Value and is handed back as a plain null.
			if (getter.Value.Equals(DBNull.Value))
			{
				return null;

			}
			// Non-null values are unboxed as DateTime, and the result is boxed again as object.
			return (DateTime?)getter.Value;

		}
		public void SetParameter(IBatisNet.DataMapper.TypeHandlers.IParameterSetter setter, object parameter)
		{
			if (parameter == null)
			{
				setter.Value = DBNull.Value;
			}
			else
			{
				setter.Value = parameter;
			}
		}

		public object NullValue
		{
			get
			{
				throw new InvalidCastException("CustomInheritance TypeHandlerCallback could not cast a null value in the field.");
			}
		}
	}



	/// <summary>
	/// Summary description for DalroRelSystemDAO.
	/// </summary>
	public class DalroRelSystemDAO : BaseDAO
	{
		internal static void UpdateVersionState(int state)
		{
			DalroRelSystemDAO.Mapper().Update("DalroRelSystem.UpdateVersionState", state.ToString());
		}

		internal static void UpdateLastDataPatchGUID(string GUIDValue)
		{
			// Update returns the affected row count; zero means no row holds the value yet, so it
			// is inserted instead.
			if (DalroRelSystemDAO.Mapper().Update("DalroRelSystem.UpdateLastDataPatchGUID", GUIDValue) == 0)
				DalroRelSystemDAO.Mapper().Insert("DalroRelSystem.InsertLastDataPatchGUID", GUIDValue);
		}

		internal static void UpdateLatestVersion(string version)
		{
			if (DalroRelSystemDAO.Mapper().Update("DalroRelSystem.UpdateLatestVersion", version) == 0)
				DalroRelSystemDAO.Mapper().Insert("DalroRelSystem.InsertLatestVersion", version);
		}
	}
}
