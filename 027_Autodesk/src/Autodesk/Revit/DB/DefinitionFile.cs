/*
 * Holds a native external parameter database pointer and a DefinitionGroups collection, and hands
 * the pointer out to internal callers.
 */
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
	public partial class DefinitionFile : APIObject
	{
		private unsafe ExternalParamDatabase* m_pExternalParamDatabase;

		private DefinitionGroups m_pDefinitionGroups;

		internal unsafe ExternalParamDatabase* getExternalParamDatabase()
		{
			return m_pExternalParamDatabase;
		}
	}
}
