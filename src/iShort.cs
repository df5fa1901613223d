/*
 * Holds a short; Flag is read-only, becoming true on any Num assignment and false only when
 * IsWhere is set true.
 */
using System;

namespace DraroVia
{
	/// <summary>
	/// short类型，该类型对SQLSERVER来说是小整数类型
	/// </summary>
	[Serializable]
	public class iShort
	{
		//是否有赋值
		private bool flag=false;
		//是否用于Where条件
		private bool isWhere=false;
		//参考的数据
		private short num=0;
		
	
		public iShort()
		{
		}

		public bool Flag{get{return flag;}}

		public bool IsWhere
		{
			get{return isWhere;}
			set
			{
				if(value)flag=false;
				this.isWhere=value;
			}
		}

		public short Num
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
