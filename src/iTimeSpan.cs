/*
 * Holds a TimeSpan starting at zero; assigning Num, zero included, sets Flag, and setting IsWhere
 * true clears it.
 */
using System;

namespace DraroVia
{
	/// <summary>
	/// TimeSpan类型
	/// </summary>
	[Serializable]
	public class iTimeSpan
	{
		//是否有赋值
		private bool flag=false;
		//是否用于Where条件
		private bool isWhere=false;
		//参考的数据
		private TimeSpan num=new TimeSpan(0,0,0,0,0);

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

		public TimeSpan Num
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
