/*
 * Prints the insert, update, select and delete statements built from one customer object, first
 * for SQL Server and then for Oracle. Each statement comes out twice: once with the values written
 * into the text, and once with placeholders plus a parameter list. After the inserts, the id is
 * switched to a where column, so the later statements filter on it. Print lists each parameter's
 * name, provider type and value.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using DraroVia;

namespace Example
{
	/// <summary>
	/// 客户表
	/// </summary>
	[Class("customer")]
	public class Customer
	{
		[Property("id","10",DbType.Int32,false)]
		public iInt Id{get;set;}=new iInt();
		[Property("name","50",DbType.String,true)]
		public iString Name{get;set;}=new iString();
		[Property("joined","8",DbType.DateTime,true)]
		public iDateTime Joined{get;set;}=new iDateTime();
	}

	class Program
	{
		static void Main()
		{
			foreach(EnumData.SqlType sqlType in new EnumData.SqlType[]{EnumData.SqlType.SqlServer,EnumData.SqlType.Oracle})
			{
				// A fresh customer is built on each pass, so the where flag set below does not
				// carry over into the next database's inserts.
				Customer customer=new Customer();
				customer.Id.Num=1;
				customer.Name.Num="Ann";
				customer.Joined.Num=new DateTime(2026,12,14);
				Mapping mapping=new Mapping(sqlType);
				string sql;
				ArrayList paras;
				Console.WriteLine("== "+sqlType);
				mapping.InsertSQL(customer,out sql);
				Console.WriteLine(sql);
				mapping.InsertSQL(customer,out sql,out paras);
				Print(sql,paras);
				//id作为条件，其余已赋值的字段被更新
				customer.Id.IsWhere=true;
				mapping.UpdateSQL(customer,out sql);
				Console.WriteLine(sql);
				mapping.UpdateSQL(customer,out sql,out paras);
				Print(sql,paras);
				mapping.SelectSQL(customer,out sql);
				Console.WriteLine(sql);
				mapping.SelectSQL(customer,out sql,out paras);
				Print(sql,paras);
				mapping.DeleteSQL(customer,out sql);
				Console.WriteLine(sql);
				mapping.DeleteSQL(customer,out sql,out paras);
				Print(sql,paras);
			}
		}

		static void Print(string sql,ArrayList paras)
		{
			Console.WriteLine(sql);
			foreach(IDataParameter para in paras)
			{
				// Any parameter that is not a SqlParameter is cast to OracleParameter, which
				// matches the two database types the loop covers.
				object type=para is SqlParameter ? (object)((SqlParameter)para).SqlDbType : ((OracleParameter)para).OracleType;
				Console.WriteLine("    "+para.ParameterName+" "+type+" = "+para.Value);
			}
		}
	}
}
