/*
 * Reads a provider parameter's type name and compares parameter lists against flat name, type and
 * value triples.
 */
using System.Collections;
using System.Data.Common;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Xunit;

namespace DraroVia.Tests
{
	/// <summary>
	/// 按顺序比较参数的名称、类型与值
	/// </summary>
	static class Params
	{
		public static string TypeOf(object para)
		{
			SqlParameter sqlPara=para as SqlParameter;
			// Anything that is not a SqlParameter is cast to OracleParameter, so any other
			// parameter class throws InvalidCastException.
			return sqlPara!=null ? sqlPara.SqlDbType.ToString() : ((OracleParameter)para).OracleType.ToString();
		}

		/// <summary>
		/// 各参数的类型名，以空格分隔
		/// </summary>
		public static string Types(ArrayList paras)
		{
			string types="";
			foreach(object para in paras)
			{
				types+=" "+TypeOf(para);
			}
			// Trim drops the leading space before the first name; an empty list yields an empty
			// string.
			return types.Trim();
		}

		/// <param name="expected">每个参数依次为名称、类型名、值</param>
		public static void Equal(ArrayList actual,params object[] expected)
		{
			// The count is checked first, so a list of the wrong length fails before any triple is
			// compared.
			Assert.Equal(expected.Length/3,actual.Count);
			for(int i=0;i<actual.Count;i++)
			{
				DbParameter para=(DbParameter)actual[i];
				Assert.Equal(expected[3*i],para.ParameterName);
				Assert.Equal(expected[3*i+1],TypeOf(para));
				Assert.Equal(expected[3*i+2],para.Value);
			}
		}
	}
}
