using System;

namespace DraroVia
{
	/// <summary>
	/// 无符号字节类型BYTE
	/// </summary>
	[Serializable]
	public class iByte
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
		private byte num=0;

		public bool Flag
		{
			get{return flag;}
			set {flag=value;}
		}

		public bool IsWhere
		{
			get{return isWhere;}
			set
			{
				if(value)flag=false;
				this.isWhere=value;
			}
		}

		public byte Num
		{
			get{return num;}
			set
			{
				// Any assignment counts as set, including 0, which equals the default.
				this.num=value;
				flag=true;
			}
		}
	}
}
