/*
 * Holds a ushort; Flag is read-only, becoming true whenever Num is assigned and false again only
 * when IsWhere is set true.
 */
using System;

namespace DraroVia
{
	/// <summary>
	/// ushort类型，该类型对SQLSERVER来说是无符号纯整数
	/// </summary>
	[Serializable]
	public class iUshort
	{
		//是否有赋值
		private bool flag=false;
		//是否用于Where条件
		private bool isWhere=false;
		//参考的数据
		private ushort num=0;

		public iUshort()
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

		public ushort Num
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
