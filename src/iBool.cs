/*
 * Holds a bool with an assigned flag and a where marker. Assigning Num sets Flag, while setting
 * IsWhere to true clears it, so Num must be set after IsWhere to keep Flag true.
 */
using System;
using System.Data.SqlTypes;
namespace DraroVia
{
	/// <summary>
	/// Bool对象，对应SQLServer中的bool类型
	/// </summary>
	[Serializable]
	public class iBool
	{
		//是否有赋值
		private bool flag=false;
		//是否用于Where条件
		private bool isWhere=false;
		//参考的数据
		private bool num=false;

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

		public bool Num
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
