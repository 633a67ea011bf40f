/*
 * Adds Guid, DateTime and null-aware string writes whose layout CustomBinaryReader reads back.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace PELDEBEX.Library.CommonLibrary
{
	public class CustomBinaryWriter : BinaryWriter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CustomBinaryWriter(Stream output) : base(output)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(Guid value)
		{
			// Emits the 16 bytes without a length prefix, as ReadGuid expects.
			Write(value.ToByteArray());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(DateTime value)
		{
			Write(value.ToBinary());
		}

		// A flag before the text tells a null string from an empty one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Write(string value)
		{
			Write(value != null);
			if (value != null)
			{
				// The base call is needed here, because an unqualified Write(value) would call
				// this override again.
				base.Write(value);
			}
		}
	}
}
