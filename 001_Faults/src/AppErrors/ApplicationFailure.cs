using System;

namespace AppErrors
{
	[Serializable]
	public class ApplicationFailure : ApplicationException
	{
		/// <summary>
		/// Deserialization calls this constructor when the exception crosses processes or app
		/// domains; without it, rebuilding fails.
		/// </summary>
		protected ApplicationFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		public ApplicationFailure()
		{
		}

		public ApplicationFailure(string msg)
			: base(msg)
		{
		}

		public ApplicationFailure(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
