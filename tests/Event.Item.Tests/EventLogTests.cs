/*
 * Checks that EventLog entries survive a binary round trip through CustomBinaryWriter and
 * CustomBinaryReader, and that its storage attributes carry the expected names and flags. NewEntry
 * builds fully populated entries with random ids, so each test compares against the object it
 * wrote rather than fixed values.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using PELDEBEX.Library.CommonLibrary;
using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Event.EventLog;
using Xunit;

namespace PELDEBEX.ServerCluster.Tests
{
	public class EventLogTests
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EventLog NewEntry(EventLogType type, bool isRemoved, string messageKey, string paramData)
		{
			EventLog entry = new EventLog();
			entry.Id = Guid.NewGuid();
			entry.Version = 3;
			entry.Timestamp = DateTime.Now;
			entry.IsRemoved = isRemoved;
			entry.Type = type;
			entry.UserId = Guid.NewGuid();
			entry.MessageKey = messageKey;
			entry.ParamData = paramData;
			return entry;
		}

		[Fact]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void EntriesWrittenToOneStreamReadBackIntact()
		{
			// The second entry has an empty key and null params, so the round trip must keep null
			// and empty apart. The first entry has IsRemoved set, so both flag values get tested.
			EventLog[] written = { NewEntry(EventLogType.Task, true, "task.done", "{\"id\":7}"), NewEntry(EventLogType.Opportunity, false, "", null) };
			MemoryStream stream = new MemoryStream();
			CustomBinaryWriter writer = new CustomBinaryWriter(stream);
			foreach (EventLog entry in written)
			{
				entry.WriteDataTo(writer);
			}
			// Rewinding is required, because the reader would otherwise start at the end of the
			// stream.
			stream.Position = 0;
			CustomBinaryReader reader = new CustomBinaryReader(stream);
			foreach (EventLog entry in written)
			{
				EventLog read = new EventLog();
				read.SetDataFrom(reader);
				Assert.Equal(entry.Id, read.Id);
				Assert.Equal(entry.Version, read.Version);
				Assert.Equal(entry.Timestamp, read.Timestamp);
				// A Local Kind after reading shows the timestamp kept its kind through the stream.
				Assert.Equal(DateTimeKind.Local, read.Timestamp.Kind);
				Assert.Equal(entry.IsRemoved, read.IsRemoved);
				Assert.Equal(entry.Type, read.Type);
				Assert.Equal(entry.UserId, read.UserId);
				Assert.Equal(entry.MessageKey, read.MessageKey);
				Assert.Equal(entry.ParamData, read.ParamData);
				IGenericItem item = read;
				Assert.Equal(entry.MessageKey, item.BinaryFileFriendlyName);
				Assert.Equal(entry.Id, item.ItemId);
				Assert.Equal(entry.Timestamp, item.ItemTimestamp);
				Assert.Equal(entry.Id.ToString(), read.UID);
			}
			// Ending exactly at the stream's length shows the reads consumed every written byte
			// and no more.
			Assert.Equal(stream.Length, stream.Position);
		}

		[Fact]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StorageMappingIsReadFromAttributes()
		{
			Type type = typeof(EventLog);
			Assert.Equal("EventLog", type.GetCustomAttribute<ItemAttribute>().Name);
			Assert.Equal(10, type.GetCustomAttribute<BinaryClassTypeAttribute>().ClassType);
			FieldAttribute user = type.GetProperty("UserId").GetCustomAttribute<FieldAttribute>();
			// m_type is a private instance field, so GetField needs the NonPublic and Instance
			// flags to find it.
			FieldAttribute kind = type.GetField("m_type", BindingFlags.Instance | BindingFlags.NonPublic).GetCustomAttribute<FieldAttribute>();
			FieldAttribute key = type.GetProperty("MessageKey").GetCustomAttribute<FieldAttribute>();
			FieldAttribute data = type.GetProperty("ParamData").GetCustomAttribute<FieldAttribute>();
			Assert.Equal(Constants.EventLog.UserId, user.Name);
			Assert.Equal(Constants.EventLog.Type, kind.Name);
			Assert.Equal(Constants.EventLog.MessageKey, key.Name);
			Assert.Equal(Constants.EventLog.ParamData, data.Name);
			Assert.True(user.IsUser);
			Assert.False(kind.IsUser || key.IsUser || data.IsUser);
		}
	}
}
