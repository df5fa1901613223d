/*
 * Holds a float with an assigned flag and a where marker; any Num assignment sets Flag, setting
 * IsWhere true clears it, and Flag can also be set directly.
 */
using System;

namespace DraroVia
{
	/// <summary>
	/// Float类型数据，该类型对应SQLSERVER中过float类型
	/// </summary>
	[Serializable]
	public class iFloat
	{
		//是否有赋值
		private bool flag=false;
		//是否用于Where条件
		private bool isWhere=false;
		//参考的数据
		private float num=0;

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

		public float Num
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
