/*
 * Runs each statement kind against both databases, once as literal text and once with
 * placeholders, using a three-column user row. Filled assigns every column for the inserts.
 * WhereId marks id as the condition and assigns name but not born, so updates set only name, and
 * selects and deletes filter only on id. Params.Equal checks the expected parameter lists in
 * order.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Xunit;

namespace DraroVia.Tests
{
	/// <summary>
	/// 每种数据库的 Insert、Update、Select、Delete，文本与参数两种形式
	/// </summary>
	public class MappingJobTests
	{
		[Class("users")]
		public class User
		{
			[Property("id","10",DbType.Int32,false)]
			public iInt Id{get;set;}=new iInt();
			[Property("name","50",DbType.String,true)]
			public iString Name{get;set;}=new iString();
			[Property("born","8",DbType.DateTime,true)]
			public iDateTime Born{get;set;}=new iDateTime();
		}

		static readonly DateTime born=new DateTime(2026,12,14,10,30,0);
		/// <summary>
		/// Each test sets these through its out arguments; xUnit builds a new instance per test, so
		/// no values are shared between cases.
		/// </summary>
		string sql;
		ArrayList paras;

		/// <summary>
		/// Invariant culture gives the Oracle date text the month-first form that
		/// InsertWritesValues expects.
		/// </summary>
		public MappingJobTests()
		{
			//Oracle 文本中的日期随当前区域而变
			CultureInfo.CurrentCulture=CultureInfo.InvariantCulture;
		}

		static User Filled()
		{
			User user=new User();
			user.Id.Num=7;
			user.Name.Num="Ann";
			user.Born.Num=born;
			return user;
		}

		static User WhereId()
		{
			User user=new User();
			user.Id.Num=7;
			user.Id.IsWhere=true;
			user.Name.Num="Ann";
			return user;
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer,"2026-12-14T10:30:00.000")]
		[InlineData(EnumData.SqlType.Oracle,"12/14/2026 10:30:00")]
		public void InsertWritesValues(EnumData.SqlType db,string bornText)
		{
			// SQL Server writes the date in ISO form with milliseconds, and Oracle writes it in
			// the culture's default form. The id column is included even though its attribute flag
			// is false.
			new Mapping(db).InsertSQL(Filled(),out sql);
			Assert.Equal(" insert into [users](id,name,born) values(7,'Ann','"+bornText+"')",sql);
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer,"@","Int")]
		[InlineData(EnumData.SqlType.Oracle,":","Int32")]
		public void InsertWithParameters(EnumData.SqlType db,string mark,string intType)
		{
			new Mapping(db).InsertSQL(Filled(),out sql,out paras);
			Assert.Equal(" insert into [users](id,name,born) values(@id,@name,@born)".Replace("@",mark),sql);
			// Parameter names are the column names with the database's prefix. The int type is
			// reported as Int by SQL Server and Int32 by Oracle, and strings as NVarChar on both.
			Params.Equal(paras,mark+"id",intType,7,mark+"name","NVarChar","Ann",mark+"born","DateTime",born);
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer)]
		[InlineData(EnumData.SqlType.Oracle)]
		public void UpdateWritesValues(EnumData.SqlType db)
		{
			new Mapping(db).UpdateSQL(WhereId(),out sql);
			// Only assigned non-where columns go into set; born was never assigned and is absent.
			Assert.Equal(" update [users] set name='Ann' Where 1=1  and id=7 ",sql);
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer,"@","Int")]
		[InlineData(EnumData.SqlType.Oracle,":","Int32")]
		public void UpdateWithParameters(EnumData.SqlType db,string mark,string intType)
		{
			new Mapping(db).UpdateSQL(WhereId(),out sql,out paras);
			Assert.Equal(" update [users] set name=@name Where 1=1  and id=@id  ".Replace("@",mark),sql);
			// The id parameter is expected before name, even though name appears first in the
			// text, so where parameters precede set parameters in the list.
			Params.Equal(paras,mark+"id",intType,7,mark+"name","NVarChar","Ann");
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer)]
		[InlineData(EnumData.SqlType.Oracle)]
		public void SelectWritesValues(EnumData.SqlType db)
		{
			new Mapping(db).SelectSQL(WhereId(),out sql);
			// name is assigned but is not a where column, so it takes no part in the condition.
			Assert.Equal("SELECT * FROM [users]  Where 1=1  and id=7",sql);
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer,"@","Int")]
		[InlineData(EnumData.SqlType.Oracle,":","Int32")]
		public void SelectWithParameters(EnumData.SqlType db,string mark,string intType)
		{
			new Mapping(db).SelectSQL(WhereId(),out sql,out paras);
			Assert.Equal("SELECT * FROM [users]  Where 1=1  and id=@id ".Replace("@",mark),sql);
			Params.Equal(paras,mark+"id",intType,7);
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer)]
		[InlineData(EnumData.SqlType.Oracle)]
		public void DeleteWritesValues(EnumData.SqlType db)
		{
			new Mapping(db).DeleteSQL(WhereId(),out sql);
			Assert.Equal("DELETE FROM [users]  Where 1=1  and id=7",sql);
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer,"@","Int")]
		[InlineData(EnumData.SqlType.Oracle,":","Int32")]
		public void DeleteWithParameters(EnumData.SqlType db,string mark,string intType)
		{
			new Mapping(db).DeleteSQL(WhereId(),out sql,out paras);
			Assert.Equal("DELETE FROM [users]  Where 1=1  and id=@id ".Replace("@",mark),sql);
			Params.Equal(paras,mark+"id",intType,7);
		}
	}
}
