/*
 * Holds a message kind, a content-type string and a content string in a serializable object. Its
 * properties only get and set their backing fields, with no checks, so content and content type
 * can be null.
 */
using System;
using System.Runtime.CompilerServices;

namespace PELDEBEX.ServerCluster.Event
{
	[Serializable]
	public class ClientEventArgs
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ClientEventArgs()
		{
		}

		/// <summary>
		/// Until MessageType is set, it holds the enum's zero value, FileTransferReceive.
		/// </summary>
		private MessageType m_messageType;

        public MessageType MessageType
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
			{
				return m_messageType;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
			{
				m_messageType = value;
			}
		}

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

		private string m_content;

        public string Content
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
			{
				return m_content;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
			{
				m_content = value;
			}
		}
	}
}
