/*
 * Builds one Mapping without a database type and switches its sqlType field between calls. Each
 * call follows the current setting, for both the placeholder prefix and the provider parameter
 * class.
 */
using System.Collections;
using System.Data;
using Xunit;

namespace DraroVia.Tests
{
	public class SqlTypeTests
	{
		[Class("users")]
		public class User
		{
			[Property("name","50",DbType.String,true)]
			public iString Name{get;set;}=new iString();
		}

		[Fact]
		public void SettingSqlTypeChangesTheDatabase()
		{
			User user=new User();
			user.Name.Num="Ann";
			string sql;
			ArrayList paras;
			Mapping mapping=new Mapping();
			mapping.sqlType=EnumData.SqlType.Oracle;
			mapping.InsertSQL(user,out sql,out paras);
			// The table name keeps its brackets for Oracle as well.
			Assert.Equal(" insert into [users](name) values(:name)",sql);
			Params.Equal(paras,":name","NVarChar","Ann");
			Assert.IsType<System.Data.OracleClient.OracleParameter>(paras[0]);
			// The same mapping object is reused, and only the field changes.
			mapping.sqlType=EnumData.SqlType.SqlServer;
			mapping.InsertSQL(user,out sql,out paras);
			Assert.Equal(" insert into [users](name) values(@name)",sql);
			Assert.IsType<System.Data.SqlClient.SqlParameter>(paras[0]);
		}
	}
}
