namespace App.Errors.Core 
{
	/// <summary> 程序运行时验证权限时产生的错误。 </summary>
	[System.Serializable]
	public class AppErrorBase : System.ApplicationException
	{
		/// <summary>
		/// Subclasses chain their deserialization constructors here. This one passes info and
		/// context on to ApplicationException, which restores the message and inner exception.
		/// </summary>
		protected AppErrorBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary> 初始化应用程序授权引发的异常类的实例。</summary>
		public AppErrorBase() : base(){} 
		/// <summary> 使用指定的错误信息初始化应用程序授权引发的异常类的实例。</summary>
		/// <param name="msg">System.String 解释异常原因的信息。</param>
		public AppErrorBase(string msg) : base(msg){}
		/// <summary> 使用指定错误消息和对作为此异常原因的内部异常的引用来初始化应用程序授权引发的异常类的实例。</summary>
		/// <param name="innerException">导致当前异常的异常。如果 innerException 参数不是空引用，则在处理内部异常的 catch 块中引发当前异常。</param>
		/// <param name="message">解释异常原因的错误信息。</param>
		public AppErrorBase(string message, System.Exception innerException) : base(message, innerException){}
	}
}
