using System.Collections;
// 产生SQL语句的接口,该接口为DraroVia内部接口不能够被外部所访问
namespace DraroVia
{
	/// <summary>
	/// 产生SQL语句的接口
	/// </summary>
	interface I_Mapping
	{
		/// <summary>
		/// 产生Insert一个SQL语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		void InsertSQL(object obj,out string targetSql);
		/// <summary>
		/// This overload also returns a parameter list alongside the SQL text, and Mapping forwards
		/// both outputs unchanged.
		/// </summary>
		void InsertSQL(object obj,out string targetSql,out ArrayList targetParas);
		/// <summary>
		/// 产生Update一个SQL语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		void UpdateSQL(object obj,out string targetSql);
		/// <summary>
		/// Same pair of outputs for UPDATE, with the list built by the implementation.
		/// </summary>
		void UpdateSQL(object obj,out string targetSql,out ArrayList parameters);
		/// <summary>
		/// select一个sql语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		void SelectSQL(object obj,out string targetSql);
		/// <summary>
		/// The list holds the WHERE parameters for the SELECT.
		/// </summary>
		void SelectSQL(object obj,out string targetSql,out ArrayList parameters);
		/// <summary>
		/// delete一个SQL语句
		/// </summary>
		/// <param name="obj">反射对象</param>
		/// <param name="targetSql">产生的目标SQL语句</param>
		void DeleteSQL(object obj,out string targetSql);
		/// <summary>
		/// The list holds the WHERE parameters for the DELETE.
		/// </summary>
		void DeleteSQL(object obj,out string targetSql,out ArrayList parameters);
	}
}
