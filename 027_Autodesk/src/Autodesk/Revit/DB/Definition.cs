/*
 * Abstract base for parameter definitions. Subclasses supply the name, type, group, visibility,
 * native type spec and ordering. The only state kept here is a back reference to a Definitions
 * object, set by setBackReference. The private protected constructor limits subclassing to derived
 * classes in this assembly.
 */
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB
{
    using ParameterType = global::Autodesk.Revit.Parameters.ParameterType;
	public abstract partial class Definition
	{
		private Definitions m_backReference;
		public abstract string Name
		{
			get;
		}
		public abstract ParameterType ParameterType
		{
			get;
		}
		public abstract BuiltInParameterGroup ParameterGroup
		{
			get;
		}
		internal abstract unsafe ParamTypeSpec* getParamTypeSpec(ParamTypeSpec* p0);
		internal abstract int CompareTo(Definition otherDef);
		internal abstract bool InternalVisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}
		internal void setBackReference(Definitions backRef)
		{
			m_backReference = backRef;
		}
		private protected Definition()
		{
		}
	}
}
