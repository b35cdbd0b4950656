/*
 * Wraps a native ExternalParamGroup that it never owns: the constructor rejects owned=true, and
 * the pointer is kept in its own field while the base receives null. It can be linked to a parent
 * DefinitionGroups through setDefinitionGroups, and it reaches the containing database by passing
 * the group to Module1.ewza.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public partial class DefinitionGroup : APIObject
	{
		private unsafe ExternalParamGroup* m_pExternalParamGroup;

		private Definitions m_pDefinitions;

		private DefinitionGroups m_groups;

		internal unsafe DefinitionGroup(ExternalParamGroup* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((void*)null, owned)
		{
			m_pExternalParamGroup = @object;
			bool completed = false;
			try
			{
				if (owned)
				{
					// This check runs only after the base constructor has already run with the
					// owned flag, so a throw here leaves a half-built object behind.
					throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\parameters\\APIParametersDefinitionGroup.cpp", 35, "Autodesk::Revit::DB::DefinitionGroup::DefinitionGroup"), "Illegal use of owned=true for the construction of the API object.");
				}
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					// completed is still false only when the check threw, so the partly built base is
					// disposed before the exception leaves.
					base.Dispose(true);
				}
			}
		}

		internal void setDefinitionGroups(DefinitionGroups groups)
		{
			m_groups = groups;
		}

		internal unsafe ExternalParamGroup* getExternalParamGroup()
		{
			return m_pExternalParamGroup;
		}

		internal unsafe ExternalParamDatabase* getExternalParamDatabase()
		{
			return Module1.ewza(m_pExternalParamGroup);
		}

		/// <summary>
		/// Returns the same pointer as getExternalParamGroup.
		/// </summary>
		internal unsafe ExternalParamGroup* getNativeObjectAsExternalParamGroup()
		{
			return m_pExternalParamGroup;
		}
	}
}
