/*
 * Carries one message with its sender, session, target lists, kind, content, and retry and
 * handling state as a serializable object. Only ContentType is a property; the other members are
 * public fields. The three target lists are null until they are assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace PELDEBEX.ServerCluster.Event
{
	[Serializable]
	public class MessageEventArgs
	{
		public Guid FromUserId;

		public Guid FromContactId;

		public Guid SessionId;

		public IList<Guid> ToContactIds;

		public IList<Guid> ToUserIds;

		public IList<Guid> ToSessionIds;

		public MessageType MessageType;

		public string MessageContent;

		/// <summary>
		/// TryTimes starts at 0, and LastTryTime holds the default DateTime until it is set.
		/// </summary>
		public int TryTimes;

		public DateTime CreateTime;

		public DateTime LastTryTime;

		public MessageServerMessageHandleType HandleType;

		private string m_contentType;

        public string ContentType
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
			{
				return m_contentType;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
			{
				m_contentType = value;
			}
		}
	}
}
