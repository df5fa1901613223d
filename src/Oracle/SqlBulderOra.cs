/*
 * Builds insert, update, select and delete statement text for one table from name/value pairs the
 * caller collects first. AddItem fills the column pairs used by the insert and update output, and
 * AddWhereItem fills the condition pairs used by update, select and delete. Each GetSql method
 * only reads this shared state, so call the Add methods first. Each value is written into the text
 * through its ToString form, with no quoting added.
 */
using System;

namespace DraroVia.Oracle
{
    /// <summary>
    /// 根据字段与条件生成插入、修改、查询、删除 SQL 语句。
    /// </summary>
    public class SqlBulderOra
    {
        /// <summary>
        /// Column names in the order they were added. _FieldValue holds the matching value at the
        /// same index because AddItem always appends to both lists together.
        /// </summary>
        private System.Collections.ArrayList _FieldName;				//数据表字段名称
        private System.Collections.ArrayList _FieldValue;				//数据表字段记录值
        /// <summary>
        /// Condition column names. The value at the same index in _WhereFieldValue is kept paired
        /// the same way by AddWhereItem.
        /// </summary>
        private System.Collections.ArrayList _WhereFieldName;			//条件语句字段名称
        private System.Collections.ArrayList _WhereFieldValue;			//条件语句字段记录值
        private string _TableName = "";									//数据表名称
        public SqlBulderOra(string TableName)
        {
            _TableName = TableName;
            _FieldName = new System.Collections.ArrayList();
            _FieldValue = new System.Collections.ArrayList();

            _WhereFieldName = new System.Collections.ArrayList();
            _WhereFieldValue = new System.Collections.ArrayList();
        }

        #region  插入、修改
        /// <summary>
        /// Trimming the name means a null FieldName throws here. The value is kept as given, so
        /// string values must already carry their quotes, such as "'01'".
        /// </summary>
        public void AddItem(string FieldName, object FieldValue)
        {
            _FieldName.Add(FieldName.Trim());
            _FieldValue.Add(FieldValue);
        }
        #endregion

        #region  添加修改、插入条件【条件将变成 where FieldName = FieldValue】
        /// <summary>
        /// A null WhereFieldValue is kept as null so the statement builders can write it as IS
        /// NULL.
        /// </summary>
        public void AddWhereItem(string WhereFieldName, object WhereFieldValue)
        {
            _WhereFieldName.Add(WhereFieldName.Trim());
            _WhereFieldValue.Add(WhereFieldValue);
        }
        #endregion

        #region   返回SQL 插入记录
        public string GetSql_Insert()
        {
            int i = 0;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder(" insert into [" + _TableName + "](");

            // Writes the column list, with a comma before every name except the first.
            for (i = 0; i <= _FieldName.Count - 1; i++)
            {
                if (i == 0)
                {
                    strSql.Append(_FieldName[i]);
                }
                else
                {
                    strSql.Append("," + _FieldName[i]);
                }
            }
            strSql.Append(") values(");
            // Loops over the column count and reads _FieldValue at the same index. For example,
            // AddItem("ID", "'01'") followed by AddItem("N", 5) produces " insert into [T](ID,N)
            // values('01',5)".
            for (i = 0; i <= _FieldName.Count - 1; i++)
            {
                if (i != 0)
                {
                    strSql.Append(",");
                }
                strSql.Append(_FieldValue[i]);
            }
            strSql.Append(")");
            return strSql.ToString();
        }
        #endregion

        #region  返回SQL 修改记录

        /// <summary>
        ///   返回SQL 修改记录
        /// </summary>
        /// <param name="strWhere"> 事例:" AND ID = '01'"</param>
        public string GetSql_Update(string strWhere)
        {
            int i = 0;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder(" update [" + _TableName + "] set ");
            for (i = 0; i <= _FieldName.Count - 1; i++)
            {
                if (i != 0)
                {
                    strSql.Append(",");
                }

                strSql.Append(_FieldName[i]).Append("=").Append(_FieldValue[i]);
            }

            // The "1=1" lets every condition begin with " and ". It also lets a strWhere that
            // starts with AND attach directly. With no conditions and an empty strWhere, the
            // statement applies to every row.
            strSql.Append(" Where 1=1 ");
            for (i = 0; i <= _WhereFieldName.Count - 1; i++)
            {
                // A null value becomes IS NULL, because a comparison with "= null" never matches
                // in SQL.
                if (_WhereFieldValue[i] == null)
                {
                    strSql.Append(" and ").Append(_WhereFieldName[i]).Append(" IS NULL ");
                }
                else
                {
                    strSql.Append(" and ").Append(_WhereFieldName[i]).Append("=").Append(_WhereFieldValue[i]);
                }
            }

            // A space is added before strWhere here. GetSql_Select and GetSql_Delete do not add
            // one.
            return strSql.Append(" ").Append(strWhere).ToString();
        }
        #endregion

        #region  返回SQL 查询记录

        /// <summary>
        ///  返回SQL 查询记录
        /// </summary>
        /// <param name="strWhere">事例:" AND ID = '01'"</param>
        public string GetSql_Select(string strWhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder("SELECT * FROM [");
            strSql.Append(_TableName).Append("] ");
            strSql.Append(" Where 1=1 ");
            for (int i = 0; i <= _WhereFieldName.Count - 1; i++)
            {
                if (_WhereFieldValue[i] == null)
                {
                    strSql.Append(" and ").Append(_WhereFieldName[i]).Append(" IS NULL");
                }
                else
                {
                    strSql.Append(" and ").Append(_WhereFieldName[i]).Append("=").Append(_WhereFieldValue[i]);
                }
            }
            // strWhere is appended with no separator, so it must begin with a space, as in " AND
            // ID = '01'".
            strSql.Append(strWhere);
            return strSql.ToString();
        }
        #endregion

        #region  返回SQL 删除记录

        /// <summary>
        /// 返回SQL 删除记录
        /// </summary>
        /// <param name="strWhere">事例:" AND ID = '01'"</param>
        public string GetSql_Delete(string strWhere)
        {
            // Builds the same condition clause as GetSql_Select, so with no conditions and an
            // empty strWhere every row of the table is deleted.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder("DELETE FROM [");
            strSql.Append(_TableName).Append("] ");
            strSql.Append(" Where 1=1 ");
            for (int i = 0; i <= _WhereFieldName.Count - 1; i++)
            {
                if (_WhereFieldValue[i] == null)
                {
                    strSql.Append(" and ").Append(_WhereFieldName[i]).Append(" IS NULL");
                }
                else
                {
                    strSql.Append(" and ").Append(_WhereFieldName[i]).Append("=").Append(_WhereFieldValue[i]);
                }
            }
            strSql.Append(strWhere);
            return strSql.ToString();
        }
        #endregion

    }
}
