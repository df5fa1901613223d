/*
 * Holds a decimal with an assigned flag and a where marker; assigning Num, even 0, sets Flag.
 */
using System;

namespace DraroVia
{
	/// <summary>
	/// Decimal类型，该类型对SQLSERVER来说是数值类型
	/// </summary>
	[Serializable]
	public class iDecimal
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
		private decimal num=0;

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
				// Turning IsWhere on resets Flag even after Num was set; turning it off leaves
				// Flag as it is.
				if(value)flag=false;
				this.isWhere=value;
			}
		}

		public decimal Num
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
