/*
 * Builds SQL Server statement text for one table from column/value pairs added by AddItem and
 * condition pairs added by AddWhereItem. The GetSql methods only read these lists, so one instance
 * can produce insert, update, select and delete text in any order. Names and values go in through
 * their string form, with no quoting added, so string values must already be SQL literals.
 */
using System;
using System.Collections;

namespace DraroVia.SqlServer
{
	/// <summary>
	/// SQLSERVER语句简单封装
	/// </summary>
	public class SqlBulderSql
	{
		private string _TableName="";
        /// <summary>
        /// _FieldName and _FieldValue stay index-aligned: entry i of each describes the same
        /// column, and only AddItem adds to them, always to both.
        /// </summary>
        private ArrayList _FieldName;
		private ArrayList _FieldValue;
		private ArrayList _WhereFieldName;
		private ArrayList _WhereFieldValue;
        /// <summary>
        /// 默认的构造函数
        /// </summary>
        /// <param name="TableName">数据库表名</param>
		public SqlBulderSql(string TableName)
		{
			_TableName=TableName;
			_FieldName=new ArrayList();
			_FieldValue=new ArrayList();
			_WhereFieldName=new ArrayList();
			_WhereFieldValue=new ArrayList();
		}
        /// <summary>
        /// 增加更新字段
        /// </summary>
        /// <param name="FieldName">字段名</param>
        /// <param name="FieldValue">字段值</param>
		public void AddItem(string FieldName,object FieldValue)
		{
			// A null name throws NullReferenceException here before either list changes, so the
			// two lists keep equal lengths.
			_FieldName.Add(FieldName.Trim());
			_FieldValue.Add(FieldValue);
		}
        /// <summary>
        /// 增加WHERE字段
        /// </summary>
        /// <param name="WhereFieldName">字段名</param>
        /// <param name="WhereFieldValue">字段值</param>
		public  void AddWhereItem(string WhereFieldName,object WhereFieldValue)
		{
			_WhereFieldName.Add(WhereFieldName.Trim());
			_WhereFieldValue.Add(WhereFieldValue);
		}
		/// <summary>
		/// 更新语句
		/// </summary>
		/// <param name="strWhere">Where语句</param>
		public string GetSql_Update(string strWhere)
		{
			int i=0;
			// Example: AddItem("Qty",3) and AddWhereItem("Id",5) give " update [T] set Qty=3 Where
			// 1=1  and Id=5 " followed by strWhere.
			System.Text.StringBuilder s=new System.Text.StringBuilder(" update ["+_TableName+"] set ");
			for(i=0;i<=_FieldName.Count-1;i++)
			{
				if(i!=0)
				{s.Append(",");}
				s.Append(_FieldName[i]).Append("=").Append(_FieldValue[i]);
			}
			// The always-true 1=1 lets every condition, the first included, start with " and ",
			// and keeps a complete WHERE when no conditions were added.
			s.Append(" Where 1=1 ");
			for(i=0;i<=_WhereFieldName.Count-1;i++)
			{
				// A null value emits IS NULL because an =NULL comparison never matches a row in
				// SQL.
				if(_WhereFieldValue[i]==null)
					s.Append(" and ").Append(_WhereFieldName[i]).Append(" IS NULL ");
				else
					s.Append(" and ").Append(_WhereFieldName[i]).Append("=").Append(_WhereFieldValue[i]);
			}
			// Only this method adds a space before strWhere; Select and Delete append it directly,
			// so there it must bring its own leading space.
			return s.Append(" ").Append(strWhere).ToString();
		}
		/// <summary>
		/// 插入语句
		/// </summary>
		public string GetSql_Insert()
		{
			int i=0;
			System.Text.StringBuilder s=new System.Text.StringBuilder(" insert into ["+_TableName+"](");
			for(i=0;i<=_FieldName.Count-1;i++)
			{
				if(i==0)
					s.Append(_FieldName[i]);
				else
					s.Append(","+_FieldName[i]);
			}
			s.Append(") values(");
			// Values follow the same order as the names above, so column i receives value i.
			for(i=0;i<=_FieldName.Count-1;i++)
			{
				if(i!=0){s.Append(",");}
				s.Append(_FieldValue[i]);
			}
			s.Append(")");
			return s.ToString();
		}
		/// <summary>
		/// 检索语句
		/// </summary>
		/// <param name="strWhere">Where条件</param>
		public string GetSql_Select(string strWhere)
		{
			System.Text.StringBuilder s=new System.Text.StringBuilder("SELECT * FROM ["+_TableName+"] ");
			s.Append(" Where 1=1 ");
			for(int i=0;i<=_WhereFieldName.Count-1;i++)
			{
				if(_WhereFieldValue[i]==null)
					s.Append(" and ").Append(_WhereFieldName[i]).Append(" IS NULL");
				else
					s.Append(" and ").Append(_WhereFieldName[i]).Append("=").Append(_WhereFieldValue[i]);
			}
			// strWhere follows the last condition directly, e.g. " and Qty>1" yields "... and Id=5
			// and Qty>1".
			s.Append(strWhere);
			return s.ToString();
		}
		/// <summary>
		/// 删除语句
		/// </summary>
		/// <param name="strWhere">Where条件</param>
		public string GetSql_Delete(string strWhere)
		{
			System.Text.StringBuilder s=new System.Text.StringBuilder("DELETE FROM ["+_TableName+"] ");
			s.Append(" Where 1=1 ");
			for(int i=0;i<=_WhereFieldName.Count-1;i++)
			{
				if(_WhereFieldValue[i]==null)
					s.Append(" and ").Append(_WhereFieldName[i]).Append(" IS NULL");
				else
					s.Append(" and ").Append(_WhereFieldName[i]).Append("=").Append(_WhereFieldValue[i]);
			}
			s.Append(strWhere);
			return s.ToString();
		}
	}
}
