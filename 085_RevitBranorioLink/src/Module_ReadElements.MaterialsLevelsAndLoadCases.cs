/*
 * Reads structural data from the open Revit document into static arrays on Module_Declaration, all
 * indexed from 1. It collects levels, load case names and load combination factors, and it gives
 * concrete elements material type numbers. ReadElements calls the element readers in a fixed order
 * and runs readElements_MaterialType last; that method works only on the SLABS, COLUMNS, WALLS and
 * BEAMS arrays and their counts. GetLevelID_fromRLEVELS searches the LEVELS table that
 * PopulateRLEVEL fills. Combination factors are stored by each case name's position in
 * LoadCaseLabels, so the labels are loaded before any component is matched.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace RevitBranorioLink
{
	internal sealed partial class Module_ReadElements
	{
		/// <summary>
		/// Builds a table of up to 20 distinct concrete strengths. Column 1 of each row is the
		/// strength, column 2 is the kind of element that first brought it (1 slab, 2 column, 4
		/// wall, 3 beam), and column 3 is that element's index. Each concrete element then gets the
		/// row number of its strength as its type, and that row is added to the type list for its
		/// kind.
		/// </summary>
		public static void readElements_MaterialType()
		{
			checked
			{
				// Clears rows 1 to 20 so that strengths from an earlier run cannot match. Because
				// empty rows hold 0, a strength within ZERO of 0 always matches an empty row and
				// never gets a row of its own.
				for (int index = 1; index <= 20; index++)
				{
					Module_Declaration.iConcreteMaterialTypes[index, 1] = 0f;
					Module_Declaration.iConcreteMaterialTypes[index, 2] = 0f;
					Module_Declaration.iConcreteMaterialTypes[index, 3] = 0f;
				}
				// One shared counter for all four kinds, so rows fill in the order slabs, columns,
				// walls, beams.
				int i = 0;
				int nSLAB = Module_Declaration.NSLAB;
				for (int slabIndex = 1; slabIndex <= nSLAB; slabIndex++)
				{
					if (Module_Declaration.SLABS[slabIndex].Material.Type != Module_Declaration.MaterialType.Concrete)
					{
						continue;
					}
					int j = 0;
					for (int typeIndex = 1; typeIndex <= 20; typeIndex++)
					{
						if (Math.Abs(Module_Declaration.SLABS[slabIndex].Material.Strength - Module_Declaration.iConcreteMaterialTypes[typeIndex, 1]) <= Module_Declaration.ZERO)
						{
							j = 1;
							break;
						}
					}
					// Because of &&, i only grows for a strength not seen before. Once i passes
					// 20, further new strengths are dropped. Example: slab strengths 30, 30, 40
					// give row 1 = 30 (kind 1, slab 1) and row 2 = 40 (kind 1, slab 3).
					if (j == 0 && ++i <= 20)
					{
						Module_Declaration.iConcreteMaterialTypes[i, 1] = Module_Declaration.SLABS[slabIndex].Material.Strength;
						Module_Declaration.iConcreteMaterialTypes[i, 2] = 1.0f;
						Module_Declaration.iConcreteMaterialTypes[i, 3] = slabIndex;
					}
				}
				int nCOL = Module_Declaration.NCOL;
				for (int columnIndex = 1; columnIndex <= nCOL; columnIndex++)
				{
					if (Module_Declaration.COLUMNS[columnIndex].Material.Type != Module_Declaration.MaterialType.Concrete)
					{
						continue;
					}
					int k = 0;
					for (int typeIndex = 1; typeIndex <= 20; typeIndex++)
					{
						if (Math.Abs(Module_Declaration.COLUMNS[columnIndex].Material.Strength - Module_Declaration.iConcreteMaterialTypes[typeIndex, 1]) <= Module_Declaration.ZERO)
						{
							k = 1;
							break;
						}
					}
					if (k == 0 && ++i <= 20)
					{
						Module_Declaration.iConcreteMaterialTypes[i, 1] = Module_Declaration.COLUMNS[columnIndex].Material.Strength;
						Module_Declaration.iConcreteMaterialTypes[i, 2] = 2.0f;
						Module_Declaration.iConcreteMaterialTypes[i, 3] = columnIndex;
					}
				}
				int nWALL = Module_Declaration.NWALL;
				for (int wallIndex = 1; wallIndex <= nWALL; wallIndex++)
				{
					if (Module_Declaration.WALLS[wallIndex].Material.Type != Module_Declaration.MaterialType.Concrete)
					{
						continue;
					}
					int l = 0;
					for (int typeIndex = 1; typeIndex <= 20; typeIndex++)
					{
						if (Math.Abs(Module_Declaration.WALLS[wallIndex].Material.Strength - Module_Declaration.iConcreteMaterialTypes[typeIndex, 1]) <= Module_Declaration.ZERO)
						{
							l = 1;
							break;
						}
					}
					if (l == 0 && ++i <= 20)
					{
						Module_Declaration.iConcreteMaterialTypes[i, 1] = Module_Declaration.WALLS[wallIndex].Material.Strength;
						// Walls get code 4 and beams get code 3, even though walls are scanned
						// before beams.
						Module_Declaration.iConcreteMaterialTypes[i, 2] = 4.0f;
						Module_Declaration.iConcreteMaterialTypes[i, 3] = wallIndex;
					}
				}
				int nBEAM = Module_Declaration.NBEAM;
				for (int beamIndex = 1; beamIndex <= nBEAM; beamIndex++)
				{
					if (Module_Declaration.BEAMS[beamIndex].Material.Type != Module_Declaration.MaterialType.Concrete)
					{
						continue;
					}
					int m = 0;
					for (int typeIndex = 1; typeIndex <= 20; typeIndex++)
					{
						if (Math.Abs(Module_Declaration.BEAMS[beamIndex].Material.Strength - Module_Declaration.iConcreteMaterialTypes[typeIndex, 1]) <= Module_Declaration.ZERO)
						{
							m = 1;
							break;
						}
					}
					if (m == 0 && ++i <= 20)
					{
						Module_Declaration.iConcreteMaterialTypes[i, 1] = Module_Declaration.BEAMS[beamIndex].Material.Strength;
						Module_Declaration.iConcreteMaterialTypes[i, 2] = 3.0f;
						Module_Declaration.iConcreteMaterialTypes[i, 3] = beamIndex;
					}
				}
				// Rows first brought by a beam are added to BEAMS_TYPE before any beam is assigned
				// a type. The beam pass below then finds them already listed and only appends rows
				// first brought by other kinds. Column 1 holds the running type number as a
				// string, and column 2 holds the row index as a string. NBEAM_TYPE is not reset
				// here, so entries are appended after any that already exist.
				for (int typeIndex = 1; typeIndex <= 20; typeIndex++)
				{
					if (Module_Declaration.iConcreteMaterialTypes[typeIndex, 2] == 3f)
					{
						Module_Declaration.NBEAM_TYPE++;
						Module_Declaration.BEAMS_TYPE[Module_Declaration.NBEAM_TYPE, 1] = Conversions.ToString(Module_Declaration.NBEAM_TYPE);
						Module_Declaration.BEAMS_TYPE[Module_Declaration.NBEAM_TYPE, 2] = Conversions.ToString(typeIndex);
					}
				}
				int nSLAB2 = Module_Declaration.NSLAB;
				for (int slabIndex = 1; slabIndex <= nSLAB2; slabIndex++)
				{
					// The default of 1 is set before the concrete check, so non-concrete slabs
					// also end with type 1. Walls and beams do the same, but columns set it only
					// after the check.
					Module_Declaration.SLABS[slabIndex].type = 1;
					if (Module_Declaration.SLABS[slabIndex].Material.Type != Module_Declaration.MaterialType.Concrete)
					{
						continue;
					}
					for (int typeIndex = 1; typeIndex <= 20; typeIndex++)
					{
						// A concrete element with zero strength keeps type 1. Otherwise the first
						// row within ZERO of its strength is used, and the break after it stops
						// the search at that row.
						if (Math.Abs(Module_Declaration.SLABS[slabIndex].Material.Strength) > 0f && Math.Abs(Module_Declaration.SLABS[slabIndex].Material.Strength - Module_Declaration.iConcreteMaterialTypes[typeIndex, 1]) <= Module_Declaration.ZERO)
						{
							Module_Declaration.SLABS[slabIndex].type = typeIndex;
							int found = 0;
							int nSLAB_TYPE = Module_Declaration.NSLAB_TYPE;
							for (int slabType = 1; slabType <= nSLAB_TYPE; slabType++)
							{
								// Type lists store row numbers as strings, so they are converted
								// back to numbers before comparing.
								if (typeIndex == Conversions.ToDouble(Module_Declaration.SLABS_TYPE[slabType, 2]))
								{
									found = 1;
									break;
								}
							}
							if (found == 0)
							{
								Module_Declaration.NSLAB_TYPE++;
								Module_Declaration.SLABS_TYPE[Module_Declaration.NSLAB_TYPE, 1] = Conversions.ToString(Module_Declaration.NSLAB_TYPE);
								Module_Declaration.SLABS_TYPE[Module_Declaration.NSLAB_TYPE, 2] = Conversions.ToString(typeIndex);
							}
							break;
						}
					}
				}
				int nCOL2 = Module_Declaration.NCOL;
				for (int columnIndex = 1; columnIndex <= nCOL2; columnIndex++)
				{
					if (Module_Declaration.COLUMNS[columnIndex].Material.Type != Module_Declaration.MaterialType.Concrete)
					{
						continue;
					}
					Module_Declaration.COLUMNS[columnIndex].type = 1;
					for (int typeIndex = 1; typeIndex <= 20; typeIndex++)
					{
						if (Math.Abs(Module_Declaration.COLUMNS[columnIndex].Material.Strength) > 0f && Math.Abs(Module_Declaration.COLUMNS[columnIndex].Material.Strength - Module_Declaration.iConcreteMaterialTypes[typeIndex, 1]) <= Module_Declaration.ZERO)
						{
							Module_Declaration.COLUMNS[columnIndex].type = typeIndex;
							int found = 0;
							int nCOL_TYPE = Module_Declaration.NCOL_TYPE;
							for (int columnType = 1; columnType <= nCOL_TYPE; columnType++)
							{
								if (typeIndex == Conversions.ToDouble(Module_Declaration.COLUMNS_TYPE[columnType, 2]))
								{
									found = 1;
									break;
								}
							}
							if (found == 0)
							{
								Module_Declaration.NCOL_TYPE++;
								Module_Declaration.COLUMNS_TYPE[Module_Declaration.NCOL_TYPE, 1] = Conversions.ToString(Module_Declaration.NCOL_TYPE);
								Module_Declaration.COLUMNS_TYPE[Module_Declaration.NCOL_TYPE, 2] = Conversions.ToString(typeIndex);
							}
							break;
						}
					}
				}
				int nWALL2 = Module_Declaration.NWALL;
				for (int wallIndex = 1; wallIndex <= nWALL2; wallIndex++)
				{
					Module_Declaration.WALLS[wallIndex].type = 1;
					if (Module_Declaration.WALLS[wallIndex].Material.Type != Module_Declaration.MaterialType.Concrete)
					{
						continue;
					}
					for (int typeIndex = 1; typeIndex <= 20; typeIndex++)
					{
						if (Math.Abs(Module_Declaration.WALLS[wallIndex].Material.Strength) > 0f && Math.Abs(Module_Declaration.WALLS[wallIndex].Material.Strength - Module_Declaration.iConcreteMaterialTypes[typeIndex, 1]) <= Module_Declaration.ZERO)
						{
							Module_Declaration.WALLS[wallIndex].type = typeIndex;
							int found = 0;
							int nWALL_TYPE = Module_Declaration.NWALL_TYPE;
							for (int wallType = 1; wallType <= nWALL_TYPE; wallType++)
							{
								if (typeIndex == Conversions.ToDouble(Module_Declaration.WALLS_TYPE[wallType, 2]))
								{
									found = 1;
									break;
								}
							}
							if (found == 0)
							{
								Module_Declaration.NWALL_TYPE++;
								Module_Declaration.WALLS_TYPE[Module_Declaration.NWALL_TYPE, 1] = Conversions.ToString(Module_Declaration.NWALL_TYPE);
								Module_Declaration.WALLS_TYPE[Module_Declaration.NWALL_TYPE, 2] = Conversions.ToString(typeIndex);
							}
							break;
						}
					}
				}
				int nBEAM2 = Module_Declaration.NBEAM;
				for (int beamIndex = 1; beamIndex <= nBEAM2; beamIndex++)
				{
					Module_Declaration.BEAMS[beamIndex].type = 1;
					if (Module_Declaration.BEAMS[beamIndex].Material.Type != Module_Declaration.MaterialType.Concrete)
					{
						continue;
					}
					for (int typeIndex = 1; typeIndex <= 20; typeIndex++)
					{
						if (Math.Abs(Module_Declaration.BEAMS[beamIndex].Material.Strength) > 0f && Math.Abs(Module_Declaration.BEAMS[beamIndex].Material.Strength - Module_Declaration.iConcreteMaterialTypes[typeIndex, 1]) <= Module_Declaration.ZERO)
						{
							Module_Declaration.BEAMS[beamIndex].type = typeIndex;
							int found = 0;
							int nBEAM_TYPE = Module_Declaration.NBEAM_TYPE;
							for (int beamType = 1; beamType <= nBEAM_TYPE; beamType++)
							{
								if (typeIndex == Conversions.ToDouble(Module_Declaration.BEAMS_TYPE[beamType, 2]))
								{
									found = 1;
									break;
								}
							}
							if (found == 0)
							{
								Module_Declaration.NBEAM_TYPE++;
								Module_Declaration.BEAMS_TYPE[Module_Declaration.NBEAM_TYPE, 1] = Conversions.ToString(Module_Declaration.NBEAM_TYPE);
								Module_Declaration.BEAMS_TYPE[Module_Declaration.NBEAM_TYPE, 2] = Conversions.ToString(typeIndex);
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs a complete read. The error list and per-kind error counters are reset only when
		/// errors were recorded, and Errorlist is cleared from index 0 to NError_Total.
		/// readElements_MaterialType runs after every element reader. Button1 and ComboBox1 are
		/// enabled again only when CheckBox11 is unchecked, while Label2 and Label3 are always
		/// hidden.
		/// </summary>
		public static void ReadElements()
		{
			if (Module_Declaration.NError_Total > 0)
			{
				Array.Clear(Module_Declaration.Errorlist, 0, checked(Module_Declaration.NError_Total + 1));
				Module_Declaration.NError_Total = 0;
				Module_Declaration.Nerror_Slab = 0;
				Module_Declaration.Nerror_Beam = 0;
				Module_Declaration.Nerror_Column = 0;
				Module_Declaration.Nerror_Wall = 0;
				Module_Declaration.Nerror_Pointload = 0;
				Module_Declaration.Nerror_Lineload = 0;
				Module_Declaration.Nerror_Areaload = 0;
			}
			readElements_Floor();
			readElements_Beam();
			readElements_Column();
			readElements_Wall();
			readElements_DoorWindow();
			readElements_Areaload();
			readElements_Lineload();
			readElements_Pointload();
			readElements_MaterialType();
			if (!Module_Declaration.Form1.CheckBox11.Checked)
			{
				Module_Declaration.Form1.Button1.Enabled = true;
				Module_Declaration.Form1.ComboBox1.Enabled = true;
			}
			Module_Declaration.Form1.Label2.Visible = false;
			Module_Declaration.Form1.Label3.Visible = false;
		}

		public static void getloadcase(Autodesk.Revit.UI.UIDocument project)
		{
			int caseCount = 0;
			checked
			{
				int lCASE_MAX_RCBuilding = Module_Declaration.LCASE_MAX_RCBuilding;
				for (int index = 1; index <= lCASE_MAX_RCBuilding; index++)
				{
					// Blanks labels and natures up to LCASE_MAX_RCBuilding, so no names from an
					// earlier document remain past the new count.
					Module_Declaration.Material.LoadCaseLabels[index] = "";
					Module_Declaration.Material.LoadCaseNature[index] = "";
				}
				ElementCategoryFilter filter = new ElementCategoryFilter(BuiltInCategory.OST_LoadCases);
				FilteredElementCollector filteredElementCollector = new FilteredElementCollector(Command.rvtDoc.Document);
				// Labels are filled from index 1 in collector order. A case's position here is the
				// index that combination factors use.
				foreach (LoadCase item in filteredElementCollector.WherePasses(filter).WhereElementIsNotElementType().ToElements().Cast<LoadCase>())
				{
					caseCount++;
					Module_Declaration.Material.LoadCaseLabels[caseCount] = item.Name;
				}
			}
		}

		/// <summary>
		/// Returns the ID of the first level whose elevation is within 10 × ZERO of hh, or 0 if
		/// none is. IDs run from 1 after PopulateRLEVEL, so 0 means no level matched. For example,
		/// if ZERO were 0.001, hh = 3.008 would match a level at 3.000, but 3.02 would not.
		/// </summary>
		public static int GetLevelID_fromRLEVELS(float hh)
		{
			int result = 0;
			int nLEVEL = Module_Declaration.NLEVEL;
			for (int i = 1; i <= nLEVEL; i = checked(i + 1))
			{
				if (Math.Abs(Module_Declaration.LEVELS[i].Elevation - hh) <= 10f * Module_Declaration.ZERO)
				{
					result = Module_Declaration.LEVELS[i].ID;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Appends every Level in the document to LEVELS, converting elevations from Revit's feet
		/// to meters. It then sorts the filled range and renumbers the IDs. NLEVEL is not reset
		/// here, so levels are added after any entries already counted.
		/// </summary>
		public static void PopulateRLEVEL()
		{
			int levelsRead = 0;
			IList<Element> list = new FilteredElementCollector(Command.rvtDoc.Document).OfClass(typeof(Level)).ToElements();
			int count = list.Count;
			foreach (Level item in list.Cast<Level>())
			{
				levelsRead = checked(levelsRead + 1);
				if (Module_Declaration.Form1.ProgressBar1.Visible)
				{
					checked
					{
						// Fills the second half of the bar. With 4 levels the counter goes 5, 6,
						// 7, 8 out of a maximum of 8.
						int iCounter = count + levelsRead;
						int iMaximum = 2 * count;
						ModelInformation form = Module_Declaration.Form1;
						System.Windows.Forms.ProgressBar progressBar = form.ProgressBar1;
						Module_ModelSettings.ProgressBarUpdate(iCounter, iMaximum, ref progressBar);
						// The bar is passed by ref through a local variable, so it is written back
						// to the form afterwards.
						form.ProgressBar1 = progressBar;
					}
				}
				if (item != null)
				{
					checked
					{
						Module_Declaration.NLEVEL++;
						Module_Declaration.LEVELS[Module_Declaration.NLEVEL].ID = Module_Declaration.NLEVEL;
						Module_Declaration.LEVELS[Module_Declaration.NLEVEL].Name = item.Name;
						float elevation = (float)(item.Elevation * Module_Declaration.factor_Foot2Meter);
						Module_Declaration.LEVELS[Module_Declaration.NLEVEL].Elevation = elevation;
						Module_Declaration.LEVELS[Module_Declaration.NLEVEL].Level = item;
					}
				}
			}
			checked
			{
				// Sorts only entries 1 to NLEVEL, using the element type's own comparison. Entry 0
				// and unused slots keep their places.
				Array.Sort(Module_Declaration.LEVELS, 1, Module_Declaration.NLEVEL);
				int nLEVEL = Module_Declaration.NLEVEL;
				// Renumbers IDs to match the sorted positions, so an ID equals the level's index
				// in LEVELS.
				for (int i = 1; i <= nLEVEL; i++)
				{
					Module_Declaration.LEVELS[i].ID = i;
				}
			}
		}

		/// <summary>
		/// Reloads case labels from index 1, then reads each LoadCombination. Its name goes into
		/// LoadCombLabels, and the factor of each component is added into
		/// LoadCombFactors[combination, case].
		/// </summary>
		public static void GetLoadCaseCombination_fromREVIT(float LCASE_MAX_VALUE)
		{
			int caseCount = 0;
			ElementCategoryFilter filter = new ElementCategoryFilter(BuiltInCategory.OST_LoadCases);
			IList<Element> list = new FilteredElementCollector(Command.rvtDoc.Document).WherePasses(filter).WhereElementIsNotElementType().ToElements();
			checked
			{
				foreach (Element item in list)
				{
					if (item != null)
					{
						// Overwrites labels from 1 up to the new count. Entries beyond that count
						// are left as they were.
						caseCount++;
						Module_Declaration.Material.LoadCaseLabels[caseCount] = item.Name;
					}
				}
				int combinationCount = 0;
				foreach (Element combinationElement in new FilteredElementCollector(Command.rvtDoc.Document).OfClass(typeof(LoadCombination)).ToElements())
				{
					LoadCombination loadCombination = combinationElement as LoadCombination;
					if (loadCombination != null)
					{
						combinationCount++;
						Module_Declaration.Material.LoadCombLabels[combinationCount] = loadCombination.Name;
						int numberOfComponents = loadCombination.NumberOfComponents;
						int caseIndex = 0;
						for (int component = 1; component <= numberOfComponents; component++)
						{
							// Revit numbers components from 0, while this loop counts from 1.
							string compString = loadCombination.get_CombinationCaseName(component - 1);
							caseIndex = 0;
							// Case names are matched exactly, with case taken into account. When
							// no label matches, caseIndex stays 0 and the component is skipped.
							for (int labelIndex = 1; labelIndex <= caseCount; labelIndex++)
							{
								if (Operators.CompareString(Module_Declaration.Material.LoadCaseLabels[labelIndex], compString, TextCompare: false) == 0)
								{
									caseIndex = labelIndex;
									break;
								}
							}
							// This is the same array object, so adding to the local variable
							// updates the shared table.
							double[,] loadCombFactors = Module_Declaration.Material.LoadCombFactors;
							if (caseIndex > 0)
							{
								// Factors are added to the value already there. A case listed
								// twice in one combination sums its factors: Dead 1.35 and Dead
								// 0.1 give 1.45 in that case's column.
								loadCombFactors[combinationCount, caseIndex] += loadCombination.get_Factor(component - 1);
							}
						}
					}
				}
			}
		}
	}
}
