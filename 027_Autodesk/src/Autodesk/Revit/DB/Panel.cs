/*
 * A write-only PanelType property that forwards the value and an error message to setElementType.
 */
namespace Autodesk.Revit.DB
{
	public partial class Panel : FamilyInstance
	{
		public PanelType PanelType
		{
			set
			{
				setElementType(value, "Panel type is not valid for this panel.");
			}
		}
	}
}
