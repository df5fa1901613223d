/*
 * Holds an sbyte with an assigned flag; Num sets Flag, IsWhere true clears it, and Flag also has a
 * public setter for direct changes.
 */
using System;

namespace DraroVia
{
	/// <summary>
	/// 有符号字节类型SBYTE
	/// </summary>
	[Serializable]
	public class iSbyte
	{
		//是否有赋值
		private bool flag=false;
		//是否用于Where条件
		private bool isWhere=false;
		//参考的数据
		private sbyte num=0;

		public iSbyte()
		{
		}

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
				if(value)flag=false;
				this.isWhere=value;
			}
		}

		public sbyte Num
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
