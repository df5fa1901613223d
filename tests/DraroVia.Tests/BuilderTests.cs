/*
 * Creates the SQL Server and Oracle builders by reflection for table t and checks that the same
 * column items produce identical insert, update, select and delete text from both.
 */
using System;
using DraroVia.Oracle;
using DraroVia.SqlServer;
using Xunit;

namespace DraroVia.Tests
{
	public class BuilderTests
	{
		[Theory]
		[InlineData(typeof(SqlBulderSql))]
		[InlineData(typeof(SqlBulderOra))]
		public void BuildsEachStatementFromItems(Type builderType)
		{
			dynamic builder=Activator.CreateInstance(builderType,"t");
			// Column names are trimmed, and values are passed in as ready SQL literals; a null
			// where value becomes IS NULL.
			builder.AddItem(" a ","1");
			builder.AddItem("b","'x'");
			builder.AddWhereItem("id","5");
			builder.AddWhereItem("c",null);
			Assert.Equal(" insert into [t](a,b) values(1,'x')",builder.GetSql_Insert());
			// Spacing is matched exactly, including the extra spaces before the appended condition
			// in the update.
			Assert.Equal(" update [t] set a=1,b='x' Where 1=1  and id=5 and c IS NULL   and d=2",builder.GetSql_Update(" and d=2"));
			Assert.Equal("SELECT * FROM [t]  Where 1=1  and id=5 and c IS NULL and d=2",builder.GetSql_Select(" and d=2"));
			Assert.Equal("DELETE FROM [t]  Where 1=1  and id=5 and c IS NULL and d=2",builder.GetSql_Delete(" and d=2"));
		}
	}
}
