/*
 * Tags a class with an integer class type code that can be read back by reflection; the tests
 * expect EventLog to carry 10.
 */
using System;
using System.Runtime.CompilerServices;

namespace PELDEBEX.Library.CommonLibrary
{
	[AttributeUsage(AttributeTargets.Class)]
	public class BinaryClassTypeAttribute : Attribute
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BinaryClassTypeAttribute(int classType)
		{
			m_classType = classType;
		}

		private int m_classType;

		public int ClassType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_classType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_classType = value;
			}
		}
	}
}
