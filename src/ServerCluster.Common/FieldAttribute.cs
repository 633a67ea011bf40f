/*
 * Marks a property or field with a storage field name and an IsUser flag; the tests read both back
 * from EventLog by reflection.
 */
using System;
using System.Runtime.CompilerServices;

namespace PELDEBEX.ServerCluster.Common
{
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class FieldAttribute : Attribute
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FieldAttribute(string name)
		{
			m_name = name;
		}

		private string m_name;

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_name = value;
			}
		}

		/// <summary>
		/// This stays false unless it is set as a named argument where the attribute is applied.
		/// </summary>
		private bool m_isUser;

		public bool IsUser
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_isUser;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_isUser = value;
			}
		}
	}
}
