namespace DraroVia
{
	/// <summary>
	/// 枚举类
	/// </summary>
	public class EnumData
	{
		/// <summary>
		/// 默认构造函数
		/// </summary>
		public EnumData()
		{
		}
		/// <summary>
		/// Sql类型
		/// </summary>
		public enum SqlType
		{
			/// <summary>
			/// SQLServer
			/// </summary>
			SqlServer,
			/// <summary>
			/// Oracle
			/// </summary>
			Oracle
		}
	}
}
