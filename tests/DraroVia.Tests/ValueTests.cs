/*
 * Checks the literal text and parameter types for GUID, bool, binary, object, fixed string,
 * decimal and wide integer columns on both databases. Each test runs under the de-DE culture,
 * which the constructor sets and Dispose restores; xUnit calls Dispose after each test. Any number
 * or date text that depends on the culture would therefore show up as a mismatch.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Xunit;

namespace DraroVia.Tests
{
	/// <summary>
	/// 各类型的值在文本中的写法与参数类型，在逗号作小数点、日在月前的区域下运行
	/// </summary>
	public class ValueTests : IDisposable
	{
		[Class("items")]
		public class Item
		{
			[Property("id","10",DbType.Int32,false)]
			public iInt Id{get;set;}=new iInt();
			[Property("uid","36",DbType.Guid,true)]
			public iObject Uid{get;set;}=new iObject();
			[Property("active","1",DbType.Boolean,true)]
			public iBool Active{get;set;}=new iBool();
			[Property("data","2",DbType.Binary,true)]
			public iObject Data{get;set;}=new iObject();
			[Property("note","50",DbType.Object,true)]
			public iObject Note{get;set;}=new iObject();
			[Property("code","3",DbType.AnsiStringFixedLength,true)]
			public iString Code{get;set;}=new iString();
			[Property("price","18",DbType.Decimal,true)]
			public iDecimal Price{get;set;}=new iDecimal();
			[Property("big","20",DbType.Int64,true)]
			public iLong Big{get;set;}=new iLong();
			[Property("small","5",DbType.UInt16,true)]
			public iUshort Small{get;set;}=new iUshort();
			[Property("mid","10",DbType.UInt32,true)]
			public iUint Mid{get;set;}=new iUint();
		}

		const string guid="0f8fad5b-d9cb-469f-a165-70867728950e";
		readonly CultureInfo culture=CultureInfo.CurrentCulture;
		string sql;
		ArrayList paras;

		public ValueTests()
		{
			CultureInfo.CurrentCulture=new CultureInfo("de-DE");
		}

		public void Dispose()
		{
			CultureInfo.CurrentCulture=culture;
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer,"0x0A0B","NULL")]
		[InlineData(EnumData.SqlType.Oracle,"'0A0B'","''")]
		public void LiteralValuesAreWrittenAsSql(EnumData.SqlType db,string data,string nullGuid)
		{
			Item item=new Item();
			item.Uid.Num=new Guid(guid);
			item.Active.Num=true;
			item.Data.Num=new byte[]{10,11};
			item.Note.Num="O'Brien";
			item.Code.Num="A'B";
			item.Price.Num=1.5m;
			Mapping mapping=new Mapping(db);
			mapping.InsertSQL(item,out sql);
			// The decimal appears as 1.5 despite the comma culture. Bytes 10 and 11 become hex,
			// true becomes 1, and quotes are doubled in both the object and the fixed string;
			// unassigned columns are left out.
			Assert.Equal(" insert into [items](uid,active,data,note,code,price) values('"+guid+"',1,"+data+",'O''Brien','A''B',1.5)",sql);
			item.Id.IsWhere=true;
			item.Uid.Num=null;
			mapping.UpdateSQL(item,out sql);
			// id was never assigned, yet as a where column it is written with its default 0. The
			// cleared GUID is NULL on SQL Server but an empty quoted string on Oracle.
			Assert.Equal(" update [items] set uid="+nullGuid+",active=1,data="+data+",note='O''Brien',code='A''B',price=1.5 Where 1=1  and id=0 ",sql);
		}

		[Fact]
		public void SqlServerDateTextIsTheSameInEveryCulture()
		{
			RuleTests.Note note=new RuleTests.Note();
			note.Due.Num=new DateTime(2026,12,14,10,30,0,250);
			// The parameterless Mapping is expected to produce SQL Server text, and the 250
			// milliseconds appear as three fraction digits.
			new Mapping().InsertSQL(note,out sql);
			Assert.Equal(" insert into [notes](due) values('2026-12-14T10:30:00.250')",sql);
		}

		[Theory]
		[InlineData(EnumData.SqlType.SqlServer,"UniqueIdentifier BigInt Int BigInt","UniqueIdentifier BigInt BigInt")]
		[InlineData(EnumData.SqlType.Oracle,"VarChar Number UInt16 UInt32","VarChar Number UInt32")]
		public void ParametersHoldTheWholeValue(EnumData.SqlType db,string whereTypes,string setTypes)
		{
			Item item=new Item();
			item.Uid.Num=new Guid(guid);
			// These values exceed Int32, and 40000 below exceeds Int16, so each parameter type
			// must be wide enough. On SQL Server, UInt16 maps to Int and UInt32 to BigInt, while
			// Oracle keeps UInt16 and UInt32.
			item.Big.Num=5000000000;
			item.Mid.Num=3000000000;
			Mapping mapping=new Mapping(db);
			mapping.InsertSQL(item,out sql,out paras);
			Assert.Equal(setTypes,Params.Types(paras));
			mapping.UpdateSQL(item,out sql,out paras);
			Assert.Equal(setTypes,Params.Types(paras));
			item.Uid.IsWhere=true;
			item.Big.IsWhere=true;
			item.Small.Num=40000;
			item.Small.IsWhere=true;
			item.Mid.IsWhere=true;
			mapping.DeleteSQL(item,out sql,out paras);
			Assert.Equal(whereTypes,Params.Types(paras));
			mapping.SelectSQL(item,out sql,out paras);
			Assert.Equal(whereTypes,Params.Types(paras));
			// Every assigned column is now a where column, so the update list holds only condition
			// parameters.
			mapping.UpdateSQL(item,out sql,out paras);
			Assert.Equal(whereTypes,Params.Types(paras));
		}
	}
}
