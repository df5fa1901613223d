/*
 * Holds a ulong; Flag has no setter, so only a Num assignment sets it and only IsWhere true clears
 * it.
 */
using System;

namespace DraroVia
{
	/// <summary>
	/// ulong类型，该类型对SQLSERVER来说是无符号纯整数
	/// </summary>
	[Serializable]
	public class iUlong
	{
		//是否有赋值
		private bool flag=false;
		//是否用于Where条件
		private bool isWhere=false;
		//参考的数据
		private ulong num=0;

		public iUlong()
		{
		}

		public bool Flag
		{
			get {return flag;}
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

		public ulong Num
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
