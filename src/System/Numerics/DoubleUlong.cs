/*
 * Both fields start at offset 0, so a double and its raw 64-bit ulong pattern share the same
 * storage.
 */
using System.Runtime.InteropServices;

namespace System.Numerics
{
	[StructLayout(LayoutKind.Explicit)]
	internal struct DoubleUlong
	{
		[FieldOffset(0)]
		public double dbl;

		[FieldOffset(0)]
		public ulong uu;
	}
}
