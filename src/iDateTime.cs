using System;

namespace DraroVia
{
	/// <summary>
	/// DateTime类
	/// </summary>
	[Serializable]
	public class iDateTime
	{
		/// <summary>
		/// 该参数是否有值
		/// </summary>
		private bool flag=false;
		/// <summary>
		/// 是否为WHERE条件
		/// </summary>
		private bool isWhere=false;
		/// <summary>
		/// 参照的数据
		/// </summary>
		private DateTime num=new DateTime(1900,1,1);
		/// <summary>
		/// 是否有值
		/// </summary>
		public bool Flag
		{
			get {return flag;}
			set {flag=value;}
		}
		/// <summary>
		/// 该值
		/// </summary>
		public DateTime Num
		{
			get{return num;}
			set
			{
				//时间不早于19000101才标记为已赋值
				num=value;
				// Earlier dates are stored but leave Flag as it was. For example,
				// DateTime.MinValue keeps Flag false unless it was already true.
				if(num>=new DateTime(1900,01,01))
					flag=true;
			}
		}
		/// <summary>
		/// 是否为WHERE条件
		/// </summary>
		public bool IsWhere
		{
			get{return isWhere;}
			set
			{
				// Setting this true clears Flag, so a later Num assignment of 1900 or after is
				// needed to set it again.
				if(value)flag=false;
				this.isWhere=value;
			}
		}
	}
}
