using System;

namespace DraroVia
{
	/// <summary>
	/// 双精度类型包装类
	/// </summary>
	[Serializable]
	public class iDouble
	{
		private bool flag;
		private bool isWhere;
		private double num;

		/// <summary>
		/// 获取或设置一个值，该值指示该包装类是否包含有值
		/// </summary>
		public bool Flag
		{
			get{ return flag; }
			set{ flag = value; }
		}

		/// <summary>
		/// 获取或设置一个值，该值指示该实例是否要作为WHERE条件值使用。
		/// <para>设置为 true 时将清除 <see cref="Flag"/>。</para>
		/// </summary>
		public bool IsWhere
		{
			get{ return isWhere; }
			// Setting true clears Flag, and setting Num afterwards sets it again, so the order of
			// these two assignments decides the final Flag.
			set
			{
				if(value)
				{
					flag = false;
				}
				isWhere = value;
			}
		}

        /// <summary>
        /// 获取或设置一个值，该值指示双精度类型值
        /// </summary>
        public double Num
		{
			get{ return num; }
			// Any assignment, including 0, marks the wrapper as holding a value.
			set
			{ 
				num = value;
				flag = true;
			}
		}

	}
}
