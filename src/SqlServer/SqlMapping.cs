/*
 * Builds SQL Server INSERT, UPDATE, DELETE and SELECT text from an annotated object by reflection,
 * in two forms: one writes values into the text as literals, the other writes @name placeholders
 * and returns a list of SqlParameter objects. Every method reads the table name from the object
 * type's ClassAttribute and then walks its public properties. Each property holds a wrapper whose
 * Flag, IsWhere and Num properties say whether the column is written, whether it is a condition,
 * and what its value is, while its PropertyAttribute gives the column name, DbType and length. The
 * chosen columns go one by one into a new SqlBulderSql kept in objSB, and the matching GetSql_
 * call turns them into the final text. The literal form relies on QuoteValue and LiteralValue for
 * escaping and formatting.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
namespace DraroVia.SqlServer
{
	/// <summary>
	/// Mapping 的摘要说明。
	/// </summary>
	public class SqlMapping:I_Mapping
	{
		/// <summary>
		/// Every public method replaces this with a new builder for its table before adding any
		/// items, so nothing carries over from an earlier call. Calls on one instance must not
		/// overlap, because they all use this one field.
		/// </summary>
		private SqlBulderSql objSB;

		/// <summary>
		/// Used by the string groups, the date groups and the default cases of the literal methods.
		/// The result always starts and ends with a single quote, even for a null value.
		/// </summary>
		private static string QuoteValue(object value)
		{
			// Doubling every single quote keeps the value inside one SQL string literal: O'Brien
			// becomes 'O''Brien'. Convert.ToString gives an empty string for null, so a null value
			// comes out as two quotes with nothing between them. A DateTime is written in ISO 8601,
			// which the server reads the same whatever its language or date format.
			if(value is DateTime)
			{
				value=((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.fff",CultureInfo.InvariantCulture);
			}
			// Convert.ToString without a culture uses the current culture for anything other than
			// the DateTime handled above. Numbers routed through LiteralValue avoid this, but a
			// number that reaches this method would take the culture's decimal separator.
			return "'"+Convert.ToString(value).Replace("'","''")+"'";
		}

		/// <summary>
		/// Only the numeric groups of the literal methods call this. If Num happens to hold a
		/// string for a numeric column, the string is still quoted and escaped rather than written
		/// bare.
		/// </summary>
		private static object LiteralValue(object value)
		{
			// Only strings are quoted and escaped. A boolean is written as 1 or 0, a byte array as a
			// 0x hex literal and a number in the invariant culture, so a decimal point stays a
			// point. Null stays null, so the builder decides how it appears in the text.
			if(value is string)
			{
				return QuoteValue(value);
			}
			if(value is bool)
			{
				// For example, a Boolean column holding true is written as the bare text 1.
				return (bool)value?"1":"0";
			}
			if(value is byte[])
			{
				// BitConverter gives pairs of hex digits joined by dashes, such as 0A-FF for the
				// bytes 10 and 255. Removing the dashes yields 0x0AFF. An empty array yields just
				// 0x.
				return "0x"+BitConverter.ToString((byte[])value).Replace("-","");
			}
			// A decimal 12.5 comes out as 12.5 even when the current culture uses a comma as its
			// separator.
			return value==null?null:Convert.ToString(value,CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Builds a DELETE with its condition values written into the text. Only properties whose
		/// wrapper has IsWhere set become conditions.
		/// </summary>
		public void	DeleteSQL(object obj,out string targetSql)
		{
			
			string tableName="";
			Type objType = obj.GetType();
			// The attribute type is looked up by its full name. The object's type must carry at
			// least one ClassAttribute, or indexing the empty array at [0] throws
			// IndexOutOfRangeException.
			ClassAttribute[] tableAttribute=(ClassAttribute[])objType.GetCustomAttributes(System.Type.GetType("DraroVia.ClassAttribute"),false); 
			tableName=tableAttribute[0].TableName.Trim();
			objSB = new SqlBulderSql(tableName);
			// Every public property is visited. Each one must hold a wrapper with Flag, IsWhere
			// and Num and must carry a PropertyAttribute, because the reads below run before the
			// IsWhere test skips the property. A plain property without these makes the method
			// throw.
			PropertyInfo[] properties = objType.GetProperties();
			foreach(PropertyInfo pro in properties)
			{
				Type proType=pro.PropertyType;
				// pro.GetValue fetches the wrapper object, and Flag is then read from it through
				// the declared property type. If the wrapper is null, reading an instance property
				// with a null target throws a TargetException.
				bool flag = (bool)proType.GetProperty("Flag").GetValue(pro.GetValue(obj,null),null);
				bool IsWhere=(bool)proType.GetProperty("IsWhere").GetValue(pro.GetValue(obj,null),null);
				PropertyAttribute[] proAttribute=(PropertyAttribute[])pro.GetCustomAttributes(System.Type.GetType("DraroVia.PropertyAttribute"),false);
				string YourProName =proAttribute[0].DBFiled.Trim();
				DbType type=proAttribute[0].DataType;
				// MaxLength is stored as text and parsed here for every property, chosen or not. A
				// value such as " 50 " parses to 50 after Trim, while an empty or non-numeric
				// value throws FormatException.
				int maxLength =int.Parse(proAttribute[0].MaxLength.Trim());
				if(!IsWhere)
				{
					continue;
				}
				else
				{
					// Num is fetched from the wrapper again, and only for properties that survived
					// the IsWhere test.
					object Num=proType.GetProperty("Num").GetValue(pro.GetValue(obj,null),null);
					switch(type)
					{
						case DbType.AnsiString:
						case DbType.String:
						case DbType.AnsiStringFixedLength:
						case DbType.StringFixedLength:
							// A null string value is handed to the builder as null, which writes
							// IS NULL.
							if(Num==null)
							{
								// Null is passed on unchanged, not turned into text, so the
								// builder can treat it differently from a quoted value.
								objSB.AddWhereItem(YourProName,Num);
							}
							else
							{
								objSB.AddWhereItem(YourProName,QuoteValue(Num));
							}
							break;
						case DbType.Binary:
						case DbType.Byte:
						case DbType.Boolean:
						case DbType.Currency:
						case DbType.Decimal:
						case DbType.Double:
						case DbType.Int16:
						case DbType.Int32:
						case DbType.Int64:
						case DbType.UInt16:
						case DbType.UInt32:
						case DbType.UInt64:
						case DbType.VarNumeric:
							// Values of this group become bare literals: true becomes 1 and a
							// Currency 3.5 becomes 3.5. A null Num makes LiteralValue return null,
							// which is handed to the builder as it is.
							objSB.AddWhereItem(YourProName,LiteralValue(Num));
							break;
						case DbType.Date:
						case DbType.DateTime:
							// QuoteValue writes a DateTime in ISO 8601, whatever the culture.
							objSB.AddWhereItem(YourProName,QuoteValue(Num));
							break;
						default:
							// Guid and Object columns fall here. The value is always quoted, so a
							// null value becomes an empty quoted literal rather than the null that
							// the string group passes on.
							objSB.AddWhereItem(YourProName,QuoteValue(Num));
							break;
					}
				}
			}
			// The literal methods pass an empty string to the GetSql_ calls, while the parameter
			// methods pass a single space.
			targetSql = objSB.GetSql_Delete("");
		}

		/// <summary>
		/// Uses the same property selection as the literal DeleteSQL. Each condition is written as
		/// the column name against the placeholder @ plus that name, and the value travels in a
		/// matching SqlParameter. The parameters come back in the order the properties were
		/// visited.
		/// </summary>
		public void DeleteSQL(object obj, out string targetSql,out ArrayList parameters)
		{
			string tableName="";
			// Holds SqlParameter objects only. The caller must add them to the SqlCommand that
			// runs targetSql, and SqlClient binds them by name, not by position.
			ArrayList paras = new ArrayList();
			Type objType = obj.GetType();
			ClassAttribute[] tableAttribute=(ClassAttribute[])objType.GetCustomAttributes(System.Type.GetType("DraroVia.ClassAttribute"),false); 
			tableName=tableAttribute[0].TableName.Trim();
			objSB = new SqlBulderSql(tableName);
			PropertyInfo[] properties = objType.GetProperties();
			foreach(PropertyInfo pro in properties)
			{
				Type proType=pro.PropertyType;
				bool flag = (bool)proType.GetProperty("Flag").GetValue(pro.GetValue(obj,null),null);
				bool IsWhere=(bool)proType.GetProperty("IsWhere").GetValue(pro.GetValue(obj,null),null);
				PropertyAttribute[] proAttribute=(PropertyAttribute[])pro.GetCustomAttributes(System.Type.GetType("DraroVia.PropertyAttribute"),false);
				string YourProName =proAttribute[0].DBFiled.Trim();
				DbType type=proAttribute[0].DataType;
				int maxLength =int.Parse(proAttribute[0].MaxLength.Trim());
				if(!IsWhere)
				{
					continue;
				}
				else
				{
					SqlParameter para = null;
					object Num=proType.GetProperty("Num").GetValue(pro.GetValue(obj,null),null);
					// SqlClient treats a parameter whose Value is null as not supplied, while
					// DBNull.Value sends a database NULL. The swap is therefore needed before any
					// parameter below is built.
					if(Num==null)
						Num=DBNull.Value;
					switch(type)
					{
						case DbType.AnsiString:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							// The size comes from the attribute. A MaxLength of "50" gives a
							// VarChar parameter of size 50.
							para = new SqlParameter("@"+YourProName, SqlDbType.VarChar,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Binary:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							// No size is given here, unlike the string cases, so the parameter is
							// created with the default size.
							para = new SqlParameter("@"+YourProName, SqlDbType.Binary);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Byte:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.TinyInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Boolean:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Bit);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Currency:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Money);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Date:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.DateTime);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.DateTime:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.DateTime);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Decimal:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Decimal);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Double:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Float);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Guid:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.UniqueIdentifier);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int16:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.SmallInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int32:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Int);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int64:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.String:
							//而在SQL Server的存储过程中，@Filename参数需要声明的长度为4000，我们在后台也需要分两步出来，不然最后回出现String or binary data would be transcated错误
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							// For example, a 4000-character value takes the NVarChar branch with
							// the size from MaxLength, while a 4001-character value becomes NText.
							// A null value has already become DBNull.Value, whose ToString is
							// empty, so it takes the NVarChar branch.
							if(Num.ToString().Length <=4000)
							{
								para= new SqlParameter("@"+YourProName, SqlDbType.NVarChar,maxLength);
							}
							else
							{
								para=new SqlParameter("@"+YourProName, SqlDbType.NText,maxLength);
							}
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt16:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							// SqlDbType has no unsigned integer types, so unsigned values are
							// placed in a wider signed one. UInt16 goes up to 65535, which fits
							// Int, and UInt32 goes up to 4294967295, which fits BigInt.
							para = new SqlParameter("@"+YourProName, SqlDbType.Int);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt32:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt64:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.VarNumeric:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							// VarNumeric and every type not listed, Object included, are sent as a
							// sql_variant parameter.
							para = new SqlParameter("@"+YourProName, SqlDbType.Variant);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.AnsiStringFixedLength:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Char,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.StringFixedLength:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.NChar,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						default:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para= new SqlParameter("@"+YourProName, SqlDbType.Variant);
							para.Value = Num;
							paras.Add(para);
							break;
					}
				}
			}
			targetSql = objSB.GetSql_Delete(" ");
			parameters = paras;
		}

		/// <summary>
		/// Builds an INSERT with the values written into the text, taking every property whose
		/// wrapper has Flag set. This method never reads IsWhere and never parses MaxLength, so a
		/// non-numeric MaxLength does not stop it.
		/// </summary>
		public void InsertSQL(object obj, out string targetSql)
		{
			string tableName="";
			Type objType = obj.GetType();
			ClassAttribute[] tableAttribute=(ClassAttribute[])objType.GetCustomAttributes(System.Type.GetType("DraroVia.ClassAttribute"),false); 
			tableName=tableAttribute[0].TableName.Trim();
			objSB = new SqlBulderSql(tableName);
			PropertyInfo[] properties = objType.GetProperties();
			foreach(PropertyInfo pro in properties)
			{
				Type proType=pro.PropertyType;
				bool flag = (bool)proType.GetProperty("Flag").GetValue(pro.GetValue(obj,null),null);
				PropertyAttribute[] proAttribute=(PropertyAttribute[])pro.GetCustomAttributes(System.Type.GetType("DraroVia.PropertyAttribute"),false);
				string YourProName =proAttribute[0].DBFiled.Trim();
				DbType type=proAttribute[0].DataType;
				if(!flag)
				{
					continue;
				}
				else
				{
					object Num=proType.GetProperty("Num").GetValue(pro.GetValue(obj,null),null);
					switch(type)
					{
						case DbType.AnsiString:
						case DbType.Object:
						case DbType.String:
						case DbType.StringFixedLength:
							// Object is grouped with the strings here. A null value is written as
							// the unquoted word NULL, so the column receives a database NULL
							// instead of an empty string.
							if(Num==null)
							{
								objSB.AddItem(YourProName,"NULL");
							}
							else
							{
								objSB.AddItem(YourProName,QuoteValue(Num));
							}
							break;
						case DbType.Binary:
						case DbType.Byte:
						case DbType.Boolean:
						case DbType.Currency:
						case DbType.Decimal:
						case DbType.Double:
						case DbType.Int16:
						case DbType.Int32:
						case DbType.Int64:
						case DbType.UInt16:
						case DbType.UInt32:
						case DbType.UInt64:
						case DbType.VarNumeric:
							// There is no null check in this group. A null Num reaches AddItem as
							// null through LiteralValue, not as the word NULL used in the string
							// group.
							objSB.AddItem(YourProName,LiteralValue(Num));
							break;
						case DbType.Date:
						case DbType.DateTime:
							// Dates have no null check either, so a null date is written through
							// QuoteValue as an empty quoted literal.
							objSB.AddItem(YourProName,QuoteValue(Num));
							break;
						default:
							// This covers Guid, Object-like and any other unlisted types. A null
							// value is written as the word NULL.
							if(Num==null)
							{
								objSB.AddItem(YourProName,"NULL");
							}
							else
							{
								objSB.AddItem(YourProName,QuoteValue(Num));
							}
							break;
					}
				}
			}
			// The insert text is produced without the string argument that the other GetSql_ calls
			// take.
			targetSql = objSB.GetSql_Insert();
		}

		/// <summary>
		/// Takes every property with Flag set, as the literal InsertSQL does. Each one contributes
		/// the placeholder @ plus its column name to the values and one SqlParameter to
		/// targetParas, in property order.
		/// </summary>
		public void InsertSQL(object obj, out string targetSql,out ArrayList targetParas)
		{
			string tableName="";
			ArrayList paras=new ArrayList();
			Type objType = obj.GetType();
			ClassAttribute[] tableAttribute=(ClassAttribute[])objType.GetCustomAttributes(System.Type.GetType("DraroVia.ClassAttribute"),false); 
			tableName=tableAttribute[0].TableName.Trim();
			objSB = new SqlBulderSql(tableName);
			PropertyInfo[] properties = objType.GetProperties();
			foreach(PropertyInfo pro in properties)
			{
				Type proType=pro.PropertyType;
				bool flag = (bool)proType.GetProperty("Flag").GetValue(pro.GetValue(obj,null),null);
				PropertyAttribute[] proAttribute=(PropertyAttribute[])pro.GetCustomAttributes(System.Type.GetType("DraroVia.PropertyAttribute"),false);
				string YourProName =proAttribute[0].DBFiled.Trim();
				DbType type=proAttribute[0].DataType;
				// Unlike the literal insert, this method parses MaxLength for every property, so a
				// non-numeric value throws even on properties that are skipped.
				int maxLength =int.Parse(proAttribute[0].MaxLength.Trim());
				if(!flag)
				{
					continue;
				}
				else
				{
					SqlParameter para = null; 
					object Num=proType.GetProperty("Num").GetValue(pro.GetValue(obj,null),null);
					if(Num==null)
						Num=DBNull.Value;
					switch(type)
					{
						case DbType.AnsiString:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.VarChar,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Binary:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Binary);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Byte:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.TinyInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Boolean:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Bit);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Currency:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Money);
							para.Value = Num;
							paras.Add(para);
							break;
						// Date and DateTime both become SqlDbType.DateTime parameters, so a
						// date-only column still receives a full date and time value.
						case DbType.Date:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.DateTime);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.DateTime:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.DateTime);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Decimal:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Decimal);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Double:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Float);
							para.Value = Num;
							paras.Add(para);
							break;
						// A Guid column gets a UniqueIdentifier parameter here. The literal insert
						// writes the same value as quoted text instead.
						case DbType.Guid:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.UniqueIdentifier);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int16:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.SmallInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int32:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Int);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int64:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.String:
							//而在SQL Server的存储过程中，@Filename参数需要声明的长度为4000，我们在后台也需要分两步出来，不然最后回出现String or binary data would be transcated错误
							objSB.AddItem(YourProName,"@"+YourProName);
							// The same 4000-character split as the DELETE form applies. A
							// 150-character value with MaxLength "100" still takes the NVarChar
							// branch, because only the value's length is compared with 4000.
							if(Num.ToString().Length <=4000)
							{
								para= new SqlParameter("@"+YourProName, SqlDbType.NVarChar,maxLength);
							}
							else
							{
								para=new SqlParameter("@"+YourProName, SqlDbType.NText,maxLength);
							}
							para.Value = Num;
							paras.Add(para);
							break;
						// The unsigned types are widened as in the DELETE form: UInt16 to Int and
						// UInt32 to BigInt.
						case DbType.UInt16:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Int);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt32:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt64:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.VarNumeric:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Variant);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.AnsiStringFixedLength:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Char,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.StringFixedLength:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.NChar,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						default:
							objSB.AddItem(YourProName,"@"+YourProName);
							para= new SqlParameter("@"+YourProName, SqlDbType.Variant);
							para.Value = Num;
							paras.Add(para);
							break;
					}
				}
			}
			// targetSql and targetParas are meant to be used together. Each placeholder in the
			// text has exactly one parameter of the same name in the list, unless two properties
			// map to the same column name.
			targetSql = objSB.GetSql_Insert();
			targetParas = paras;
		}

		/// <summary>
		/// Builds a SELECT with the filter values written into the text, taking the conditions from
		/// IsWhere only. DbType.Object is grouped with the strings here, so a null Object value
		/// becomes IS NULL.
		/// </summary>
		public void SelectSQL(object obj, out string targetSql)
		{
			// Every property needs a valid wrapper and attributes, and MaxLength must parse,
			// before the IsWhere test can skip it, just as in DeleteSQL.
			string tableName="";
			Type objType = obj.GetType();
			ClassAttribute[] tableAttribute=(ClassAttribute[])objType.GetCustomAttributes(System.Type.GetType("DraroVia.ClassAttribute"),false); 
			tableName=tableAttribute[0].TableName.Trim();
			objSB = new SqlBulderSql(tableName);
			PropertyInfo[] properties = objType.GetProperties();
			foreach(PropertyInfo pro in properties)
			{
				Type proType=pro.PropertyType;
				bool flag = (bool)proType.GetProperty("Flag").GetValue(pro.GetValue(obj,null),null);
				bool IsWhere=(bool)proType.GetProperty("IsWhere").GetValue(pro.GetValue(obj,null),null);
				PropertyAttribute[] proAttribute=(PropertyAttribute[])pro.GetCustomAttributes(System.Type.GetType("DraroVia.PropertyAttribute"),false);
				string YourProName =proAttribute[0].DBFiled.Trim();
				DbType type=proAttribute[0].DataType;
				int maxLength =int.Parse(proAttribute[0].MaxLength.Trim());
				if(!IsWhere)
				{
					continue;
				}
				else
				{
					object Num=proType.GetProperty("Num").GetValue(pro.GetValue(obj,null),null);
					switch(type)
					{
						case DbType.AnsiString:
						case DbType.Object:
						case DbType.String:
						case DbType.AnsiStringFixedLength:
						case DbType.StringFixedLength:
							if(Num==null)
							{
								// A null string or Object value goes to the builder as null, while
								// a non-null value is quoted and escaped.
								objSB.AddWhereItem(YourProName,Num);
							}
							else
							{
								objSB.AddWhereItem(YourProName,QuoteValue(Num));
							}
							break;
						case DbType.Binary:
						case DbType.Byte:
						case DbType.Boolean:
						case DbType.Currency:
						case DbType.Decimal:
						case DbType.Double:
						case DbType.Int16:
						case DbType.Int32:
						case DbType.Int64:
						case DbType.UInt16:
						case DbType.UInt32:
						case DbType.UInt64:
						case DbType.VarNumeric:
							// A Boolean condition compares the column with 1 or 0, and a Binary
							// condition compares it with a 0x hex literal made by LiteralValue.
							objSB.AddWhereItem(YourProName,LiteralValue(Num));
							break;
						case DbType.Date:
						case DbType.DateTime:
							objSB.AddWhereItem(YourProName,QuoteValue(Num));
							break;
						default:
							// Guid and other unlisted types are always quoted, so a null value
							// becomes an empty quoted literal.
							objSB.AddWhereItem(YourProName,QuoteValue(Num));
							break;
					}
				}
			}			
			// The literal SELECT passes an empty string to the builder, as the other literal
			// methods do.
			targetSql = objSB.GetSql_Select("");
		}

		/// <summary>
		/// Chooses its conditions the same way as the literal SelectSQL. The type mapping matches
		/// the other parameter methods, except that Date and DateTime share one case and Guid comes
		/// before Decimal; case order does not change the result.
		/// </summary>
		public void SelectSQL(object obj, out string targetSql,out ArrayList parameters)
		{
			string tableName="";
			ArrayList paras = new ArrayList();
			Type objType = obj.GetType();
			ClassAttribute[] tableAttribute=(ClassAttribute[])objType.GetCustomAttributes(System.Type.GetType("DraroVia.ClassAttribute"),false); 
			tableName=tableAttribute[0].TableName.Trim();
			objSB = new SqlBulderSql(tableName);
			PropertyInfo[] properties = objType.GetProperties();
			foreach(PropertyInfo pro in properties)
			{
				Type proType=pro.PropertyType;
				bool flag = (bool)proType.GetProperty("Flag").GetValue(pro.GetValue(obj,null),null);
				bool IsWhere=(bool)proType.GetProperty("IsWhere").GetValue(pro.GetValue(obj,null),null);
				PropertyAttribute[] proAttribute=(PropertyAttribute[])pro.GetCustomAttributes(System.Type.GetType("DraroVia.PropertyAttribute"),false);
				string YourProName =proAttribute[0].DBFiled.Trim();
				DbType type=proAttribute[0].DataType;
				int maxLength =int.Parse(proAttribute[0].MaxLength.Trim());
				if(!IsWhere)
				{
					continue;
				}
				else
				{
					SqlParameter para = null;
					object Num=proType.GetProperty("Num").GetValue(pro.GetValue(obj,null),null);
					// DBNull.Value marks a null condition value as a database NULL for SqlClient.
					// How the condition itself is written is left to the builder.
					if(Num==null)
						Num=DBNull.Value;
					switch(type)
					{
						case DbType.AnsiString:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.VarChar,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Binary:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Binary);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Byte:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.TinyInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Boolean:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Bit);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Currency:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Money);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Date:
						case DbType.DateTime:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.DateTime);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Guid:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.UniqueIdentifier);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Decimal:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Decimal);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Double:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Float);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int16:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.SmallInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int32:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Int);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int64:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.String:
							//而在SQL Server的存储过程中，@Filename参数需要声明的长度为4000，我们在后台也需要分两步出来，不然最后回出现String or binary data would be transcated错误
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							// A string of up to 4000 characters is sent as NVarChar sized from
							// MaxLength, and anything longer as NText.
							if(Num.ToString().Length <=4000)
							{
								para= new SqlParameter("@"+YourProName, SqlDbType.NVarChar,maxLength);
							}
							else
							{
								para=new SqlParameter("@"+YourProName, SqlDbType.NText,maxLength);
							}
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt16:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Int);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt32:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt64:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.VarNumeric:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Variant);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.AnsiStringFixedLength:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Char,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.StringFixedLength:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.NChar,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						default:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para= new SqlParameter("@"+YourProName, SqlDbType.Variant);
							para.Value = Num;
							paras.Add(para);
							break;
					}
				}
			}
			// The parameter list follows the order in which the conditions were added to the
			// builder.
			targetSql = objSB.GetSql_Select(" ");
			parameters = paras;
		}

		/// <summary>
		/// Builds an UPDATE with values written into the text. Flag and IsWhere together decide
		/// where each property goes, and a property can only ever land in one clause.
		/// </summary>
		public void UpdateSQL(object obj, out string targetSql)
		{
			string tableName="";
			Type objType = obj.GetType();
			ClassAttribute[] tableAttribute=(ClassAttribute[])objType.GetCustomAttributes(System.Type.GetType("DraroVia.ClassAttribute"),false); 
			tableName=tableAttribute[0].TableName.Trim();
			objSB = new SqlBulderSql(tableName);
			PropertyInfo[] properties = objType.GetProperties();
			foreach(PropertyInfo pro in properties)
			{
				Type proType=pro.PropertyType;
				bool flag = (bool)proType.GetProperty("Flag").GetValue(pro.GetValue(obj,null),null);
				bool IsWhere=(bool)proType.GetProperty("IsWhere").GetValue(pro.GetValue(obj,null),null);
				PropertyAttribute[] proAttribute=(PropertyAttribute[])pro.GetCustomAttributes(System.Type.GetType("DraroVia.PropertyAttribute"),false);
				string YourProName =proAttribute[0].DBFiled.Trim();
				DbType type=proAttribute[0].DataType;
				int maxLength =int.Parse(proAttribute[0].MaxLength.Trim());
				// Flag true with IsWhere false puts the column in the SET list. A property with
				// both flags true, or with both false, matches neither this test nor the next one
				// and is left out entirely.
				if(flag&&!IsWhere)
				{
					object Num=proType.GetProperty("Num").GetValue(pro.GetValue(obj,null),null);
					switch(type)
					{
						case DbType.AnsiString:
						case DbType.String:
						case DbType.AnsiStringFixedLength:
						case DbType.StringFixedLength:
							if(Num==null)
							{
								// Object is not in this group, but the default case also writes
								// NULL for a null value, so Object columns end up the same way in
								// the SET list.
								objSB.AddItem(YourProName,"NULL");
							}
							else
							{
								objSB.AddItem(YourProName,QuoteValue(Num));
							}
							break;
						case DbType.Binary:
						case DbType.Byte:
						case DbType.Boolean:
						case DbType.Currency:
						case DbType.Decimal:
						case DbType.Double:
						case DbType.Int16:
						case DbType.Int32:
						case DbType.Int64:
						case DbType.UInt16:
						case DbType.UInt32:
						case DbType.UInt64:
						case DbType.VarNumeric:
							// A null numeric value reaches AddItem as null through LiteralValue,
							// with no NULL word, as in the literal insert.
							objSB.AddItem(YourProName,LiteralValue(Num));
							break;
						case DbType.Date:
						case DbType.DateTime:
							// A date value is written as ISO 8601 text in quotes, and a null date
							// becomes an empty quoted literal.
							objSB.AddItem(YourProName,QuoteValue(Num));
							break;
						default:
							if(Num==null)
							{
								objSB.AddItem(YourProName,"NULL");
							}
							else
							{
								objSB.AddItem(YourProName,QuoteValue(Num));
							}
							break;
					}
				}
				// Flag false with IsWhere true makes the column a condition. For example, a key
				// property marked with IsWhere and no Flag ends up only in the WHERE clause.
				if(!flag&&IsWhere)
				{
					object Num=proType.GetProperty("Num").GetValue(pro.GetValue(obj,null),null);
					switch(type)
					{
						case DbType.AnsiString:
						case DbType.String:
						case DbType.AnsiStringFixedLength:
						case DbType.StringFixedLength:
							if(Num==null)
							{
								// Null is passed on unchanged for a string condition, as in
								// DeleteSQL and SelectSQL.
								objSB.AddWhereItem(YourProName,Num);
							}
							else
							{
								objSB.AddWhereItem(YourProName,QuoteValue(Num));
							}
							break;
						case DbType.Binary:
						case DbType.Byte:
						case DbType.Boolean:
						case DbType.Currency:
						case DbType.Decimal:
						case DbType.Double:
						case DbType.Int16:
						case DbType.Int32:
						case DbType.Int64:
						case DbType.UInt16:
						case DbType.UInt32:
						case DbType.UInt64:
						case DbType.VarNumeric:
							objSB.AddWhereItem(YourProName,LiteralValue(Num));
							break;
						case DbType.Date:
						case DbType.DateTime:
							objSB.AddWhereItem(YourProName,QuoteValue(Num));
							break;
						default:
							// Conditions of any unlisted type, Object included, are always quoted
							// here, so a null value becomes an empty quoted literal.
							objSB.AddWhereItem(YourProName,QuoteValue(Num));
							break;
					}
				}
			}
			// The literal UPDATE passes an empty string, the parameter UPDATE a single space.
			targetSql = objSB.GetSql_Update("");
		}

		/// <summary>
		/// Follows the same SET and WHERE split as the literal UpdateSQL, but both clauses use @
		/// plus the column name. A property lands in at most one clause, so SET and WHERE never
		/// produce the same parameter from one property. Two properties sharing a column name would
		/// still yield two parameters with one name.
		/// </summary>
		public void UpdateSQL(object obj, out string targetSql,out ArrayList parameters)
		{
			string tableName="";
			ArrayList paras=new ArrayList();
			Type objType = obj.GetType();
			ClassAttribute[] tableAttribute=(ClassAttribute[])objType.GetCustomAttributes(System.Type.GetType("DraroVia.ClassAttribute"),false); 
			tableName=tableAttribute[0].TableName.Trim();
			objSB = new SqlBulderSql(tableName);
			PropertyInfo[] properties = objType.GetProperties();
			foreach(PropertyInfo pro in properties)
			{
				Type proType=pro.PropertyType;
				bool flag = (bool)proType.GetProperty("Flag").GetValue(pro.GetValue(obj,null),null);
				bool IsWhere=(bool)proType.GetProperty("IsWhere").GetValue(pro.GetValue(obj,null),null);
				PropertyAttribute[] proAttribute=(PropertyAttribute[])pro.GetCustomAttributes(System.Type.GetType("DraroVia.PropertyAttribute"),false);
				string YourProName =proAttribute[0].DBFiled.Trim();
				DbType type=proAttribute[0].DataType;
				int maxLength =int.Parse(proAttribute[0].MaxLength.Trim());
				// Only SET columns pass here. Their parameters are added before any WHERE
				// parameter of later properties, but within the list the order follows the
				// properties, not the clauses.
				if(flag&&!IsWhere)
				{
					SqlParameter para = null;
					object Num=proType.GetProperty("Num").GetValue(pro.GetValue(obj,null),null);
					// The null-to-DBNull swap is repeated in each branch because each branch reads
					// Num on its own.
					if(Num==null)
						Num=DBNull.Value;
					switch(type)
					{
						case DbType.AnsiString:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.VarChar,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Binary:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Binary);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Byte:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.TinyInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Boolean:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Bit);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Currency:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Money);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Date:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.DateTime);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.DateTime:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.DateTime);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Decimal:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Decimal);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Double:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Float);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Guid:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.UniqueIdentifier);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int16:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.SmallInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int32:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Int);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int64:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.String:
							//而在SQL Server的存储过程中，@Filename参数需要声明的长度为4000，我们在后台也需要分两步出来，不然最后回出现String or binary data would be transcated错误
							objSB.AddItem(YourProName,"@"+YourProName);
							// The 4000-character split applies to SET values as well. A null
							// value, now DBNull.Value, has an empty ToString and so takes the
							// NVarChar branch.
							if(Num.ToString().Length <=4000)
							{
								para= new SqlParameter("@"+YourProName, SqlDbType.NVarChar,maxLength);
							}
							else
							{
								para=new SqlParameter("@"+YourProName, SqlDbType.NText,maxLength);
							}
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt16:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Int);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt32:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt64:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.VarNumeric:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Variant);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.AnsiStringFixedLength:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Char,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.StringFixedLength:
							objSB.AddItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.NChar,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						default:
							objSB.AddItem(YourProName,"@"+YourProName);
							para= new SqlParameter("@"+YourProName, SqlDbType.Variant);
							para.Value = Num;
							paras.Add(para);
							break;
					}
				}
				// This test excludes the properties handled by the SET branch above, so no
				// property reaches both clauses.
				if(!flag&&IsWhere)
				{
					SqlParameter para = null;
					object Num=proType.GetProperty("Num").GetValue(pro.GetValue(obj,null),null);
					// A null condition value is sent as DBNull.Value, the same as a null SET
					// value.
					if(Num==null)
						Num=DBNull.Value;
					switch(type)
					{
						case DbType.AnsiString:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.VarChar,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Binary:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Binary);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Byte:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.TinyInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Boolean:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Bit);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Currency:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Money);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Date:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.DateTime);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.DateTime:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.DateTime);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Decimal:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Decimal);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Double:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Float);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Guid:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.UniqueIdentifier);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int16:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.SmallInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int32:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Int);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.Int64:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.String:
							//而在SQL Server的存储过程中，@Filename参数需要声明的长度为4000，我们在后台也需要分两步出来，不然最后回出现String or binary data would be transcated错误
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							// The same size rule holds for conditions: up to 4000 characters goes
							// as NVarChar sized from MaxLength, longer goes as NText.
							if(Num.ToString().Length <=4000)
							{
								para= new SqlParameter("@"+YourProName, SqlDbType.NVarChar,maxLength);
							}
							else
							{
								para=new SqlParameter("@"+YourProName, SqlDbType.NText,maxLength);
							}
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt16:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Int);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt32:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.UInt64:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.BigInt);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.VarNumeric:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Variant);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.AnsiStringFixedLength:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.Char,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						case DbType.StringFixedLength:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para = new SqlParameter("@"+YourProName, SqlDbType.NChar,maxLength);
							para.Value = Num;
							paras.Add(para);
							break;
						default:
							objSB.AddWhereItem(YourProName,"@"+YourProName);
							para= new SqlParameter("@"+YourProName, SqlDbType.Variant);
							para.Value = Num;
							paras.Add(para);
							break;
					}
				}
			}
			// The returned list holds the SET and WHERE parameters mixed in property order.
			// Binding by name lets the caller add them in that order.
			targetSql = objSB.GetSql_Update(" ");
			parameters = paras;
		}
	}
}
