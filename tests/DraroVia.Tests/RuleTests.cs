/*
 * Checks the rules behind the statements on both databases: which columns an insert or update
 * writes, how null and quotes are written, and when a long string switches the parameter type.
 */
using System;
using System.Collections;
using System.Data;
using Xunit;

namespace DraroVia.Tests
{
	/// <summary>
	/// 各种语句所依赖的规则，两种数据库各走一遍
	/// </summary>
	public class RuleTests
	{
		[Class("notes")]
		public class Note
		{
			[Property("id","10",DbType.Int32,false)]
			public iInt Id{get;set;}=new iInt();
			[Property("body","8000",DbType.String,true)]
			public iString Body{get;set;}=new iString();
			[Property("due","8",DbType.DateTime,true)]
			public iDateTime Due{get;set;}=new iDateTime();
		}

		string sql;
		ArrayList paras;

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer)]
		[InlineData(EnumData.SqlType.Oracle)]
		public void OnlyFlaggedColumnsAreWritten(EnumData.SqlType db)
		{
			Note note=new Note();
			note.Id.Num=1;
			note.Id.IsWhere=true;
			// id is a where column and due holds this particular date; the test expects both to be
			// left out of the insert, in the text and in the parameter list.
			note.Due.Num=new DateTime(1899,12,31);
			note.Body.Num="x";
			Mapping mapping=new Mapping(db);
			mapping.InsertSQL(note,out sql);
			Assert.Equal(" insert into [notes](body) values('x')",sql);
			mapping.InsertSQL(note,out sql,out paras);
			Assert.Single(paras);
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer,"@")]
		[InlineData(EnumData.SqlType.Oracle,":")]
		public void UpdateSplitsSetFromWhereAndLeavesOutBoth(EnumData.SqlType db,string mark)
		{
			Note note=new Note();
			note.Id.Num=1;
			note.Id.IsWhere=true;
			note.Body.Num="x";
			// IsWhere is set before Num here, and due is expected in neither the set clause nor
			// the where clause.
			note.Due.IsWhere=true;
			note.Due.Num=new DateTime(2026,1,1);
			Mapping mapping=new Mapping(db);
			mapping.UpdateSQL(note,out sql);
			Assert.Equal(" update [notes] set body='x' Where 1=1  and id=1 ",sql);
			mapping.UpdateSQL(note,out sql,out paras);
			Assert.Equal(" update [notes] set body=@body Where 1=1  and id=@id  ".Replace("@",mark),sql);
			// There are two parameters, id and body; due contributes none.
			Assert.Equal(2,paras.Count);
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer)]
		[InlineData(EnumData.SqlType.Oracle)]
		public void NullStringIsNullInTextAndDBNullInParameter(EnumData.SqlType db)
		{
			Note note=new Note();
			// An explicitly assigned null is still written: NULL in the text and DBNull.Value as
			// the parameter value, while the unassigned id stays out.
			note.Body.Num=null;
			Mapping mapping=new Mapping(db);
			mapping.InsertSQL(note,out sql);
			Assert.Equal(" insert into [notes](body) values(NULL)",sql);
			mapping.InsertSQL(note,out sql,out paras);
			Assert.Equal(DBNull.Value,((IDataParameter)paras[0]).Value);
			note.Body.IsWhere=true;
			mapping.SelectSQL(note,out sql);
			// As a condition, null is written as IS NULL, not as an equality.
			Assert.Equal("SELECT * FROM [notes]  Where 1=1  and body IS NULL",sql);
			mapping.DeleteSQL(note,out sql);
			Assert.Equal("DELETE FROM [notes]  Where 1=1  and body IS NULL",sql);
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer)]
		[InlineData(EnumData.SqlType.Oracle)]
		public void QuoteInStringIsDoubled(EnumData.SqlType db)
		{
			Note note=new Note();
			note.Body.Num="O'Brien";
			Mapping mapping=new Mapping(db);
			mapping.InsertSQL(note,out sql);
			// A single quote inside the value is doubled, in insert values and in where conditions
			// alike.
			Assert.Equal(" insert into [notes](body) values('O''Brien')",sql);
			note.Body.IsWhere=true;
			mapping.SelectSQL(note,out sql);
			Assert.Equal("SELECT * FROM [notes]  Where 1=1  and body='O''Brien'",sql);
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer,4000,"NVarChar")]
		[InlineData(EnumData.SqlType.SqlServer,4001,"NText")]
		[InlineData(EnumData.SqlType.Oracle,4000,"NVarChar")]
		[InlineData(EnumData.SqlType.Oracle,4001,"NClob")]
		public void LongStringChangesParameterType(EnumData.SqlType db,int length,string type)
		{
			Note note=new Note();
			// The value's length decides the type: 4000 characters stay NVarChar, while 4001
			// become NText on SQL Server or NClob on Oracle, whatever the declared column length
			// of 8000.
			note.Body.Num=new string('a',length);
			new Mapping(db).InsertSQL(note,out sql,out paras);
			Assert.Equal(type,Params.TypeOf(paras[0]));
		}
	}
}
