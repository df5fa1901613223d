using System;

namespace DraroVia
{
	/// <summary>
	/// 字符串对象
	/// </summary>
	[Serializable]
	public class iString
	{
		//是否有赋值
		private bool flag=false;
		//是否用于Where条件
		private bool isWhere=false;
		//参考的数据
		private string num;
		/// <summary>
		/// 是否为空
		/// </summary>
		public bool Flag
		{
			get {return flag;}
			set {flag=value;}
		}
		/// <summary>
		/// 字符串值
		/// </summary>
		public string Num
		{
			get{return num;}
			set
			{
				// Null and empty strings both mark the value as assigned. Num is null until the
				// first assignment.
				this.num=value;
				flag=true;
			}
		}
		/// <summary>
		/// 是否用于条件
		/// </summary>
		public bool IsWhere
		{
			get{return isWhere;}
			set
			{
				if(value)flag=false;
				this.isWhere=value;
			}
		}
	}
}
