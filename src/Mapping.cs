using System.Collections;

namespace DraroVia
{
	/// <summary>
	/// 根据数据库类型将对象映射为SQL语句
	/// </summary>
	public class Mapping
	{
		private EnumData.SqlType _sqlType;
		/// <summary>
		/// Every public method delegates to this object, so it must exist before any SQL call; both
		/// constructors assign it.
		/// </summary>
		I_Mapping myMapping;
		/// <summary>
		/// Assigns the field and the mapper directly, with the same result as setting sqlType to
		/// SqlServer.
		/// </summary>
		public Mapping()
		{
			//默认构造函数
			//数据库类型默认为SqlServer
			_sqlType=EnumData.SqlType.SqlServer;
			//构造SqlServer变量
			myMapping=new DraroVia.SqlServer.SqlMapping();
		}
        /// <summary>
        /// 构造功能
        /// </summary>
        /// <param name="sqlType">数据库类型</param>
		public Mapping(EnumData.SqlType sqlType)
		{
			// Goes through the property setter rather than the field, so the matching mapper is
			// built too.
			this.sqlType=sqlType;
		}
        /// <summary>
        /// 数据库类型
        /// </summary>
		public EnumData.SqlType sqlType
		{
			get{return _sqlType;}
			set
			{
				// Every assignment replaces the mapper with a new instance, even when the value is
				// unchanged.
				_sqlType=value;
				switch(_sqlType)
				{
					case EnumData.SqlType.SqlServer:
						myMapping=new DraroVia.SqlServer.SqlMapping();
						break;
					case EnumData.SqlType.Oracle:
						myMapping=new DraroVia.Oracle.OraMapping();
						break;
					// An undefined value, such as a cast integer, gets the SQL Server mapper,
					// while _sqlType keeps the undefined value.
					default:
						//默认为SqlServer
						myMapping=new DraroVia.SqlServer.SqlMapping();
						break;
				}
			}
		}
		#region "产生Insert语句"
		/// <summary>
		/// 产生Insert一个SQL语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		public void InsertSQL(object obj,out string targetSql)
		{
			myMapping.InsertSQL(obj,out targetSql);
		}
		/// <summary>
		/// 产生Insert一个SQL语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		/// <param name="targetParas">返回的Insert参数</param>
		public void InsertSQL(object obj,out string targetSql,out ArrayList targetParas)
		{
			myMapping.InsertSQL(obj,out targetSql,out targetParas);
		}
		#endregion
		#region "产生Update语句"
		/// <summary>
		/// 产生Update一个SQL语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		public void UpdateSQL(object obj,out string targetSql)
		{
			myMapping.UpdateSQL(obj,out targetSql);
		}
		/// <summary>
		/// 产生Update一个SQL语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		/// <param name="parameters">产生的Update参数</param>
		public void UpdateSQL(object obj,out string targetSql,out ArrayList parameters)
		{
			myMapping.UpdateSQL(obj,out targetSql,out parameters);
		}
		#endregion
		#region "产生select语句"
		/// <summary>
		/// select 一个sql语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		public void SelectSQL(object obj,out string targetSql)
		{
			myMapping.SelectSQL(obj,out targetSql);
		}
		/// <summary>
		/// select 一个sql语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		/// <param name="parameters">select产生的WHERE参数</param>
		public void SelectSQL(object obj,out string targetSql,out ArrayList parameters)
		{
			myMapping.SelectSQL(obj,out targetSql,out parameters);
		}
		#endregion
		#region "产生Delete语句"
		/// <summary>
		/// delete 一个SQL语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		public void DeleteSQL(object obj,out string targetSql)
		{
			myMapping.DeleteSQL(obj,out targetSql);
		}
		/// <summary>
		/// delete 一个SQL语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		/// <param name="parameters">delete产生的WHERE参数</param>
		public void DeleteSQL(object obj,out string targetSql,out ArrayList parameters)
		{
			myMapping.DeleteSQL(obj,out targetSql,out parameters);
		}
		#endregion
	}
}
