/*
 * Builds Oracle DELETE, INSERT, SELECT and UPDATE statements from an entity object by reflecting
 * over its public properties and feeding column names and values to a SqlBulderOra builder. The
 * entity's class must carry a ClassAttribute naming the table. Each public property must hold a
 * wrapper object exposing bool Flag, bool IsWhere and a Num value, and must carry a
 * PropertyAttribute giving the column, DbType and a max length. Each operation comes in two forms:
 * one writes values as SQL literals through EscapeLiteral, and the other writes ":column"
 * placeholders and returns matching OracleParameter objects in an ArrayList. Every call replaces
 * the shared objSB field, so concurrent calls on one instance overwrite each other's builder.
 */
namespace DraroVia.Oracle 
{
	using System;
	using System.Reflection;
	using System.Collections;
	using System.Data;
	using System.Data.OracleClient;
	using System.Globalization;
	/// <summary>
	/// OraMapping 的摘要说明。
	/// </summary>
	public class OraMapping : DraroVia.I_Mapping
	{
		#region IMapping 成员

		/// <summary>
		/// Per-call builder state. Each public method assigns a new SqlBulderOra here before its
		/// property loop, fills it during the loop and reads the SQL text from it at the end. It
		/// lives on the instance rather than in a local, so the object is reused across calls but
		/// not across threads.
		/// </summary>
		SqlBulderOra objSB;

		/// <summary>
		/// Turns a raw property value into text that the literal-SQL methods can splice into a
		/// statement. Booleans become 1 or 0. A byte array becomes quoted hex: bytes 0x0A,0xFF give
		/// "0A-FF" from BitConverter, and with the dashes removed that becomes '0AFF'. Numbers,
		/// Guids and other IFormattable values except DateTime use the invariant culture. Strings
		/// get each single quote doubled, so O'Neil becomes O''Neil. Anything else, null included,
		/// is returned unchanged. The outer quotes for strings are added later by the callers'
		/// switch arms.
		/// </summary>
		private static object EscapeLiteral(object value)
		{
			//布尔写作 1/0，二进制写作带引号的十六进制文本，数字按固定区域书写，字符串中的单引号加倍
			if (value is bool)
				return (bool)value ? "1" : "0";
			// The binary result already carries its own quotes, which is why the Binary arms in
			// the callers pass the value through bare.
			if (value is byte[])
				return "'" + BitConverter.ToString((byte[])value).Replace("-", "") + "'";
			// A null format gives the general format, so 1234.5m becomes "1234.5" with no group
			// separators, and the decimal separator is '.' whatever the thread culture. DateTime
			// is excluded here, so it stays an object and is later turned into text by string
			// concatenation, which uses its default ToString in the current culture.
			if (value is IFormattable && !(value is DateTime))
				return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
			// Only real strings reach the quote doubling. A non-string, non-formattable object is
			// returned as is, and its own ToString text is not escaped when a caller concatenates
			// it.
			string text = value as string;
			// When the value is null, text is also null, so null comes back. Callers test for that
			// null to choose between passing it on, writing NULL, or quoting it.
			return text == null ? value : text.Replace("'", "''");
		}


		/// <summary>
		/// Literal DELETE. Only properties whose IsWhere is true become conditions. Each value is
		/// escaped, and then text, date, Guid and unmatched types are quoted while numeric, binary
		/// and boolean values are passed bare. Requires obj to be non-null and its class to carry a
		/// ClassAttribute.
		/// </summary>
		public void DeleteSQL(object obj ,out string targetSql )
		{
			//参数类名
			string targetName = "";
			//参数对象类型
			Type tempType = obj.GetType();
			
			//参数类名
			ClassAttribute[] classAttributes = (ClassAttribute[])tempType.GetCustomAttributes(Type.GetType("DraroVia.ClassAttribute"),false);
			// Indexing [0] throws IndexOutOfRangeException when the class has no ClassAttribute.
			// Trim strips surrounding spaces from the configured table name.
			targetName = classAttributes[0].TableName.Trim();
	
			//实例化对象		，生成SQL语句。这是关键！！
			objSB = new SqlBulderOra(targetName);

			#region 相关变量定义
			//参数属性项类型信息
			Type propType;
			bool propFlag;
			bool propIsWhere;
			PropertyAttribute[] propAttributes;
			string propDBFiled;
			DbType propDataType;
			int propMaxLength;
			#endregion

			//逐个属性项引用处理
			foreach( PropertyInfo propInfo in tempType.GetProperties() )
			{
				//获取属性信息
				propType = propInfo.PropertyType;
				// The wrapper is fetched once for Flag and again for IsWhere. A null wrapper makes
				// the instance GetValue throw TargetException, and a wrapper type without a Flag
				// property makes GetProperty return null and the call throw. So every public
				// property of the entity, not only the ones meant for the statement, must be a
				// non-null wrapper.
				propFlag = (bool)propType.GetProperty("Flag").GetValue(propInfo.GetValue(obj,null),null);
				propIsWhere = (bool)propType.GetProperty("IsWhere").GetValue(propInfo.GetValue(obj,null),null);
				// Type.GetType with a name that is not assembly-qualified searches only the
				// executing assembly and mscorlib, so PropertyAttribute has to live where that
				// lookup finds it. Indexing [0] on the next line means every public property needs
				// the attribute.
				propAttributes = (PropertyAttribute[])propInfo.GetCustomAttributes(Type.GetType("DraroVia.PropertyAttribute"),false);
				propDBFiled = propAttributes[0].DBFiled.Trim();
				propDataType = propAttributes[0].DataType;
				// MaxLength is stored as text and parsed even though the literal delete never uses
				// it. For example, " 50 " trims to "50" and parses to 50, while an empty or
				// non-numeric value throws FormatException for the whole call.
				propMaxLength = int.Parse(propAttributes[0].MaxLength.Trim());

				#region
				// A delete only needs conditions, so values meant for writing are ignored.
				// Properties with IsWhere false add nothing to the statement.
				if (!propIsWhere)
				{
					continue;	//删除跳过，只处理Where
				}
				
				//获取属性项的值
				object propValue = propType.GetProperty("Num").GetValue(propInfo.GetValue(obj,null),null);
				// Escaping happens once, before the switch, so each arm only decides whether to
				// add outer quotes.
				propValue = EscapeLiteral(propValue);


				// For example, an Int32 column ID with value 42 is added as 42, a String column
				// NAME with value O'Neil is added as 'O''Neil', and a Binary value arrives already
				// quoted, such as '0AFF'. Arms that quote unconditionally turn a null value into
				// '' because concatenating null yields an empty string.
				switch (propDataType)
				{
					case DbType.AnsiString :		//非Unicode的可变长度字符数据。
						// A null text value is handed to the builder as null rather than as a
						// quoted string, leaving the builder to decide how to express it.
						if (propValue==null)
							objSB.AddWhereItem(propDBFiled,propValue);
						else
							objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.Binary :  			//二进制数据。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Byte :				//8 位无符号整数。其有效值范围为 0 到 255。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Boolean :			//true 或 false 类型的简单类型。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Currency :			//货币值。范围从 -2 63(或 -922,337,203,685,477.5808)到 2 63 -1(或 +922,337,203,685,477.5807)，精度为万分之一货币单位。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					// propValue is still the DateTime object here, so the text inside the quotes
					// is its current-culture ToString output.
					case DbType.Date :				
						objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.DateTime :			
						objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.Decimal :			//0 到 +/-79,228,162,514,264,337,593,543,950,335 范围内的值表示为 +/-7.9228162514264337593543950335E+28 精确小数。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Double :			//双精度浮点数。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					// The Guid has already gone through the IFormattable branch, so it arrives as
					// its standard hyphenated text and only needs quoting.
					case DbType.Guid :				//全局唯一标识符 (GUID)。				
						objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.Int16 :				//16 位有符号整数。其有效值范围为 -32,768 到 32,767。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Int32 :				//32 位有符号整数。范围从 -2,147,483,648 到 2,147,483,647。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Int64 :				//64 位有符号整数。范围从 –9,223,372,036,854,775,808 到 9,223,372,036,854,775,807。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.String :			//Unicode 字符串。
						if (propValue==null)
							objSB.AddWhereItem(propDBFiled,propValue);
						else
							objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.UInt16 :			//16 位无符号整数。范围可达 0 至 65,535。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.UInt32 :			//32 位无符号整数。范围可达 0 至 4,294,967,295。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.UInt64 :			//64 位无符号整数。范围可达 0 到 18,446,744,073,709,551,615。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.VarNumeric :		//非 Unicode 格式的可变长度的数字值。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.StringFixedLength :	//Unicode 字符的固定长度的区域。
						if (propValue==null)
							objSB.AddWhereItem(propDBFiled,propValue);
						else
							objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					// Every DbType without its own arm lands here and is quoted. That includes
					// Object, AnsiStringFixedLength, Single, SByte and Time, so for example a
					// Single 1.5 becomes '1.5'.
					default :						//无效的 SqlNumeric 小数位数。
						objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
				}
				#endregion
			}

			//获取目标语句
			targetSql = objSB.GetSql_Delete("");

		}

		/// <summary>
		/// Parameterized DELETE. Each IsWhere property adds the placeholder ":" + column to the
		/// WHERE part and appends an OracleParameter of the same name to an ArrayList. Because both
		/// steps happen in the same iteration, the list order matches the order of the
		/// placeholders. For example, column USER_ID gives the placeholder :USER_ID and a parameter
		/// named :USER_ID. Two properties mapped to the same column would produce two parameters
		/// with the same name.
		/// </summary>
		public void DeleteSQL(object obj ,out string targetSql ,out ArrayList parameters 	)
		{
			//参数类名
			string targetName = "";
			//参数值集合
			ArrayList Paras = new ArrayList();
			//参数对象类型
			Type tempType = obj.GetType();
			
			//参数类名
			ClassAttribute[] classAttributes = (ClassAttribute[])tempType.GetCustomAttributes(Type.GetType("DraroVia.ClassAttribute"),false);
			// Throws when the ClassAttribute is absent, in the same way as the literal form.
			targetName = classAttributes[0].TableName.Trim();
	
			//实例化对象		，生成SQL语句。这是关键！！
			objSB = new SqlBulderOra(targetName);

			#region 相关变量定义
			
			//参数属性项类型信息
			Type propType;
			bool propFlag;
			bool propIsWhere;
			PropertyAttribute[] propAttributes;
			string propDBFiled;
			DbType propDataType;
			int propMaxLength;

			#endregion

			//逐个属性项引用处理
			foreach( PropertyInfo propInfo in tempType.GetProperties() )
			{
				//获取属性信息
				propType = propInfo.PropertyType;
				propFlag = (bool)propType.GetProperty("Flag").GetValue(propInfo.GetValue(obj,null),null);
				propIsWhere = (bool)propType.GetProperty("IsWhere").GetValue(propInfo.GetValue(obj,null),null);
				propAttributes = (PropertyAttribute[])propInfo.GetCustomAttributes(Type.GetType("DraroVia.PropertyAttribute"),false);
				propDBFiled = propAttributes[0].DBFiled.Trim();
				propDataType = propAttributes[0].DataType;
				// Here the parsed length is used, as the size of the Char, NVarChar, NClob and
				// NChar parameters.
				propMaxLength = int.Parse(propAttributes[0].MaxLength.Trim());


				#region
				// Properties that are not conditions add neither a placeholder nor a parameter.
				if (!propIsWhere)
				{
					continue;	//删除跳过，只处理Where
				}

				// tmpPara is reassigned in every switch arm before use; the null start value is
				// never read.
				OracleParameter tmpPara = null;

				//获取属性项的值
				object propValue = propType.GetProperty("Num").GetValue(propInfo.GetValue(obj,null),null);
				// In ADO.NET a parameter whose Value is null counts as having no value, whereas
				// DBNull.Value sends SQL NULL. That is why a missing value is converted before it
				// is bound.
				if (propValue ==null)
					propValue = DBNull.Value;

				// The mapping here is: AnsiString to Char with size, Binary to Blob, Byte to
				// Int16, Boolean to SByte, Date and DateTime to DateTime, Double to Float, Guid to
				// VarChar, Int16, Int32, UInt16 and UInt32 to their same-named Oracle types, and
				// Currency, Decimal, Int64, UInt64, VarNumeric and default to Number.
				switch (propDataType)
				{
					case DbType.AnsiString :		//非Unicode的可变长度字符数据。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.Char,propMaxLength);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Binary :  			//不定长度的二进制数据。最大长度为 2^31 - 1 个字节。对应于 Microsoft SQL Server image 数据类型。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.Blob);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Byte :				//8 位无符号整数。其有效值范围为 0 到 255。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.Int16);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Boolean :			//true 或 false 类型的简单类型。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.SByte);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Currency :			//货币值。范围从 -2 63(或 -922,337,203,685,477.5808)到 2 63 -1(或 +922,337,203,685,477.5807)，精度为万分之一货币单位。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Date :				
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.DateTime);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.DateTime :			
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.DateTime);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Decimal :			//0 到 +/-79,228,162,514,264,337,593,543,950,335 范围内的值表示为 +/-7.9228162514264337593543950335E+28 精确小数。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Double :			//双精度浮点数。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.Float);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Guid :				//全局唯一标识符 (GUID)。				
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.VarChar);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Int16 :				//16 位有符号整数。其有效值范围为 -32,768 到 32,767。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.Int16);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Int32 :				//32 位有符号整数。范围从 -2,147,483,648 到 2,147,483,647。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.Int32);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Int64 :				//64 位有符号整数。范围从 –9,223,372,036,854,775,808 到 9,223,372,036,854,775,807。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.String :			//Unicode 字符串。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						// The length test picks the Oracle type: a 4000-character string becomes
						// NVarChar and a 4001-character one becomes NClob. For DBNull.Value,
						// ToString returns an empty string of length 0, so a null string binds as
						// NVarChar.
						if(propValue.ToString().Length>4000)
						{
							// Both branches pass propMaxLength as the parameter size, so the
							// attribute's length applies even to the NClob case.
							tmpPara = new OracleParameter (":"+propDBFiled,OracleType.NClob,propMaxLength);
						}
						else
						{
							tmpPara = new OracleParameter (":"+propDBFiled,OracleType.NVarChar,propMaxLength);
						}
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.UInt16 :			//16 位无符号整数。范围可达 0 至 65,535。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.UInt16);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.UInt32 :			//32 位无符号整数。范围可达 0 至 4,294,967,295。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.UInt32);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.UInt64 :			//64 位无符号整数。范围可达 0 到 18,446,744,073,709,551,615。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.VarNumeric :		//非 Unicode 格式的可变长度的数字值。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.StringFixedLength :	//Unicode 字符的固定长度的区域。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.NChar,propMaxLength);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					default :						//无效的 SqlNumeric 小数位数。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
				}
				#endregion
			}


			//获取目标语句
			targetSql = objSB.GetSql_Delete(" ");
			//获取目标值集合
			parameters = Paras;

		}
		/// <summary>
		/// Literal INSERT. Uses Flag instead of IsWhere: every property whose Flag is true becomes
		/// a column and value pair via AddItem, and IsWhere is never read. Null text values become
		/// the keyword NULL instead of being passed as null. Finishes with GetSql_Insert, which
		/// takes no argument.
		/// </summary>
		public void InsertSQL(object obj ,out string targetSql 	)
		{
			//参数类名
			string targetName = "";
			//参数对象类型
			Type tempType = obj.GetType();
			
			//参数类名
			ClassAttribute[] classAttributes = (ClassAttribute[])tempType.GetCustomAttributes(Type.GetType("DraroVia.ClassAttribute"),false);
			// Same ClassAttribute precondition as the other builders.
			targetName = classAttributes[0].TableName.Trim();
	
			//实例化对象		，生成SQL语句。这是关键！！
			objSB = new SqlBulderOra(targetName);

			#region 相关变量定义
			//参数属性项类型信息
			Type propType;
			bool propFlag;
			PropertyAttribute[] propAttributes;
			string propDBFiled;
			DbType propDataType;
			#endregion

			//逐个属性项引用处理
			foreach( PropertyInfo propInfo in tempType.GetProperties() )
			{
				//获取属性信息
				propType = propInfo.PropertyType;
				// This method reads only Flag and the attribute, and it never parses MaxLength. So
				// an entity with a non-numeric MaxLength can still be inserted through this
				// overload, though it fails in the others.
				propFlag = (bool)propType.GetProperty("Flag").GetValue(propInfo.GetValue(obj,null),null);
				propAttributes = (PropertyAttribute[])propInfo.GetCustomAttributes(Type.GetType("DraroVia.PropertyAttribute"),false);
				propDBFiled = propAttributes[0].DBFiled.Trim();
				propDataType = propAttributes[0].DataType;


				#region
				// Only flagged properties are inserted. An unflagged column is left out of the
				// column list entirely rather than written as NULL.
				if (!propFlag)
				{
					continue;	//插入跳过，新增不为空则插入
				}
				
				//获取属性项的值
				object propValue = propType.GetProperty("Num").GetValue(propInfo.GetValue(obj,null),null);
				// Same single escaping step as in the delete builder; the switch below adds quotes
				// only where the type needs them.
				propValue = EscapeLiteral(propValue);


				switch (propDataType)
				{
					case DbType.AnsiString :		//非Unicode的可变长度字符数据。
						// A null string is written as the unquoted keyword NULL, so the column
						// receives SQL NULL. A non-null value is quoted, so an empty string
						// becomes ''.
						if (propValue==null)
							objSB.AddItem(propDBFiled,"NULL");
						else
							objSB.AddItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.Binary :  			//二进制数据。
						objSB.AddItem(propDBFiled,propValue);
						break;
					case DbType.Byte :				//8 位无符号整数。其有效值范围为 0 到 255。
						objSB.AddItem(propDBFiled,propValue);
						break;
					case DbType.Boolean :			//true 或 false 类型的简单类型。
						objSB.AddItem(propDBFiled,propValue);
						break;
					case DbType.Currency :			//货币值。范围从 -2 63(或 -922,337,203,685,477.5808)到 2 63 -1(或 +922,337,203,685,477.5807)，精度为万分之一货币单位。
						objSB.AddItem(propDBFiled,propValue);
						break;
					case DbType.Date :				
						objSB.AddItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.DateTime :			
						objSB.AddItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.Decimal :			//0 到 +/-79,228,162,514,264,337,593,543,950,335 范围内的值表示为 +/-7.9228162514264337593543950335E+28 精确小数。在 1.0 版中不支持此数据类型。
						objSB.AddItem(propDBFiled,propValue);
						break;
					case DbType.Double :			//双精度浮点数。
						objSB.AddItem(propDBFiled,propValue);
						break;
					case DbType.Guid :				//全局唯一标识符 (GUID)。				
						objSB.AddItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.Int16 :				//16 位有符号整数。其有效值范围为 -32,768 到 32,767。
						objSB.AddItem(propDBFiled,propValue);
						break;
					case DbType.Int32 :				//32 位有符号整数。范围从 -2,147,483,648 到 2,147,483,647。
						objSB.AddItem(propDBFiled,propValue);
						break;
					case DbType.Int64 :				//64 位有符号整数。范围从 –9,223,372,036,854,775,808 到 9,223,372,036,854,775,807。
						objSB.AddItem(propDBFiled,propValue);
						break;
					// DbType.Object is handled like text: a non-null value is quoted, and null
					// becomes NULL. Its text is whatever EscapeLiteral produced, so quote doubling
					// only took place if the value was an actual string.
					case DbType.Object :			//特殊语法
						if (propValue==null)
							objSB.AddItem(propDBFiled,"NULL");
						else
							objSB.AddItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.String :			//Unicode 字符串。
						if (propValue==null)
							objSB.AddItem(propDBFiled,"NULL");
						else
							objSB.AddItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.UInt16 :			//16 位无符号整数。范围可达 0 至 65,535。在 1.0 版中不支持此数据类型。
						objSB.AddItem(propDBFiled,propValue);
						break;
					case DbType.UInt32 :			//32 位无符号整数。范围可达 0 至 4,294,967,295。在 1.0 版中不支持此数据类型。
						objSB.AddItem(propDBFiled,propValue);
						break;
					case DbType.UInt64 :			//64 位无符号整数。范围可达 0 到 18,446,744,073,709,551,615。在 1.0 版中不支持此数据类型。
						objSB.AddItem(propDBFiled,propValue);
						break;
					case DbType.VarNumeric :		//非 Unicode 格式的可变长度的数字值。
						objSB.AddItem(propDBFiled,propValue);
						break;
					// Both fixed-length kinds share the text handling. This differs from the
					// delete and select builders, where AnsiStringFixedLength falls through to
					// their default arm.
					case DbType.AnsiStringFixedLength :
					case DbType.StringFixedLength :	//Unicode 字符的固定长度的区域。
						if (propValue==null)
							objSB.AddItem(propDBFiled,"NULL");
						else
							objSB.AddItem(propDBFiled,"'"+propValue+"'");
						break;
					// Unlike the WHERE builders, the insert default passes the value bare and
					// unquoted. A Single or SByte therefore goes in as an invariant-culture
					// number.
					default :						//无效的 SqlNumeric 小数位数。
						objSB.AddItem(propDBFiled,propValue);
						break;
				}
				#endregion
			}

			//获取目标语句
			targetSql = objSB.GetSql_Insert();

		}
		/// <summary>
		/// Parameterized INSERT. Each flagged property adds ":" + column as its value and appends
		/// an OracleParameter of that name. For the same DbType, several mappings differ from the
		/// parameterized delete and select: AnsiString binds as VarChar, Byte as Byte, Boolean as
		/// Char, and the default arm as NClob.
		/// </summary>
		public void InsertSQL(object obj ,out string targetSql ,out ArrayList targetParas 	)
		{
			
			//参数类名
			string targetName = "";
			//参数值集合
			ArrayList Paras = new ArrayList();
			//参数对象类型
			Type tempType = obj.GetType();
			
			//参数类名
			ClassAttribute[] classAttributes = (ClassAttribute[])tempType.GetCustomAttributes(Type.GetType("DraroVia.ClassAttribute"),false);
			targetName = classAttributes[0].TableName.Trim();
	
			//实例化对象		，生成SQL语句。这是关键！！
			objSB = new SqlBulderOra(targetName);

			#region 相关变量定义
			//参数属性项类型信息
			Type propType;
			bool propFlag;
			PropertyAttribute[] propAttributes;
			string propDBFiled;
			DbType propDataType;
			int propMaxLength;

			#endregion

			//逐个属性项引用处理
			foreach( PropertyInfo propInfo in tempType.GetProperties() )
			{
				//获取属性信息
				propType = propInfo.PropertyType;
				propFlag = (bool)propType.GetProperty("Flag").GetValue(propInfo.GetValue(obj,null),null);
				propAttributes = (PropertyAttribute[])propInfo.GetCustomAttributes(Type.GetType("DraroVia.PropertyAttribute"),false);
				propDBFiled = propAttributes[0].DBFiled.Trim();
				propDataType = propAttributes[0].DataType;
				// Parsed for the Char, VarChar, NVarChar, NClob and NChar sizes; a non-numeric
				// length throws here.
				propMaxLength = int.Parse(propAttributes[0].MaxLength.Trim());
				

				#region
				// Same Flag filter as the literal insert, so the placeholder list and the
				// parameter list only contain flagged properties.
				if (!propFlag)
				{
					continue;	//插入跳过，新增不为空则插入
				}

				// Declared without an initializer; the compiler accepts this because every arm,
				// the default included, assigns it before use.
				OracleParameter tmpPara;

				//获取属性项的值
				object propValue = propType.GetProperty("Num").GetValue(propInfo.GetValue(obj,null),null);
				// Null becomes DBNull.Value so the column is bound to SQL NULL instead of being
				// treated as having no value.
				if (propValue ==null)
					propValue = DBNull.Value;

				switch (propDataType)
				{
					case DbType.AnsiString :		//非Unicode的可变长度字符数据。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter (":"+propDBFiled,OracleType.VarChar,propMaxLength);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Binary :  			//二进制数据。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Blob);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Byte :				//8 位无符号整数。其有效值范围为 0 到 255。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Byte);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Boolean :			//true 或 false 类型的简单类型。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						// Boolean is bound as a Char parameter in this method, whereas the delete,
						// select and update builders bind it as SByte.
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Char);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Currency :			//货币值。范围从 -2 63(或 -922,337,203,685,477.5808)到 2 63 -1(或 +922,337,203,685,477.5807)，精度为万分之一货币单位。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Date :				
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.DateTime);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.DateTime :			
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.DateTime);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Decimal :			//0 到 +/-79,228,162,514,264,337,593,543,950,335 范围内的值表示为 +/-7.9228162514264337593543950335E+28 精确小数。在 1.0 版中不支持此数据类型。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Double :			//双精度浮点数。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Float);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Guid :				//全局唯一标识符 (GUID)。				
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.VarChar);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Int16 :				//16 位有符号整数。其有效值范围为 -32,768 到 32,767。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int16);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Int32 :				//32 位有符号整数。范围从 -2,147,483,648 到 2,147,483,647。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int32);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.Int64 :				//64 位有符号整数。范围从 –9,223,372,036,854,775,808 到 9,223,372,036,854,775,807。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.String :			//Unicode 字符串。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						// Same 4000-character switch between NClob and NVarChar as in the other
						// parameterized builders. A DBNull value has an empty string form and
						// binds as NVarChar.
						if(propValue.ToString().Length>4000)
						{
							tmpPara = new OracleParameter (":"+propDBFiled,OracleType.NClob,propMaxLength);
						}
						else
						{
							tmpPara = new OracleParameter (":"+propDBFiled,OracleType.NVarChar,propMaxLength);
						}
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.UInt16 :			//16 位无符号整数。范围可达 0 至 65,535。在 1.0 版中不支持此数据类型。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.UInt16);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.UInt32 :			//32 位无符号整数。范围可达 0 至 4,294,967,295。在 1.0 版中不支持此数据类型。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.UInt32);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.UInt64 :			//64 位无符号整数。范围可达 0 到 18,446,744,073,709,551,615。在 1.0 版中不支持此数据类型。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.VarNumeric :		//非 Unicode 格式的可变长度的数字值。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.StringFixedLength :	//Unicode 字符的固定长度的区域。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.NChar,propMaxLength);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					default :						//无效的 SqlNumeric 小数位数。
						objSB.AddItem(propDBFiled,":"+propDBFiled);
						// Unmatched types such as Object, Single or AnsiStringFixedLength are
						// bound as NClob here. The other parameterized builders use Number for
						// their default arm.
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.NClob);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
				}
				#endregion
			}

			//获取目标语句
			targetSql = objSB.GetSql_Insert();
			//获取目标值集合
			targetParas = Paras;
		}
		/// <summary>
		/// Literal SELECT. The filter and quoting match the literal delete: only IsWhere properties
		/// become conditions, and text, date, Guid and unmatched types are quoted. It adds an
		/// Object arm that quotes non-null values and passes null through. Finishes with
		/// GetSql_Select("").
		/// </summary>
		public void SelectSQL(object obj ,out string targetSql 	)
		{
			//参数类名
			string targetName = "";
			//参数对象类型
			Type tempType = obj.GetType();
			
			//参数类名
			ClassAttribute[] classAttributes = (ClassAttribute[])tempType.GetCustomAttributes(Type.GetType("DraroVia.ClassAttribute"),false);
			targetName = classAttributes[0].TableName.Trim();
	
			//实例化对象		，生成SQL语句。这是关键！！
			objSB = new SqlBulderOra(targetName);

			#region 相关变量定义
			//参数属性项类型信息
			Type propType;
			bool propFlag;
			bool propIsWhere;
			PropertyAttribute[] propAttributes;
			string propDBFiled;
			DbType propDataType;
			int propMaxLength;
			#endregion

			//逐个属性项引用处理
			foreach( PropertyInfo propInfo in tempType.GetProperties() )
			{
				//获取属性信息
				propType = propInfo.PropertyType;
				propFlag = (bool)propType.GetProperty("Flag").GetValue(propInfo.GetValue(obj,null),null);
				propIsWhere = (bool)propType.GetProperty("IsWhere").GetValue(propInfo.GetValue(obj,null),null);
				propAttributes = (PropertyAttribute[])propInfo.GetCustomAttributes(Type.GetType("DraroVia.PropertyAttribute"),false);
				propDBFiled = propAttributes[0].DBFiled.Trim();
				propDataType = propAttributes[0].DataType;
				propMaxLength = int.Parse(propAttributes[0].MaxLength.Trim());

				#region
				// Flagged properties play no part in a select; only conditions shape the
				// statement.
				if (!propIsWhere)
				{
					continue;	//查询跳过，只处理Where
				}
				
				//获取属性项的值
				object propValue = propType.GetProperty("Num").GetValue(propInfo.GetValue(obj,null),null);
				// Escaped before the switch, exactly as in the literal delete.
				propValue = EscapeLiteral(propValue);


				switch (propDataType)
				{
					case DbType.AnsiString :		//非Unicode的可变长度字符数据。
						if (propValue==null)
							objSB.AddWhereItem(propDBFiled,propValue);
						else
							objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.Binary :  			//二进制数据。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Byte :				//8 位无符号整数。其有效值范围为 0 到 255。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Boolean :			//true 或 false 类型的简单类型。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Currency :			//货币值。范围从 -2 63(或 -922,337,203,685,477.5808)到 2 63 -1(或 +922,337,203,685,477.5807)，精度为万分之一货币单位。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Date :				
						objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.DateTime :			
						objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.Decimal :			//0 到 +/-79,228,162,514,264,337,593,543,950,335 范围内的值表示为 +/-7.9228162514264337593543950335E+28 精确小数。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Double :			//双精度浮点数。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Guid :				//全局唯一标识符 (GUID)。				
						objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.Int16 :				//16 位有符号整数。其有效值范围为 -32,768 到 32,767。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Int32 :				//32 位有符号整数。范围从 -2,147,483,648 到 2,147,483,647。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.Int64 :				//64 位有符号整数。范围从 –9,223,372,036,854,775,808 到 9,223,372,036,854,775,807。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					// For a non-null Object value the arm writes the escaped text in quotes. A
					// null value is handed over as null, whereas the default arm would have
					// written ''.
					case DbType.Object :			//特殊，未定义什么功能
						if (propValue==null)
							objSB.AddWhereItem(propDBFiled,propValue);
						else
							objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.String :			//Unicode 字符串。
						if (propValue==null)
							objSB.AddWhereItem(propDBFiled,propValue);
						else
							objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					case DbType.UInt16 :			//16 位无符号整数。范围可达 0 至 65,535。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.UInt32 :			//32 位无符号整数。范围可达 0 至 4,294,967,295。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.UInt64 :			//64 位无符号整数。范围可达 0 到 18,446,744,073,709,551,615。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.VarNumeric :		//非 Unicode 格式的可变长度的数字值。
						objSB.AddWhereItem(propDBFiled,propValue);
						break;
					case DbType.StringFixedLength :	//Unicode 字符的固定长度的区域。
						if (propValue==null)
							objSB.AddWhereItem(propDBFiled,propValue);
						else
							objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
					// Remaining types are quoted, the same as in the delete builder's default.
					default :						//无效的 SqlNumeric 小数位数。
						objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
						break;
				}
				#endregion
			}

			//获取目标语句
			targetSql = objSB.GetSql_Select("");

		}
		/// <summary>
		/// Parameterized SELECT. Its type mapping is identical to the parameterized delete. Each
		/// IsWhere property adds a ":" + column condition and a same-named parameter in the same
		/// loop step, so the returned list follows the placeholder order.
		/// </summary>
		public void SelectSQL(object obj ,out string targetSql ,out ArrayList parameters 	)
		{
			//参数类名
			string targetName = "";
			//参数值集合
			ArrayList Paras = new ArrayList();
			//参数对象类型
			Type tempType = obj.GetType();
			
			//参数类名
			ClassAttribute[] classAttributes = (ClassAttribute[])tempType.GetCustomAttributes(Type.GetType("DraroVia.ClassAttribute"),false);
			targetName = classAttributes[0].TableName.Trim();
	
			//实例化对象		，生成SQL语句。这是关键！！
			objSB = new SqlBulderOra(targetName);

			#region 相关变量定义
			//参数属性项类型信息
			Type propType;
			bool propFlag;
			bool propIsWhere;
			PropertyAttribute[] propAttributes;
			string propDBFiled;
			DbType propDataType;
			int propMaxLength;
					
			#endregion

			//逐个属性项引用处理
			foreach( PropertyInfo propInfo in tempType.GetProperties() )
			{
				//获取属性信息
				propType = propInfo.PropertyType;
				propFlag = (bool)propType.GetProperty("Flag").GetValue(propInfo.GetValue(obj,null),null);
				propIsWhere = (bool)propType.GetProperty("IsWhere").GetValue(propInfo.GetValue(obj,null),null);
				propAttributes = (PropertyAttribute[])propInfo.GetCustomAttributes(Type.GetType("DraroVia.PropertyAttribute"),false);
				propDBFiled = propAttributes[0].DBFiled.Trim();
				propDataType = propAttributes[0].DataType;
				propMaxLength = int.Parse(propAttributes[0].MaxLength.Trim());

				#region
				if (!propIsWhere)
				{
					continue;	//查询跳过，只处理Where
				}

				// Overwritten by every switch arm before the parameter is added.
				OracleParameter tmpPara = null;

				//获取属性项的值
				object propValue = propType.GetProperty("Num").GetValue(propInfo.GetValue(obj,null),null);
				//若获取的属性值为空，则要将其转换为System.DBNull.Value
				if (propValue== null)
					propValue =System.DBNull.Value;

				// Byte binds as Int16, Boolean as SByte, and default as Number, matching the
				// parameterized delete rather than the insert.
				switch (propDataType)
				{
					// The AnsiString size comes from propMaxLength, so the attribute's length caps
					// the bound text.
					case DbType.AnsiString :		//非Unicode的可变长度字符数据。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Char,propMaxLength);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Binary :  			//二进制数据。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Blob);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Byte :				//8 位无符号整数。其有效值范围为 0 到 255。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int16);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Boolean :			//true 或 false 类型的简单类型。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.SByte);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Currency :			//货币值。范围从 -2 63(或 -922,337,203,685,477.5808)到 2 63 -1(或 +922,337,203,685,477.5807)，精度为万分之一货币单位。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Date :				
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.DateTime);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.DateTime :			
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.DateTime);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Decimal :			//0 到 +/-79,228,162,514,264,337,593,543,950,335 范围内的值表示为 +/-7.9228162514264337593543950335E+28 精确小数。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Double :			//双精度浮点数。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Float);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Guid :				//全局唯一标识符 (GUID)。				
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.VarChar);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Int16 :				//16 位有符号整数。其有效值范围为 -32,768 到 32,767。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int16);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Int32 :				//32 位有符号整数。范围从 -2,147,483,648 到 2,147,483,647。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int32);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.Int64 :				//64 位有符号整数。范围从 –9,223,372,036,854,775,808 到 9,223,372,036,854,775,807。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;			
					case DbType.String :			//Unicode 字符串。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						// A value longer than 4000 characters binds as NClob, and shorter text or
						// DBNull binds as NVarChar.
						if(propValue.ToString().Length>4000)
						{
							tmpPara = new OracleParameter (":"+propDBFiled,OracleType.NClob,propMaxLength);
						}
						else
						{
							tmpPara = new OracleParameter (":"+propDBFiled,OracleType.NVarChar,propMaxLength);
						}
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					case DbType.UInt16 :			//16 位无符号整数。范围可达 0 至 65,535。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.UInt16);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.UInt32 :			//32 位无符号整数。范围可达 0 至 4,294,967,295。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.UInt32);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.UInt64 :			//64 位无符号整数。范围可达 0 到 18,446,744,073,709,551,615。在 1.0 版中不支持此数据类型。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.VarNumeric :		//非 Unicode 格式的可变长度的数字值。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add(tmpPara);
						break;
					case DbType.StringFixedLength :	//Unicode 字符的固定长度的区域。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.NChar,propMaxLength);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
					default :						//无效的 SqlNumeric 小数位数。
						objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
						tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
						tmpPara.Value = propValue;
						Paras.Add (tmpPara);
						break;
				}
				#endregion
			}


			//获取目标语句
			targetSql = objSB.GetSql_Select(" ");
			//获取目标值集合
			parameters = Paras;
		}
		/// <summary>
		/// Literal UPDATE. Each property is classified by its (Flag, IsWhere) pair: a flagged
		/// non-condition becomes a SET item through AddItem, an unflagged condition becomes a WHERE
		/// item through AddWhereItem, and the other two combinations are skipped. For example, NAME
		/// with Flag true and value Ann gives AddItem("NAME","'Ann'"), and ID with IsWhere true and
		/// value 5 gives AddWhereItem("ID",5). Finishes with GetSql_Update("").
		/// </summary>
		public void UpdateSQL(object obj ,out string targetSql 	)
		{
			//参数类名
			string targetName = "";
			//参数对象类型
			Type tempType = obj.GetType();
			
			//参数类名
			ClassAttribute[] classAttributes = (ClassAttribute[])tempType.GetCustomAttributes(Type.GetType("DraroVia.ClassAttribute"),false);
			targetName = classAttributes[0].TableName.Trim();
	
			//实例化对象		，生成SQL语句。这是关键！！
			objSB = new SqlBulderOra(targetName);

			#region 相关变量定义
			//参数属性项类型信息
			Type propType;
			bool propFlag;
			bool propIsWhere;
			PropertyAttribute[] propAttributes;
			string propDBFiled;
			DbType propDataType;
			int propMaxLength;
			#endregion

			//逐个属性项引用处理
			foreach( PropertyInfo propInfo in tempType.GetProperties() )
			{
				//获取属性信息
				propType = propInfo.PropertyType;
				// Both flags are read before the classification, so the wrapper must be non-null
				// even for properties that are later skipped.
				propFlag = (bool)propType.GetProperty("Flag").GetValue(propInfo.GetValue(obj,null),null);
				propIsWhere = (bool)propType.GetProperty("IsWhere").GetValue(propInfo.GetValue(obj,null),null);
				propAttributes = (PropertyAttribute[])propInfo.GetCustomAttributes(Type.GetType("DraroVia.PropertyAttribute"),false);
				propDBFiled = propAttributes[0].DBFiled.Trim();
				propDataType = propAttributes[0].DataType;
				propMaxLength = int.Parse(propAttributes[0].MaxLength.Trim());

				#region
				//参数值
				object propValue;

				//参数属性为false并且不为where条件则跳过
				if (!propFlag && !propIsWhere)
				{
					// A property that is neither written nor used as a condition contributes
					// nothing.
					continue;
				}
				//参数属性为true并且为where条件则跳过
				if (propFlag && propIsWhere)
				{
					// Because a property marked both ways is dropped, one property can never
					// appear both in SET and in WHERE. Such a property appears in neither.
					continue;
				}
				//参数属性为true并且不为Where
				if (propFlag && !propIsWhere)
				{
					// The value is read only after the property is known to be used, so skipped
					// properties never have their Num evaluated.
					propValue = propType.GetProperty("Num").GetValue(propInfo.GetValue(obj,null),null);
					propValue = EscapeLiteral(propValue);
					// The SET switch mirrors the literal insert. Null text, Object and
					// fixed-length values become NULL, non-null ones are quoted, and unmatched
					// types are passed bare.
					switch (propDataType)
					{
						case DbType.AnsiString:
							if (propValue==null)
								objSB.AddItem(propDBFiled,"NULL");
							else
								objSB.AddItem(propDBFiled,"'"+propValue+"'");
							break;
						case DbType.Binary:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.Byte:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.Boolean:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.Currency:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.Date:
							objSB.AddItem(propDBFiled,"'"+propValue+"'");
							break;
						case DbType.DateTime:
							objSB.AddItem(propDBFiled,"'"+propValue+"'");
							break;
						case DbType.Decimal:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.Double:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.Guid:
							objSB.AddItem(propDBFiled,"'"+propValue+"'");
							break;
						case DbType.Int16:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.Int32:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.Int64:
							objSB.AddItem(propDBFiled,propValue);
							break;
						// Object shares the String arm, so a non-null Object value is quoted and
						// null becomes the NULL keyword.
						case DbType.Object:
						case DbType.String:
							if (propValue==null)
								objSB.AddItem(propDBFiled,"NULL");
							else
								objSB.AddItem(propDBFiled,"'"+propValue+"'");
							break;
						case DbType.UInt16:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.UInt32:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.UInt64:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.VarNumeric:
							objSB.AddItem(propDBFiled,propValue);
							break;
						case DbType.AnsiStringFixedLength:
						case DbType.StringFixedLength:
							if (propValue==null)
								objSB.AddItem(propDBFiled,"NULL");
							else
								objSB.AddItem(propDBFiled,"'"+propValue+"'");
							break;
						default:
							objSB.AddItem(propDBFiled,propValue);
							break;
					}
					// Ends the iteration after a SET item. The WHERE block below would not match
					// anyway, since IsWhere is false here.
					continue;
				}

				#endregion

				#region
				//参数属性为false并且为Where
				if (!propFlag && propIsWhere)
				{
					// Reached only when Flag is false and IsWhere is true, so this is the
					// condition path.
					propValue = propType.GetProperty("Num").GetValue(propInfo.GetValue(obj,null),null);
					propValue = EscapeLiteral(propValue);
					// The WHERE switch mirrors the literal select but has no Object arm. An Object
					// value therefore falls to the default and is always quoted, with null
					// becoming '' where the select builder would pass null.
					switch (propDataType)
					{
						case DbType.AnsiString:
							if (propValue==null)
								objSB.AddWhereItem(propDBFiled,propValue);
							else
								objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
							break;
						case DbType.Binary:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.Byte:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.Boolean:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.Currency:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.Date:
							objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
							break;
						case DbType.DateTime:
							objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
							break;
						case DbType.Decimal:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.Double:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.Guid:
							objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
							break;
						case DbType.Int16:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.Int32:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.Int64:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.String:
							if (propValue==null) 
								objSB.AddWhereItem(propDBFiled,propValue);
							else
								objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
							break;
						case DbType.UInt16:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.UInt32:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.UInt64:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.VarNumeric:
							objSB.AddWhereItem(propDBFiled,propValue);
							break;
						case DbType.StringFixedLength:
							if (propValue==null) 
								objSB.AddWhereItem(propDBFiled,propValue);
							else
								objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
							break;
						// Unmatched types are quoted, in line with the other WHERE builders.
						default:
							objSB.AddWhereItem(propDBFiled,"'"+propValue+"'");
							break;
					}

				}

				#endregion
			}

			//获取目标语句
			targetSql = objSB.GetSql_Update("");

		}
		/// <summary>
		/// Parameterized UPDATE. SET and WHERE placeholders both use ":" + column, and their
		/// parameters go into one ArrayList in the order GetProperties returns the properties, so
		/// SET and WHERE parameters are interleaved rather than grouped. GetProperties does not
		/// guarantee any particular order. Properties marked both ways are skipped, so a single
		/// property never produces the same placeholder twice.
		/// </summary>
		public void UpdateSQL(object obj ,out string targetSql ,out ArrayList parameters 	)
		{
			//参数类名
			string targetName = "";
			//参数值集合
			ArrayList Paras = new ArrayList();
			//参数对象类型
			Type tempType = obj.GetType();
			
			//参数类名
			ClassAttribute[] classAttributes = (ClassAttribute[])tempType.GetCustomAttributes(Type.GetType("DraroVia.ClassAttribute"),false);
			targetName = classAttributes[0].TableName.Trim();
	
			//实例化对象		，生成SQL语句。这是关键！！
			objSB = new SqlBulderOra(targetName);

			#region 相关变量定义
			//参数属性项类型信息
			Type propType;
			bool propFlag;
			bool propIsWhere;
			PropertyAttribute[] propAttributes;
			string propDBFiled;
			DbType propDataType;
			int propMaxLength;

			#endregion

			//逐个属性项引用处理
			foreach( PropertyInfo propInfo in tempType.GetProperties() )
			{
				//获取属性信息
				propType = propInfo.PropertyType;
				propFlag = (bool)propType.GetProperty("Flag").GetValue(propInfo.GetValue(obj,null),null);
				propIsWhere = (bool)propType.GetProperty("IsWhere").GetValue(propInfo.GetValue(obj,null),null);
				propAttributes = (PropertyAttribute[])propInfo.GetCustomAttributes(Type.GetType("DraroVia.PropertyAttribute"),false);
				propDBFiled = propAttributes[0].DBFiled.Trim();
				propDataType = propAttributes[0].DataType;
				// The parsed length sizes the Char, NVarChar, NClob and NChar parameters in both
				// branches.
				propMaxLength = int.Parse(propAttributes[0].MaxLength.Trim());

				#region
				//参数值
				OracleParameter tmpPara;


				//参数属性为false并且不为where条件则跳过
				if (!propFlag && !propIsWhere)
				{
					// A property that is neither flagged nor a condition adds no placeholder and
					// no parameter.
					continue;
				}
				//参数属性为true并且为where条件则跳过
				if (propFlag && propIsWhere)
				{
					// A property that is flagged and also a condition is left out of both SET and
					// WHERE.
					continue;
				}
				//参数属性为true并且不为Where
				if (propFlag && !propIsWhere)
				{
					// Declared inside the block so that the WHERE block below can declare its own
					// propValue.
					object propValue;
					propValue = propType.GetProperty("Num").GetValue(propInfo.GetValue(obj,null),null);
					// Null becomes DBNull.Value so the SET assigns SQL NULL.
					if (propValue==null)
						propValue = DBNull.Value;

					// The SET-side mapping is the same as the parameterized delete, except that
					// UInt16 binds as Int32 here.
					switch (propDataType)
					{
						case DbType.AnsiString:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Char,propMaxLength);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Binary:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Blob);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Byte:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int16);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Boolean:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.SByte);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Currency:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Date:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.DateTime);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.DateTime:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.DateTime);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Decimal:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Double:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Float);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Guid:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.VarChar);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Int16:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int16);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Int32:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int32);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Int64:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.String:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							// More than 4000 characters selects NClob, otherwise NVarChar. A
							// DBNull value measures 0 characters and selects NVarChar.
							if(propValue.ToString().Length>4000)
							{
								tmpPara = new OracleParameter (":"+propDBFiled,OracleType.NClob,propMaxLength);
							}
							else
							{
								tmpPara = new OracleParameter (":"+propDBFiled,OracleType.NVarChar,propMaxLength);
							}
							tmpPara.Value = propValue;
							Paras.Add (tmpPara);
							break;
						case DbType.UInt16:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							// In the SET branch UInt16 is bound as Int32; the WHERE branch below
							// binds the same DbType as UInt16.
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int32);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.UInt32:							
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.UInt32);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.UInt64:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.VarNumeric:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.StringFixedLength:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.NChar,propMaxLength);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						// Unmatched types bind as Number on the SET side.
						default:
							objSB.AddItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
					}
					continue;

				}

				#endregion

				#region
				//参数属性为false并且为Where
				if (!propFlag && propIsWhere)
				{
					// The condition value is converted to DBNull.Value when null, just as on the
					// SET side, so a null condition is bound as SQL NULL.
					object propValue = propType.GetProperty("Num").GetValue(propInfo.GetValue(obj,null),null);
					if (propValue==null)
						propValue = DBNull.Value;

					// The WHERE-side mapping is identical to the parameterized select.
					switch (propDataType)
					{
						case DbType.AnsiString:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Char,propMaxLength);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Binary:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Blob);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Byte:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int16);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Boolean:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.SByte);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Currency:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Date:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.DateTime);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.DateTime:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.DateTime);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Decimal:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Double:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Float);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Guid:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.VarChar);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Int16:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int16);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Int32:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Int32);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.Int64:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						// Same NClob and NVarChar choice at the 4000-character boundary, applied
						// to a condition value.
						case DbType.String:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							if(propValue.ToString().Length>4000)
							{
								tmpPara = new OracleParameter (":"+propDBFiled,OracleType.NClob,propMaxLength);
							}
							else
							{
								tmpPara = new OracleParameter (":"+propDBFiled,OracleType.NVarChar,propMaxLength);
							}
							tmpPara.Value = propValue;
							Paras.Add (tmpPara);
							break;
						case DbType.UInt16:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.UInt16);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.UInt32:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.UInt32);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.UInt64:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.VarNumeric:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						case DbType.StringFixedLength:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.NChar,propMaxLength);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
						// Unmatched condition types bind as Number, as in the parameterized delete
						// and select.
						default:
							objSB.AddWhereItem(propDBFiled,":"+propDBFiled);
							tmpPara = new OracleParameter(":"+propDBFiled,OracleType.Number);
							tmpPara.Value = propValue;
							Paras.Add(tmpPara);
							break;
					}

				}

				#endregion
			}

			//获取目标语句
			targetSql = objSB.GetSql_Update(" ");
			//获取目标值集合
			parameters = Paras;
		}

		#endregion
	}
}
