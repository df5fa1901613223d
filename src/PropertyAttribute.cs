using System;
using System.Data;
namespace DraroVia
{
	/// <summary>
	/// 属性特性，该特性对应数据表字段
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Property|System.AttributeTargets.Field)]
	public class PropertyAttribute:System.Attribute
	{
		private DbType _dataType;
		private string _dbField;
		private bool _isAllowNull;
		/// <summary>
		/// Kept as text rather than a number; no constructor parses or validates it.
		/// </summary>
		private string _maxLength;
		/// <summary>
		/// Only the six-argument constructor takes this flag. With the others it starts false and
		/// can still be set through the IsVarchar property as a named argument.
		/// </summary>
		private bool _isVarchar;
		private string _note;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbField">对应的变量</param>
        /// <param name="maxLength">最大长度</param>
        /// <param name="dataType">数据库类型</param>
        /// <param name="isAllowNull">是否允许空</param>
		public PropertyAttribute(string dbField,string maxLength,DbType dataType,bool isAllowNull)
		{
			_dbField=dbField;
			_maxLength=maxLength;
			_dataType=dataType;
			_isAllowNull=isAllowNull;
			// The four-argument form leaves the LIKE flag off and sets an empty note, so Note is
			// never null after this constructor.
			_isVarchar =false;
			_note ="";
		}
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbField">对应的变量</param>
        /// <param name="maxLength">最大长度</param>
        /// <param name="dataType">数据库类型</param>
        /// <param name="isAllowNull">是否允许空</param>
        /// <param name="isVarchar">是否用于Like语句</param>
        /// <param name="note">变量的描述</param>
		public PropertyAttribute(string dbField,string maxLength,DbType dataType,bool isAllowNull,bool isVarchar,string note)
		{
			_dbField=dbField;
			_maxLength=maxLength;
			_dataType=dataType;
			_isAllowNull=isAllowNull;
			_isVarchar =isVarchar;
			_note =note;
		}
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbField">对应的变量</param>
        /// <param name="maxLength">最大长度</param>
        /// <param name="dataType">数据库类型</param>
        /// <param name="isAllowNull">是否允许空</param>
        /// <param name="note">变量的描述</param>
		public PropertyAttribute(string dbField,string maxLength,DbType dataType,bool isAllowNull,string note)
		{
			// Behaves like the six-argument form with isVarchar false.
			_dbField=dbField;
			_maxLength=maxLength;
			_dataType=dataType;
			_isAllowNull=isAllowNull;
			_isVarchar =false;
			_note=note;
		}
        /// <summary>
        /// 变量的描述
        /// </summary>
		public string Note
		{
			get{return _note;}
			set{_note=value;}
		}
        /// <summary>
        /// 变量的数据类型
        /// </summary>
		public DbType DataType
		{
			get{return _dataType;}
			set{_dataType=value;}
		}
        /// <summary>
        /// 对应的数据库字段名
        /// </summary>
		public string DBFiled
		{
			// Holds the dbField constructor argument.
			get{return _dbField;}
			set{_dbField=value;}
		}
        /// <summary>
        /// 是否允许空
        /// </summary>
		public bool IsAllowNull
		{
			get{return _isAllowNull;}
			set{_isAllowNull=value;}
		}
        /// <summary>
        /// 最大长度
        /// </summary>
		public string MaxLength
		{
			get{return _maxLength;}
			set{_maxLength=value;}
		}
        /// <summary>
        /// 是否用于Like语句
        /// </summary>
		public bool IsVarchar
		{
			get{return _isVarchar;}
			set{_isVarchar=value;}
		}
	}
}
