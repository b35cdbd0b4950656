/*
 * Holds a top and a bottom vertex index, set directly or read from a native VertexPair through
 * Module1.evxv and Module1.evxu.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class VertexIndexPair
	{
		internal int m_Top;

		internal int m_Bottom;

		public VertexIndexPair(int iTop, int iBottom)
		{
			m_Top = iTop;
			m_Bottom = iBottom;
		}

		internal unsafe VertexIndexPair(global::VertexPair* vertpair)
		{
			m_Top = Module1.evxv(vertpair);
			m_Bottom = Module1.evxu(vertpair);
		}
	}
}
