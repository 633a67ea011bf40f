/*
 * Gives a class an item name that can be read through reflection, and EventLog carries the name
 * "EventLog". It applies to classes only and, by default, once per class.
 */
using System;
using System.Runtime.CompilerServices;

namespace PELDEBEX.ServerCluster.Common
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ItemAttribute : Attribute
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ItemAttribute(string name)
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
	}
}
