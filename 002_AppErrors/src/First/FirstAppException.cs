namespace App.Errors.First 
{
	/// <summary> 权限配置文件丢失异常。</summary>
	[System.Serializable]
	public class FirstAppException : App.Errors.Core.AppErrorBase
	{
		/// <summary>
		/// Deserialization constructor. The formatter calls it to rebuild this exception from
		/// stored data, and it chains to the base so inherited fields are restored.
		/// </summary>
		protected FirstAppException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary> 初始化权限配置文件丢失异常类的实例。</summary>
		public FirstAppException() : base(){} 
		/// <summary> 使用指定的错误信息初始化权限配置文件丢失异常类的实例。</summary>
		/// <param name="message">System.String 解释异常原因的错误信息。 </param>
		public FirstAppException(string message) : base(message){}
		/// <summary> 使用指定错误信息和对作为此异常原因的内部异常的引用来初始化权限配置文件丢失异常类的实例。</summary>
		/// <param name="message">解释异常原因的错误信息。</param>
		/// <param name="exception">导致当前异常的异常。如果 exception 参数不是空引用，则在处理内部异常的 catch 块中引发当前异常。</param>
		public FirstAppException(string message, System.Exception exception) : base(message, exception){}
	}
}
