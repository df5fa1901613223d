/*
 * Holds any object; Flag has no setter, and assigning Num sets it even when the assigned value is
 * null.
 */
using System;

namespace DraroVia
{
	/// <summary>
	/// Object对象
	/// </summary>
	[Serializable]
	public class iObject
	{
		//是否有赋值
		private bool flag=false;
		//是否用于Where条件
		private bool isWhere=false;
		//参考的数据
		private object num=null;

		public iObject()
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

		public object Num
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
