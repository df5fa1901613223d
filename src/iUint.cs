using System;

namespace DraroVia
{
	/// <summary>
	/// Uint类，该类型对应SQLSERVER无符号整数
	/// </summary>
	[Serializable]
	public class iUint
	{
		/// <summary>
		/// 是否赋值
		/// </summary>
		private bool flag=false;
		/// <summary>
		/// 是否用于Where语句
		/// </summary>
		private bool isWhere=false;
		/// <summary>
		/// 字段值或者参数
		/// </summary>
		private uint num=0;
		/// <summary>
		/// 是否有值
		/// </summary>
		public bool Flag
		{
			get {return flag;}
			set {flag=value;}
		}
		/// <summary>
		/// 是否用于WHERE条件
		/// </summary>
		public bool IsWhere
		{
			get{return isWhere;}
			set
			{
				// Setting this true clears Flag whatever Num holds. Flag can still be set directly
				// or by assigning Num.
				if(value)flag=false;
				this.isWhere=value;
			}
		}
		/// <summary>
		/// 值
		/// </summary>
		public uint Num
		{
			get{return num;}
			set
			{
				this.num=value;
				flag=true;
			}
		}
	}
}
