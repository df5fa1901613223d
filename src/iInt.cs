using System;

namespace DraroVia
{
	/// <summary>
	/// Int类，该类型对应SQLSERVER中过int类型
	/// </summary>
	[Serializable]
	public class iInt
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
		private int num=0;

		public bool Flag
		{
			get {return flag;}
			set {flag=value;}
		}

		public bool IsWhere
		{
			get{return isWhere;}
			set
			{
				// Order matters: Num then IsWhere=true leaves Flag false, while IsWhere=true then
				// Num leaves it true.
				if(value)flag=false;
				this.isWhere=value;
			}
		}

		public int Num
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
