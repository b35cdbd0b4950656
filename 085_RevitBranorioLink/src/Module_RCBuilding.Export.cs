/*
 * Writes the building model held in Module_Declaration's shared arrays and counters to a
 * comma-separated text file. Sections come in a fixed order: header, storeys, units, grid,
 * columns, walls, beams, slabs, load cases and combinations, element types, materials, line loads,
 * material strengths, point loads, geometry line groups and area loads. Each section starts with a
 * title line, and the section before it is closed by a line holding only "#", so anything reading
 * the file depends on this order. Element arrays are read from index 1 up to their counters, and
 * each element's level ID is turned into a storey number by searching LEVELS. The method also
 * writes into shared state: it fixes the unit settings and sets the slab counter to zero before
 * using them.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;

namespace RevitBranorioLink
{
	internal sealed partial class Module_RCBuilding
	{
		/// <summary>
		/// Expects the shared model to be filled before the call, and FileName serves as both the
		/// target path and a header line. An exception thrown while writing goes to the caller
		/// after the file is closed, and the success message in Form1 is set only when the whole
		/// file was written.
		/// </summary>
		public static void Export2RCBuilding(string FileName, ref int ierr)
		{
			// Declared once for the whole method and shared by both material passes, each of which
			// overwrites them for slots whose kind code is 1 to 4.
			float modulus = 0f;
			float poisson = 0f;
			float unitWeight = 0f;
			float strength = 0f;
			float designStrength = 0f;
			// Opened before the try, so if the path cannot be opened the exception leaves before
			// there is anything to dispose. A StreamWriter built from a path creates the file or
			// overwrites it.
			StreamWriter streamWriter = new StreamWriter(FileName);
			try
			{
				streamWriter.WriteLine("BUILDING 2000");
				// Export date, then the time of day written as a TimeSpan in its default format,
				// for example 14:05:09.1234567.
				streamWriter.WriteLine(Strings.Format(DateAndTime.Now, "dd/MM/yyyy"));
				streamWriter.WriteLine(DateAndTime.Now.TimeOfDay);
				streamWriter.WriteLine(FileName);
				// Three empty lines close the header before the first "#".
				streamWriter.WriteLine();
				streamWriter.WriteLine();
				streamWriter.WriteLine();
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("STOREY DATA");
				streamWriter.WriteLine("NUMBER OF STOREYS, GROUND LEVEL");
				// Levels below elevation 0 count as basements. For example, elevations -3, 0, 3.5
				// and 7 give 1.
				int basementCount = 0;
				for (int level = 1; level <= Module_Declaration.NLEVEL; level++)
				{
					if (Module_Declaration.LEVELS[level].Elevation < 0f)
					{
						basementCount++;
					}
				}
				// Storeys are the gaps between consecutive levels, so four levels give 3. With the
				// example above, the line reads 3,1.
				int storeyCount = Module_Declaration.NLEVEL - 1;
				streamWriter.WriteLine(storeyCount.ToString() + "," + basementCount.ToString());
				streamWriter.WriteLine("HEIGHT");
				// Writes two lines per storey from level 2 upward: the level index with its height
				// above the previous level, then the lower level's name. With elevations 0 and 3.5
				// for levels 1 and 2, this writes 2,3.5 and then the name of level 1. Heights come
				// out negative if LEVELS is not in rising elevation order.
				for (int level = 2; level <= Module_Declaration.NLEVEL; level++)
				{
					streamWriter.WriteLine(level.ToString() + "," + (Module_Declaration.LEVELS[level].Elevation - Module_Declaration.LEVELS[level - 1].Elevation).ToString());
					streamWriter.WriteLine(Module_Declaration.LEVELS[level - 1].Name);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("UNITS");
				// Units are set here rather than read from the model: lengths and sections in m,
				// deflections in mm with factor 1000, forces in kN and stresses in kPa. The values
				// stay in the shared settings after the export.
				Module_Declaration.UNITS = 1;
				Module_Declaration.UNITS_SECT_FACTOR = 1;
				Module_Declaration.UNITS_DEFLECTION_FACTOR = 1000;
				Module_Declaration.UNITS_LENGTH = "m";
				Module_Declaration.UNITS_SECTION = "m";
				Module_Declaration.UNITS_DEFLECTION = "mm";
				Module_Declaration.UNITS_FORCE = "kN";
				Module_Declaration.UNITS_MASS = "t";
				Module_Declaration.UNITS_M_BEAM = "kNm";
				Module_Declaration.UNITS_M_SLAB = "kNm/m";
				Module_Declaration.UNITS_LINE_LOAD = "kN/m";
				Module_Declaration.UNITS_FLOOR_PRESSURE = "kPa";
				Module_Declaration.UNITS_STRESS = "kPa";
				Module_Declaration.UNITS_DENSITY = "t/m^3";
				Module_Declaration.UNITS_1a = 0;
				Module_Declaration.UNITS_2a = 0;
				Module_Declaration.UNITS_3a = 1;
				Module_Declaration.UNITS_4a = 1;
				Module_Declaration.UNITS_5a = 1;
				Module_Declaration.UNITS_1b = 0;
				Module_Declaration.UNITS_2b = 1;
				Module_Declaration.UNITS_3b = 0;
				Module_Declaration.UNITS_4b = 0;
				Module_Declaration.UNITS_5b = 1;
				Module_Declaration.UNITS_STRESS_FACTOR = 1;
				Module_Declaration.UNITS_SELF_WEIGHT = "kN/m^3";
				// Written in this fixed order, which differs from the assignment order at its end:
				// the self-weight unit comes before the stress factor.
				streamWriter.WriteLine(Module_Declaration.UNITS);
				streamWriter.WriteLine(Module_Declaration.UNITS_SECT_FACTOR);
				streamWriter.WriteLine(Module_Declaration.UNITS_DEFLECTION_FACTOR);
				streamWriter.WriteLine(Module_Declaration.UNITS_LENGTH);
				streamWriter.WriteLine(Module_Declaration.UNITS_SECTION);
				streamWriter.WriteLine(Module_Declaration.UNITS_DEFLECTION);
				streamWriter.WriteLine(Module_Declaration.UNITS_FORCE);
				streamWriter.WriteLine(Module_Declaration.UNITS_MASS);
				streamWriter.WriteLine(Module_Declaration.UNITS_M_BEAM);
				streamWriter.WriteLine(Module_Declaration.UNITS_M_SLAB);
				streamWriter.WriteLine(Module_Declaration.UNITS_LINE_LOAD);
				streamWriter.WriteLine(Module_Declaration.UNITS_FLOOR_PRESSURE);
				streamWriter.WriteLine(Module_Declaration.UNITS_STRESS);
				streamWriter.WriteLine(Module_Declaration.UNITS_DENSITY);
				streamWriter.WriteLine(Module_Declaration.UNITS_1a);
				streamWriter.WriteLine(Module_Declaration.UNITS_2a);
				streamWriter.WriteLine(Module_Declaration.UNITS_3a);
				streamWriter.WriteLine(Module_Declaration.UNITS_4a);
				streamWriter.WriteLine(Module_Declaration.UNITS_5a);
				streamWriter.WriteLine(Module_Declaration.UNITS_1b);
				streamWriter.WriteLine(Module_Declaration.UNITS_2b);
				streamWriter.WriteLine(Module_Declaration.UNITS_3b);
				streamWriter.WriteLine(Module_Declaration.UNITS_4b);
				streamWriter.WriteLine(Module_Declaration.UNITS_5b);
				streamWriter.WriteLine(Module_Declaration.UNITS_SELF_WEIGHT);
				streamWriter.WriteLine(Module_Declaration.UNITS_STRESS_FACTOR);
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("GRID DATA");
				// The eight grid values at indices 1 to 8 go on one comma-separated line.
				streamWriter.WriteLine(Module_Declaration.Grid[1].ToString() + "," + Conversions.ToString(Module_Declaration.Grid[2]) + "," + Conversions.ToString(Module_Declaration.Grid[3]) + "," + Conversions.ToString(Module_Declaration.Grid[4]) + "," + Conversions.ToString(Module_Declaration.Grid[5]) + "," + Conversions.ToString(Module_Declaration.Grid[6]) + "," + Conversions.ToString(Module_Declaration.Grid[7]) + "," + Conversions.ToString(Module_Declaration.Grid[8]));
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("COLUMNS");
				streamWriter.WriteLine(Module_Declaration.NCOL);
				// Column row layout is storey, an empty field, x, y, shape, A, B, angle, end
				// fixity, type.
				for (int col = 1; col <= Module_Declaration.NCOL; col++)
				{
					string text = "";
					// Searches for the column's level with no break, so if several levels share
					// the ID the last one wins. The storey is NLEVEL minus the level index: with
					// NLEVEL 4, level 1 becomes storey 3 and level 4 becomes storey 0.
					for (int level = 1; level <= Module_Declaration.NLEVEL; level++)
					{
						if (Module_Declaration.LEVELS[level].ID == Module_Declaration.COLUMNS[col].levelID)
						{
							int storey = Module_Declaration.NLEVEL - level;
							text = storey.ToString() + ",";
						}
					}
					// If no level matched, text is still empty, so the row starts with " ," and
					// the storey field is blank.
					text += " ,";
					text = text + Module_Declaration.COLUMNS[col].x.ToString() + ",";
					text = text + Module_Declaration.COLUMNS[col].y.ToString() + ",";
					// Any shape other than Circular is written as Rectangle.
					if (Module_Declaration.COLUMNS[col].Shape == Module_Declaration.Shape.Circular)
					{
						text += "Circle,";
					}
					else
					{
						text += "Rectangle,";
					}
					text = text + Module_Declaration.COLUMNS[col].A.ToString() + ",";
					text = text + Module_Declaration.COLUMNS[col].B.ToString() + ",";
					text = text + Module_Declaration.COLUMNS[col].Angle.ToString() + ",";
					// The four fixity checks are independent. A value matching none of them adds
					// no field, so the type moves into the fixity position.
					if (Module_Declaration.COLUMNS[col].EndFixity == Module_Declaration.EndFixity.FixTop_FixBottom)
					{
						text += "Fix Top and Btm,";
					}
					if (Module_Declaration.COLUMNS[col].EndFixity == Module_Declaration.EndFixity.FixTop_PinBottom)
					{
						text += "Fix Top-Free Btm,";
					}
					if (Module_Declaration.COLUMNS[col].EndFixity == Module_Declaration.EndFixity.PinTop_FixBottom)
					{
						text += "Free Top-Fix Btm,";
					}
					if (Module_Declaration.COLUMNS[col].EndFixity == Module_Declaration.EndFixity.PinTop_PinBottom)
					{
						text += "Free Top And Btm,";
					}
					// A type of zero or below is written as type 1.
					if (Module_Declaration.COLUMNS[col].type > 0)
					{
						text += Module_Declaration.COLUMNS[col].type.ToString();
					}
					else
					{
						text += "1";
					}
					streamWriter.WriteLine(text);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("WALLS");
				streamWriter.WriteLine(Module_Declaration.NWALL);
				// Wall rows follow the column pattern, with two end points and a thickness in
				// place of position, shape, size and angle.
				for (int wall = 1; wall <= Module_Declaration.NWALL; wall++)
				{
					string text = "";
					for (int level = 1; level <= Module_Declaration.NLEVEL; level++)
					{
						if (Module_Declaration.LEVELS[level].ID == Module_Declaration.WALLS[wall].levelID)
						{
							int storey = Module_Declaration.NLEVEL - level;
							text = storey.ToString() + ",";
						}
					}
					text += " ,";
					text = text + Module_Declaration.WALLS[wall].x1.ToString() + ",";
					text = text + Module_Declaration.WALLS[wall].y1.ToString() + ",";
					text = text + Module_Declaration.WALLS[wall].x2.ToString() + ",";
					text = text + Module_Declaration.WALLS[wall].y2.ToString() + ",";
					text = text + Module_Declaration.WALLS[wall].thickness.ToString() + ",";
					if (Module_Declaration.WALLS[wall].EndFixity == Module_Declaration.EndFixity.FixTop_FixBottom)
					{
						text += "Fix Top and Btm,";
					}
					if (Module_Declaration.WALLS[wall].EndFixity == Module_Declaration.EndFixity.FixTop_PinBottom)
					{
						text += "Fix Top-Free Btm,";
					}
					if (Module_Declaration.WALLS[wall].EndFixity == Module_Declaration.EndFixity.PinTop_FixBottom)
					{
						text += "Free Top-Fix Btm,";
					}
					if (Module_Declaration.WALLS[wall].EndFixity == Module_Declaration.EndFixity.PinTop_PinBottom)
					{
						text += "Free Top And Btm,";
					}
					if (Module_Declaration.WALLS[wall].type > 0)
					{
						text += Module_Declaration.WALLS[wall].type.ToString();
					}
					else
					{
						text += "1";
					}
					streamWriter.WriteLine(text);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("BEAMS");
				streamWriter.WriteLine(Module_Declaration.NBEAM);
				// Beam rows use the same storey search and type default, with width and depth
				// after the end points and fixity named for the first and second end.
				for (int beam = 1; beam <= Module_Declaration.NBEAM; beam++)
				{
					string text = "";
					for (int level = 1; level <= Module_Declaration.NLEVEL; level++)
					{
						if (Module_Declaration.LEVELS[level].ID == Module_Declaration.BEAMS[beam].levelID)
						{
							int storey = Module_Declaration.NLEVEL - level;
							text = storey.ToString() + ",";
						}
					}
					text += " ,";
					text = text + Module_Declaration.BEAMS[beam].x1.ToString() + ",";
					text = text + Module_Declaration.BEAMS[beam].y1.ToString() + ",";
					text = text + Module_Declaration.BEAMS[beam].x2.ToString() + ",";
					text = text + Module_Declaration.BEAMS[beam].y2.ToString() + ",";
					text = text + Module_Declaration.BEAMS[beam].width.ToString() + ",";
					text = text + Module_Declaration.BEAMS[beam].depth.ToString() + ",";
					if (Module_Declaration.BEAMS[beam].EndFixity == Module_Declaration.BeamEndFixity.Fix_Fix)
					{
						text += "Fix 1st and 2nd,";
					}
					if (Module_Declaration.BEAMS[beam].EndFixity == Module_Declaration.BeamEndFixity.Fix_Pin)
					{
						text += "Fix 1st-Free 2nd,";
					}
					if (Module_Declaration.BEAMS[beam].EndFixity == Module_Declaration.BeamEndFixity.Pin_Fix)
					{
						text += "Free 1st-Fix 2nd,";
					}
					if (Module_Declaration.BEAMS[beam].EndFixity == Module_Declaration.BeamEndFixity.Pin_Pin)
					{
						text += "Free 1st and 2nd,";
					}
					if (Module_Declaration.BEAMS[beam].type > 0)
					{
						text += Module_Declaration.BEAMS[beam].type.ToString();
					}
					else
					{
						text += "1";
					}
					streamWriter.WriteLine(text);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("SLABS");
				// The slab counter is reset to zero before it is written, so this section always
				// holds the count 0 and the loop writes no rows. NSLAB also remains zero after the
				// export.
				Module_Declaration.NSLAB = 0;
				streamWriter.WriteLine(Module_Declaration.NSLAB);
				for (int slab = 1; slab <= Module_Declaration.NSLAB; slab++)
				{
					string text = "";
					for (int level = 1; level <= Module_Declaration.NLEVEL; level++)
					{
						if (Module_Declaration.LEVELS[level].ID == Module_Declaration.SLABS[slab].levelID)
						{
							int storey = Module_Declaration.NLEVEL - level;
							text = storey.ToString() + ",";
						}
					}
					text += " ,";
					int cornerCount = Module_Declaration.SLABS[slab].ncorner;
					// At most four corners are written. A slab with six corners keeps only corners
					// 1 to 4.
					if (cornerCount > 4)
					{
						cornerCount = 4;
					}
					for (int corner = 1; corner <= cornerCount; corner++)
					{
						text = text + Module_Declaration.SLABS[slab].x[corner].ToString() + ",";
						text = text + Module_Declaration.SLABS[slab].y[corner].ToString() + ",";
					}
					text = text + Module_Declaration.SLABS[slab].thickness.ToString() + ",";
					if (Module_Declaration.SLABS[slab].type > 0)
					{
						text += Module_Declaration.SLABS[slab].type.ToString();
					}
					else
					{
						text += "1";
					}
					streamWriter.WriteLine(text);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("LOAD CASES/COMBINATIONS");
				// Writes the literal 1, then one line per load case pairing its case label with
				// its left-trimmed combination label.
				streamWriter.WriteLine(1);
				for (int loadCase = 1; loadCase <= Module_Declaration.LCASE_MAX_RCBuilding; loadCase++)
				{
					streamWriter.WriteLine(" " + Module_Declaration.Material.LoadCaseLabels[loadCase].ToString() + " ," + Strings.LTrim(Module_Declaration.Material.LoadCombLabels[loadCase].ToString()));
				}
				// Writes one combination row per load case index, so the factors form a square
				// LCASE_MAX_RCBuilding by LCASE_MAX_RCBuilding table. Only the first row is marked
				// Yes; the others start with an empty field.
				int combinationCount = Module_Declaration.LCASE_MAX_RCBuilding;
				for (int combination = 1; combination <= combinationCount; combination++)
				{
					string text = "";
					if (combination == 1)
					{
						text += "Yes,";
					}
					else
					{
						text += ",";
					}
					for (int loadCase = 1; loadCase <= Module_Declaration.LCASE_MAX_RCBuilding; loadCase++)
					{
						text = text + Conversions.ToString(Module_Declaration.Material.LoadCombFactors[combination, loadCase]) + ",";
					}
					// Drops the trailing comma. The text always holds at least the first field, so
					// the length is positive. With factors 1.4 and 1.6, the first row becomes
					// Yes,1.4,1.6.
					text = text.Substring(0, checked(text.Length - 1));
					streamWriter.WriteLine(text);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("C.TYPES");
				// The count goes through Conversion.Val and double arithmetic, so the double
				// overload of WriteLine writes it. Each type row then joins the two stored columns
				// with a comma.
				streamWriter.WriteLine(Conversion.Val(Module_Declaration.NCOL_TYPE) * 1.0 + 0.0);
				for (int typeIndex = 1; typeIndex <= Module_Declaration.NCOL_TYPE; typeIndex++)
				{
					streamWriter.WriteLine(Module_Declaration.COLUMNS_TYPE[typeIndex, 1] + "," + Module_Declaration.COLUMNS_TYPE[typeIndex, 2]);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("W.TYPES");
				streamWriter.WriteLine(Conversion.Val(Module_Declaration.NWALL_TYPE) * 1.0 + 0.0);
				for (int typeIndex = 1; typeIndex <= Module_Declaration.NWALL_TYPE; typeIndex++)
				{
					streamWriter.WriteLine(Module_Declaration.WALLS_TYPE[typeIndex, 1] + "," + Module_Declaration.WALLS_TYPE[typeIndex, 2]);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("B.TYPES");
				streamWriter.WriteLine(Conversion.Val(Module_Declaration.NBEAM_TYPE) * 1.0 + 0.0);
				for (int typeIndex = 1; typeIndex <= Module_Declaration.NBEAM_TYPE; typeIndex++)
				{
					streamWriter.WriteLine(Module_Declaration.BEAMS_TYPE[typeIndex, 1] + "," + Module_Declaration.BEAMS_TYPE[typeIndex, 2]);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("S.TYPES");
				streamWriter.WriteLine(Conversion.Val(Module_Declaration.NSLAB_TYPE) * 1.0 + 0.0);
				for (int typeIndex = 1; typeIndex <= Module_Declaration.NSLAB_TYPE; typeIndex++)
				{
					streamWriter.WriteLine(Module_Declaration.SLABS_TYPE[typeIndex, 1] + "," + Module_Declaration.SLABS_TYPE[typeIndex, 2]);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("MATERIALS");
				// The material table has a fixed 20 slots. Column 2 of iConcreteMaterialTypes is a
				// kind code selecting the element array (1 slabs, 2 columns, 3 beams, 4 walls),
				// and column 3, rounded, is the index of the element whose material is copied. The
				// checked cast throws if that value is outside the int range.
				int materialCount = 20;
				streamWriter.WriteLine(Conversion.Val(materialCount) * 1.0 + 0.0);
				for (int material = 1; material <= materialCount; material++)
				{
					string line = "";
					string grade = "";
					if (Module_Declaration.iConcreteMaterialTypes[material, 2] == 1f)
					{
						int index = checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[material, 3]));
						// The grade is C followed by the strength rounded to a whole number; for
						// example, 32.4 gives C32.
						grade = "C" + Module_Declaration.SLABS[index].Material.Strength.ToString("0");
						modulus = Module_Declaration.SLABS[index].Material.ModulusElasticity;
						poisson = Module_Declaration.SLABS[index].Material.Poisson;
						unitWeight = Module_Declaration.SLABS[index].Material.UnitWeight;
						strength = Module_Declaration.SLABS[index].Material.Strength;
					}
					if (Module_Declaration.iConcreteMaterialTypes[material, 2] == 2f)
					{
						int index = checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[material, 3]));
						grade = "C" + Module_Declaration.COLUMNS[index].Material.Strength.ToString("0");
						modulus = Module_Declaration.COLUMNS[index].Material.ModulusElasticity;
						poisson = Module_Declaration.COLUMNS[index].Material.Poisson;
						unitWeight = Module_Declaration.COLUMNS[index].Material.UnitWeight;
						strength = Module_Declaration.COLUMNS[index].Material.Strength;
					}
					if (Module_Declaration.iConcreteMaterialTypes[material, 2] == 3f)
					{
						int index = checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[material, 3]));
						grade = "C" + Module_Declaration.BEAMS[index].Material.Strength.ToString("0");
						modulus = Module_Declaration.BEAMS[index].Material.ModulusElasticity;
						poisson = Module_Declaration.BEAMS[index].Material.Poisson;
						unitWeight = Module_Declaration.BEAMS[index].Material.UnitWeight;
						strength = Module_Declaration.BEAMS[index].Material.Strength;
					}
					if (Module_Declaration.iConcreteMaterialTypes[material, 2] == 4f)
					{
						int index = checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[material, 3]));
						grade = "C" + Module_Declaration.WALLS[index].Material.Strength.ToString("0");
						modulus = Module_Declaration.WALLS[index].Material.ModulusElasticity;
						poisson = Module_Declaration.WALLS[index].Material.Poisson;
						unitWeight = Module_Declaration.WALLS[index].Material.UnitWeight;
						strength = Module_Declaration.WALLS[index].Material.Strength;
					}
					// Used slots write 0, the grade, modulus times 1000, Poisson's ratio and unit
					// weight with two decimals, for example 0,C32,30000,0.2,24.00 for a modulus of
					// 30. Kind 0 writes five empty fields.
					if (Module_Declaration.iConcreteMaterialTypes[material, 2] != 0f)
					{
						line = "0," + grade + "," + (modulus * 1000f).ToString() + "," + poisson.ToString() + "," + unitWeight.ToString("0.00");
					}
					else
					{
						line = ",,,,";
					}
					streamWriter.WriteLine(line);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("LINE LOAD");
				streamWriter.WriteLine(Module_Declaration.NLINELOAD);
				// Line load row layout is storey, label followed by " ,", both end points,
				// magnitude and load case.
				for (int lineLoad = 1; lineLoad <= Module_Declaration.NLINELOAD; lineLoad++)
				{
					string text = "";
					for (int level = 1; level <= Module_Declaration.NLEVEL; level++)
					{
						if (Module_Declaration.LEVELS[level].ID == Module_Declaration.LINELOADS[lineLoad].levelID)
						{
							int storey = Module_Declaration.NLEVEL - level;
							text = storey.ToString() + ",";
						}
					}
					// Unlike the element sections, an unmatched level leaves a lone comma as the
					// storey field.
					if (Operators.CompareString(text, "", false) == 0)
					{
						text = ",";
					}
					text = text + Module_Declaration.LINELOADS[lineLoad].label + " ,";
					text = text + Module_Declaration.LINELOADS[lineLoad].x1.ToString() + ",";
					text = text + Module_Declaration.LINELOADS[lineLoad].y1.ToString() + ",";
					text = text + Module_Declaration.LINELOADS[lineLoad].x2.ToString() + ",";
					text = text + Module_Declaration.LINELOADS[lineLoad].y2.ToString() + ",";
					text = text + Module_Declaration.LINELOADS[lineLoad].magnitute.ToString() + ",";
					// The stored load case is written plus one, so 0 becomes 1. The checked
					// conversion to short throws if the value is outside its range.
					int loadCaseNumber = checked((short)Module_Declaration.LINELOADS[lineLoad].loadcase + 1);
					text = text + loadCaseNumber.ToString();
					streamWriter.WriteLine(text);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("STRENGTH MATERIALS");
				// Second pass over the same 20 slots and kind codes, writing only the strength
				// times 1000 with two decimals; for example, 30 gives 30000.00. Unused slots write
				// an empty line, so the rows stay aligned with MATERIALS.
				for (int material = 1; material <= 20; material++)
				{
					string grade = "";
					string strengthText = "";
					if (Module_Declaration.iConcreteMaterialTypes[material, 2] == 1f)
					{
						int index = checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[material, 3]));
						grade = "C" + Module_Declaration.SLABS[index].Material.Strength.ToString("0");
						modulus = Module_Declaration.SLABS[index].Material.ModulusElasticity;
						poisson = Module_Declaration.SLABS[index].Material.Poisson;
						unitWeight = Module_Declaration.SLABS[index].Material.UnitWeight;
						designStrength = Module_Declaration.SLABS[index].Material.Strength;
					}
					if (Module_Declaration.iConcreteMaterialTypes[material, 2] == 2f)
					{
						int index = checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[material, 3]));
						grade = "C" + Module_Declaration.COLUMNS[index].Material.Strength.ToString("0");
						modulus = Module_Declaration.COLUMNS[index].Material.ModulusElasticity;
						poisson = Module_Declaration.COLUMNS[index].Material.Poisson;
						unitWeight = Module_Declaration.COLUMNS[index].Material.UnitWeight;
						designStrength = Module_Declaration.COLUMNS[index].Material.Strength;
					}
					if (Module_Declaration.iConcreteMaterialTypes[material, 2] == 3f)
					{
						int index = checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[material, 3]));
						grade = "C" + Module_Declaration.BEAMS[index].Material.Strength.ToString("0");
						modulus = Module_Declaration.BEAMS[index].Material.ModulusElasticity;
						poisson = Module_Declaration.BEAMS[index].Material.Poisson;
						unitWeight = Module_Declaration.BEAMS[index].Material.UnitWeight;
						designStrength = Module_Declaration.BEAMS[index].Material.Strength;
					}
					if (Module_Declaration.iConcreteMaterialTypes[material, 2] == 4f)
					{
						int index = checked((int)Math.Round(Module_Declaration.iConcreteMaterialTypes[material, 3]));
						grade = "C" + Module_Declaration.WALLS[index].Material.Strength.ToString("0");
						modulus = Module_Declaration.WALLS[index].Material.ModulusElasticity;
						poisson = Module_Declaration.WALLS[index].Material.Poisson;
						unitWeight = Module_Declaration.WALLS[index].Material.UnitWeight;
						designStrength = Module_Declaration.WALLS[index].Material.Strength;
					}
					if (Module_Declaration.iConcreteMaterialTypes[material, 2] != 0f)
					{
						strengthText = (designStrength * 1000f).ToString("0.00");
					}
					streamWriter.WriteLine(strengthText);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("POINT LOAD");
				streamWriter.WriteLine(Module_Declaration.NPOINTLOAD);
				for (int pointLoad = 1; pointLoad <= Module_Declaration.NPOINTLOAD; pointLoad++)
				{
					string text = "";
					for (int level = 1; level <= Module_Declaration.NLEVEL; level++)
					{
						if (Module_Declaration.LEVELS[level].ID == Module_Declaration.POINTLOADS[pointLoad].levelID)
						{
							int storey = Module_Declaration.NLEVEL - level;
							text = storey.ToString() + ",";
						}
					}
					if (Operators.CompareString(text, "", false) == 0)
					{
						text = ",";
					}
					text = text + Module_Declaration.POINTLOADS[pointLoad].label + " ,";
					text = text + Module_Declaration.POINTLOADS[pointLoad].x.ToString() + ",";
					text = text + Module_Declaration.POINTLOADS[pointLoad].y.ToString() + ",";
					text = text + Module_Declaration.POINTLOADS[pointLoad].magnitute.ToString() + ",";
					// Point loads write the stored load case as it is, without the plus one used
					// for line loads, and this cast is outside a checked block.
					int loadCaseNumber = (short)Module_Declaration.POINTLOADS[pointLoad].loadcase;
					text = text + loadCaseNumber.ToString();
					streamWriter.WriteLine(text);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("Geometry Line Groups");
				// This counting loop yields NGEOMETRYLINEGROUP when it is positive and 0
				// otherwise.
				int groupCount = 0;
				for (int group = 1; group <= Module_Declaration.NGEOMETRYLINEGROUP; group++)
				{
					groupCount++;
				}
				streamWriter.WriteLine(groupCount.ToString());
				for (int group = 1; group <= Module_Declaration.NGEOMETRYLINEGROUP; group++)
				{
					// Row layout is group number, label passed through removeCommas, corner count,
					// closed group number, x and y for each corner, and finally the raw level ID
					// rather than a storey number. Conversion.Str puts a leading space before
					// non-negative numbers, so group 1 starts as " 1,".
					string groupLine = Conversions.ToString(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Conversion.Str(group) + ",", Module_Numeric.removeCommas(Module_Declaration.GEOMETRYLINEGROUPS[group].label)), ","), Module_Declaration.GEOMETRYLINEGROUPS[group].ncorner.ToString()), ","), Module_Declaration.GEOMETRYLINEGROUPS[group].closed_line_groupNo.ToString()), ","));
					int cornerCount = Module_Declaration.GEOMETRYLINEGROUPS[group].ncorner;
					for (int corner = 1; corner <= cornerCount; corner++)
					{
						groupLine = groupLine + Conversion.Str(Module_Declaration.GEOMETRYLINEGROUPS[group].x[corner]) + ",";
						groupLine = groupLine + Conversion.Str(Module_Declaration.GEOMETRYLINEGROUPS[group].y[corner]) + ",";
					}
					groupLine += Conversion.Str(Module_Declaration.GEOMETRYLINEGROUPS[group].levelID);
					streamWriter.WriteLine(groupLine);
				}
				streamWriter.WriteLine("#");
				streamWriter.WriteLine("Areaload");
				streamWriter.WriteLine(Module_Declaration.NAREALOAD.ToString());
				// Each area load takes three lines: index, corner count, label and corners; then
				// the storey; then one pressure per load case.
				for (int areaLoad = 1; areaLoad <= Module_Declaration.NAREALOAD; areaLoad++)
				{
					string areaLoadLine = "";
					areaLoadLine = Conversions.ToString(Operators.AddObject(Operators.AddObject(Conversion.Str(areaLoad) + "," + Conversion.Str(Module_Declaration.AREALOADS[areaLoad].ncorner) + ",", Module_Numeric.removeCommas(Module_Declaration.AREALOADS[areaLoad].label)), ","));
					int cornerCount = Module_Declaration.AREALOADS[areaLoad].ncorner;
					for (int corner = 1; corner <= cornerCount; corner++)
					{
						areaLoadLine = areaLoadLine + Conversion.Str(Module_Declaration.AREALOADS[areaLoad].x[corner]) + ",";
						areaLoadLine = areaLoadLine + Conversion.Str(Module_Declaration.AREALOADS[areaLoad].y[corner]) + ",";
					}
					streamWriter.WriteLine(areaLoadLine);
					areaLoadLine = "";
					// Unlike the other sections, this search stops at the first matching level.
					// With no match, the storey line is empty.
					for (int level = 1; level <= Module_Declaration.NLEVEL; level++)
					{
						if (Module_Declaration.LEVELS[level].ID == Module_Declaration.AREALOADS[areaLoad].levelID)
						{
							int storey = Module_Declaration.NLEVEL - level;
							areaLoadLine = storey.ToString();
							break;
						}
					}
					streamWriter.WriteLine(areaLoadLine);
					areaLoadLine = "";
					for (int loadCase = 1; loadCase <= Module_Declaration.LCASE_MAX_RCBuilding; loadCase++)
					{
						areaLoadLine = areaLoadLine + Module_Declaration.AREALOADS[areaLoad].pressure[loadCase].ToString() + ",";
					}
					// Drops the last comma. With no load cases the string is empty and Substring
					// throws ArgumentOutOfRangeException, so at least one load case is required
					// here.
					areaLoadLine = areaLoadLine.Substring(0, checked(areaLoadLine.Length - 1));
					streamWriter.WriteLine(areaLoadLine);
				}
				streamWriter.WriteLine("#");
			}
			finally
			{
				// Disposing flushes and closes the file even when a write throws.
				if (streamWriter != null)
				{
					((IDisposable)streamWriter).Dispose();
				}
			}
			// Reached only if no exception escaped, so the message means the whole file was
			// written.
			Module_Declaration.Form1.RichTextBox1.Clear();
			Module_Declaration.Form1.RichTextBox1.Text = "Export successfully.";
		}
	}
}
