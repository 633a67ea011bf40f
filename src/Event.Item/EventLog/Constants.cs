/*
 * Defines the table name and the column names that the EventLog item's ItemAttribute and
 * FieldAttribute markers refer to.
 */
using System.Runtime.CompilerServices;

namespace PELDEBEX.ServerCluster.Event.EventLog
{
	public class Constants
	{
		public const string EventLogTable = "EventLog";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Constants()
		{
		}

		/// <summary>
		/// Each value is the column name for one persisted EventLog member.
		/// </summary>
		public class EventLog
		{
			public const string UserId = "CVuserId";
			public const string Type = "CVtype";
			public const string MessageKey = "CVmessageKey";
			public const string ParamData = "CVparamData";

			[MethodImpl(MethodImplOptions.NoInlining)]
			public EventLog()
			{
			}
		}
	}
}
