/*
 * Part fields to compare, numbered upward from CutType at 1, so ButtonAlias is 28 and 0 has no
 * name.
 */
namespace Autodesk.Revit.DB.Fabrication;

public enum FabricationPartCompareType
{
	CutType = 1,
	Material,
	Specification,
	InsulationSpecification,
	MaterialGauge,
	DuctFacing,
	Insulation,
	Notes,
	Filename,
	Description,
	CID,
	SkinMaterial,
	SkinGauge,
	Section,
	Status,
	Service,
	Pallet,
	BoxNo,
	OrderNo,
	Drawing,
	Zone,
	ETag,
	Alt,
	Spool,
	Alias,
	PCFKey,
	CustomData,
	ButtonAlias
}
