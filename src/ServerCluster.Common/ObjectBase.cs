/*
 * Abstract base holding an id, version, timestamp and removal flag. It only stores values: each
 * property reads and writes its backing field with no checks.
 */
using System;
using System.Runtime.CompilerServices;

namespace PELDEBEX.ServerCluster.Common
{
	[Serializable]
	public abstract class ObjectBase<T>
	{
		#region constructor

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected ObjectBase()
		{
		}

		#endregion

		#region Properties

		private Guid m_id;

		public Guid Id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_id = value;
			}
		}

		/// <summary>
		/// Version is a 16-bit unsigned value, so it ranges from 0 to 65535.
		/// </summary>
		private UInt16 m_version;

		public UInt16 Version
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_version;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_version = value;
			}
		}

		/// <summary>
		/// The DateTime is kept with its Kind, and nothing here converts it to UTC.
		/// </summary>
		private DateTime m_timestamp;

		public DateTime Timestamp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_timestamp;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_timestamp = value;
			}
		}

		private bool m_isRemoved;

		public bool IsRemoved
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_isRemoved;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_isRemoved = value;
			}
		}

		#endregion
	}
}
