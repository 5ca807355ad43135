/*
 * Log levels stored in a byte, from None at 0 through Info at 4.
 */
using System;

namespace Utility
{
	public enum LogLevel : byte
	{
		None,
		Exception,
		Error,
		Warning,
		Info
	}
}
