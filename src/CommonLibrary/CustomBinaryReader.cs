/*
 * Reads the layout CustomBinaryWriter produces: raw 16-byte Guids, DateTimes as 64-bit ToBinary
 * values so their Kind survives, and strings behind a presence flag.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace PELDEBEX.Library.CommonLibrary
{
	public class CustomBinaryReader : BinaryReader
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CustomBinaryReader(Stream input) : base(input)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Guid ReadGuid()
		{
			return new Guid(ReadBytes(16));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DateTime ReadDateTime()
		{
			return DateTime.FromBinary(ReadInt64());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ReadString()
		{
			// A false flag yields null, and no further bytes are read.
			return ReadBoolean() ? base.ReadString() : null;
		}
	}
}
