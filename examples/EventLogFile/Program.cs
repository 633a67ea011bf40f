/*
 * Writes one event log entry per command-line triple to a binary file, then reads the file back
 * and prints each entry. The writing block closes before the file is reopened, so all written data
 * is flushed first.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using PELDEBEX.Library.CommonLibrary;
using PELDEBEX.ServerCluster.Event.EventLog;

namespace PELDEBEX.ServerCluster.Examples
{
	// Usage: EventLogFile FILE TYPE KEY PARAMS [TYPE KEY PARAMS ...]
	public class Program
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Main(string[] args)
		{
			using (FileStream file = File.Create(args[0]))
			using (CustomBinaryWriter writer = new CustomBinaryWriter(file))
			{
				// A trailing group of fewer than three arguments is ignored: with six arguments,
				// only one entry is written.
				for (int i = 1; i + 2 < args.Length; i += 3)
				{
					EventLog entry = new EventLog();
					entry.Id = Guid.NewGuid();
					entry.Version = 1;
					entry.Timestamp = DateTime.Now;
					entry.UserId = Guid.NewGuid();
					entry.Type = Enum.Parse<EventLogType>(args[i]);
					entry.MessageKey = args[i + 1];
					entry.ParamData = args[i + 2];
					entry.WriteDataTo(writer);
				}
			}

			using (FileStream file = File.OpenRead(args[0]))
			using (CustomBinaryReader reader = new CustomBinaryReader(file))
			{
				while (file.Position < file.Length)
				{
					EventLog entry = new EventLog();
					entry.SetDataFrom(reader);
					Console.WriteLine("{0} {1} {2} {3}", entry.UID, entry.Type, entry.MessageKey, entry.ParamData);
				}
			}
		}
	}
}
