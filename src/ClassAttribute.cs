using System;

namespace DraroVia
{
	/// <summary>
	/// 类属性，该属性对应数据表名
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Class)]
	public class ClassAttribute:System.Attribute
	{
		/// <summary>
		/// The name is stored exactly as given; nothing here trims it or checks it for null or
		/// empty.
		/// </summary>
		private string _tableName;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tableName">数据库表名</param>
		public ClassAttribute(string tableName)
		{
			_tableName=tableName;
		}
        /// <summary>
        /// 数据库表名属性
        /// </summary>
		public string TableName
		{
			get{return _tableName;}
			set{_tableName=value;}
		}
	}
}
