/*
 * Carries a ToolkitExceptionCode alongside the usual message and inner exception, so catch blocks
 * can branch on getErrorCode.
 */
using System;
using System.Runtime.Serialization;

namespace PMSToolkit
{
	/// <summary>
	/// Summary description for ToolkitException.
	/// </summary>
    internal class ToolkitException : ApplicationException
	{
		private ToolkitExceptionCode m_code;

		/// <summary>
		/// Private and throwing, so every instance has to be built through a constructor that takes
		/// a code.
		/// </summary>
		private ToolkitException()
		{
			throw new NotSupportedException();
		}

		public ToolkitException(ToolkitExceptionCode code, String message) : base(message)
		{
			m_code = code;
		}

		public ToolkitException(ToolkitExceptionCode code, String message, Exception inner) : base(message, inner)
		{
			m_code = code;
		}

        public ToolkitException(ToolkitExceptionCode code, SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			m_code = code;
		}

        public ToolkitExceptionCode getErrorCode()
		{
			return m_code;
		}
	}
}
