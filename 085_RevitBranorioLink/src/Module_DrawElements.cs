/*
 * Builds structural Revit elements and loads from the shared Module_Declaration tables: load cases
 * and combinations, columns, beams, walls, floors with openings, and point, line, area and
 * slab-hosted area loads. Lengths from those tables are divided by factor_Foot2Meter before they
 * reach Revit, and type names are rebuilt from the same values multiplied back by it. Each element
 * kind keeps a 1-based cache of types in the static arrays below. The get...Type methods reload a
 * cache from the document; the Create methods search a cache by exact name and, on a miss,
 * duplicate slot 1 and append the copy. So the get methods must run before the Create methods,
 * load cases must exist before loads and combinations, and a slab must be drawn before a load is
 * hosted on it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RevitBranorioLink
{
	/// <summary>
	/// Every member is static, so the caches below keep their contents between calls until a
	/// get...Type method reloads them.
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.StandardModule]
	internal sealed class Module_DrawElements
	{
		/// <summary>
		/// Template symbols for new column types. getColumnType stores the first rectangular and
		/// the first round column symbol it finds, and NewColumn duplicates them for new sizes.
		/// Complex columns copy the rectangular one as well. Both stay null when the document has
		/// no matching symbol.
		/// </summary>
		public static Autodesk.Revit.DB.FamilySymbol iColumnSymbolType_RectangularShape = null;
		public static Autodesk.Revit.DB.FamilySymbol iColumnSymbolType_CircularShape = null;
		
		/// <summary>
		/// Each pair below is a count and an array. Entries sit in slots 1 to the count, slot 0 is
		/// never filled, and the array grows by one slot for each added entry. Materials are
		/// indexed directly by an element's type number, so material type k means slot k.
		/// </summary>
		public static int nAvailableMaterialConcreteType = 0;
		public static Autodesk.Revit.DB.Material[] AvailableMaterialConcreteType = null;
		public static int nAvailableFloorType = 0;
		public static Autodesk.Revit.DB.FloorType[] AvailableFloorType = null;
		public static int nAvailableWallType = 0;
		public static Autodesk.Revit.DB.WallType[] AvailableWallType = null;
		public static int nAvailableColumnType = 0;
		public static Autodesk.Revit.DB.FamilySymbol[] AvailableColumnType = null;
		public static int nAvailableBeamType = 0;
		public static Autodesk.Revit.DB.FamilySymbol[] AvailableBeamType = null;
		public static int nAvailableLineloadType = 0;
		public static Autodesk.Revit.DB.Structure.LineLoadType[] AvailableLineloadType = null;
		public static int nAvailablePointloadType = 0;
		public static Autodesk.Revit.DB.Structure.PointLoadType[] AvailablePointloadType = null;
		public static int nAvailableArealoadType = 0;
		public static Autodesk.Revit.DB.Structure.AreaLoadType[] AvailableArealoadType = null;
		
		/// <summary>
		/// Makes one load nature and one load case, both named from the Material tables at
		/// iloadcase, in the category fetched by its built-in number, and appends the case to
		/// iloadcasearray. When cases are created for 1, 2, 3 in turn, case k lands at index k-1,
		/// the position the area-load methods read. The returned flag stays at its default, false.
		/// </summary>
		public static bool create_Newloadcase(int iloadcase, Autodesk.Revit.UI.UIApplication iapp)
		{
			Autodesk.Revit.DB.Structure.LoadCase currentloadcase;
			
			Autodesk.Revit.DB.Categories cats = iapp.ActiveUIDocument.Document.Settings.Categories;
			Autodesk.Revit.DB.Category cat = cats[(Autodesk.Revit.DB.BuiltInCategory) (0 - 2005210)];
			
			bool result = default(bool);
			string Loadcase_Name;
			Autodesk.Revit.DB.Structure.LoadNature loadcasetype;
			// Each case gets its own new load nature, named from LoadCaseNature at the same index
			// as the case label.
			string LoadNatue_Name = Module_Declaration.Material.LoadCaseNature[iloadcase];
			
			loadcasetype = iapp.ActiveUIDocument.Document.Create.NewLoadNature(LoadNatue_Name);
			Loadcase_Name = Module_Declaration.Material.LoadCaseLabels[iloadcase];
			
			currentloadcase = iapp.ActiveUIDocument.Document.Create.NewLoadCase(Loadcase_Name, loadcasetype, cat);
			// append to array
			Module_Declaration.iloadcasearray.Append(currentloadcase);
			
			return result;
		}
		
		/// <summary>
		/// Builds one load combination from row iloadcombination of LoadCombFactors, columns 1 to
		/// LCASE_MAX_SLABS4, over every non-null case in iloadcasearray and the shared usage. The
		/// factor at index lc-1 is paired with the lc-th case in the list, so the cases must sit in
		/// iloadcasearray in the table's column order. A row of all zeros creates nothing. The
		/// returned flag stays false.
		/// </summary>
		public static bool create_Newloadcombination_SLABS4(int iloadcombination, Autodesk.Revit.UI.UIApplication iApp)
		{
			bool result = default(bool);
			int ispansomething = 0;
			Autodesk.Revit.DB.Structure.LoadCaseArray loadcases;
			Autodesk.Revit.DB.Structure.LoadCombinationArray loadcombinations;
			double[] factors = null;
			
			string loadcombinationlabel = Module_Declaration.Material.LoadCombLabels[iloadcombination];
			int iLateralSystemType;
			int iteration;
			iLateralSystemType = 0;
			iteration = 0;
			
			// This gives LCASE_MAX_SLABS4 slots, indexes 0 to max-1, and column lc of the factor
			// table goes to index lc-1; for example, 6 cases use indexes 0 to 5.
			factors = new double[Module_Declaration.LCASE_MAX_SLABS4-1 + 1]; // resize to number of max loadcases
			
			loadcombinations = new Autodesk.Revit.DB.Structure.LoadCombinationArray();
			loadcases = new Autodesk.Revit.DB.Structure.LoadCaseArray();
			
			// create load case list
			for(int i = 1; i <= Module_Declaration.iloadcasearray.Size; i++)
			{
				// Null slots are left out, so every later case moves one place forward in the list
				// that the factors are matched against.
				if(Module_Declaration.iloadcasearray[i - 1] != null) loadcases.Append(Module_Declaration.iloadcasearray[i - 1]);
			}
			
			// Create the load usage type
			Autodesk.Revit.DB.Structure.LoadUsageArray LoadUsageArray = new Autodesk.Revit.DB.Structure.LoadUsageArray();
			// The usage "Usage1" is created once per document, whether or not a combination
			// follows, and later calls reuse it.
			Autodesk.Revit.DB.Structure.LoadUsage LoadUsage = null;
			// CompareString with false compares binary, so the name must match exactly, case
			// included. If several usages share the name, the last one found is used.
			foreach(Autodesk.Revit.DB.Element usage in new Autodesk.Revit.DB.FilteredElementCollector(iApp.ActiveUIDocument.Document).OfClass(typeof(Autodesk.Revit.DB.Structure.LoadUsage)).ToElements())
				if(Operators.CompareString(usage.Name, "Usage1", false) == 0) LoadUsage = (Autodesk.Revit.DB.Structure.LoadUsage) usage;
			if(LoadUsage == null) LoadUsage = iApp.ActiveUIDocument.Document.Create.NewLoadUsage("Usage1");
			LoadUsageArray.Append(LoadUsage);
			
			ispansomething = 0;
			
			// create load factor list
			for(int lc = 1; lc <= Module_Declaration.LCASE_MAX_SLABS4; lc++)
			{
				factors[lc - 1] = Module_Declaration.Material.LoadCombFactors[iloadcombination, lc];
				if(factors[lc - 1] != 0d) ispansomething = 1;
			}
			
			if(ispansomething == 1)
			{
				// Lateral system type and iteration are both 0. The empty loadcombinations array
				// nests no other combination, so the combination is built from cases alone.
				var newloadcombSTATIC = iApp.ActiveUIDocument.Document.Create.NewLoadCombination(loadcombinationlabel, iLateralSystemType, iteration, factors, loadcases, loadcombinations, LoadUsageArray);
			}
			
			return result;
		}
		
		/// <summary>
		/// Same steps as create_Newloadcombination_SLABS4, but the factor row is cut at
		/// LCASE_MAX_RCBuilding. The factor at index lc-1 again pairs with the lc-th non-null case.
		/// A row of zeros again creates nothing.
		/// </summary>
		public static bool create_Newloadcombination_RCBuilding(int iloadcombination, Autodesk.Revit.UI.UIApplication iApp)
		{
			bool result = default(bool);
			int ispansomething = 0;
			Autodesk.Revit.DB.Structure.LoadCaseArray loadcases;
			Autodesk.Revit.DB.Structure.LoadCombinationArray loadcombinations;
			double[] factors = null;
			
			string loadcombinationlabel = Module_Declaration.Material.LoadCombLabels[iloadcombination];
			int iLateralSystemType;
			int iteration;
			iLateralSystemType = 0;
			iteration = 0;
			
			factors = new double[Module_Declaration.LCASE_MAX_RCBuilding-1 + 1]; // resize to number of max loadcases
			
			loadcombinations = new Autodesk.Revit.DB.Structure.LoadCombinationArray();
			loadcases = new Autodesk.Revit.DB.Structure.LoadCaseArray();
			
			// create load case list
			for(int i = 1; i <= Module_Declaration.iloadcasearray.Size; i++)
			{
				if(Module_Declaration.iloadcasearray[i - 1] != null) loadcases.Append(Module_Declaration.iloadcasearray[i - 1]);
			}
			
			// Create the load usage type
			Autodesk.Revit.DB.Structure.LoadUsageArray LoadUsageArray = new Autodesk.Revit.DB.Structure.LoadUsageArray();
			Autodesk.Revit.DB.Structure.LoadUsage LoadUsage = null;
			foreach(Autodesk.Revit.DB.Element usage in new Autodesk.Revit.DB.FilteredElementCollector(iApp.ActiveUIDocument.Document).OfClass(typeof(Autodesk.Revit.DB.Structure.LoadUsage)).ToElements())
				if(Operators.CompareString(usage.Name, "Usage1", false) == 0) LoadUsage = (Autodesk.Revit.DB.Structure.LoadUsage) usage;
			if(LoadUsage == null) LoadUsage = iApp.ActiveUIDocument.Document.Create.NewLoadUsage("Usage1");
			LoadUsageArray.Append(LoadUsage);
			
			ispansomething = 0;
			
			// create load factor list
			for(int lc = 1; lc <= Module_Declaration.LCASE_MAX_RCBuilding; lc++)
			{
				factors[lc - 1] = Module_Declaration.Material.LoadCombFactors[iloadcombination, lc];
				if(factors[lc - 1] != 0d) ispansomething = 1;
			}
			
			if(ispansomething == 1)
			{
				var newloadcombSTATIC = iApp.ActiveUIDocument.Document.Create.NewLoadCombination(loadcombinationlabel, iLateralSystemType, iteration, factors, loadcases, loadcombinations, LoadUsageArray);
			}
			
			return result;
		}
		
		/// <summary>
		/// Converts column icolumn to Revit units and hands it to NewColumn with a shape code: 1
		/// for rectangular, 0 for circular, 2 for complex. A is passed as NewColumn's b and B as
		/// its h. A shape outside these three reaches no NewColumn call. The returned flag stays at
		/// its default, false.
		/// </summary>
		public static bool CreateColumn(Autodesk.Revit.DB.Level bLevel, Autodesk.Revit.DB.Level tLevel, int icolumn, Autodesk.Revit.UI.UIDocument project)
		{
			double x, y;
			float rotation;
			float Height;
			float b, h;
			
			bool result = default(bool);
			x = Module_Declaration.COLUMNS[icolumn].x / Module_Declaration.factor_Foot2Meter;
			y = Module_Declaration.COLUMNS[icolumn].y / Module_Declaration.factor_Foot2Meter;
			// The point carries z 0. NewColumn places rectangular and round columns at this z and
			// complex ones at the level's elevation.
			Autodesk.Revit.DB.XYZ point2D = new Autodesk.Revit.DB.XYZ(x, y, 0.0); // 2D point
			h = Module_Declaration.COLUMNS[icolumn].A / Module_Declaration.factor_Foot2Meter;
			b = Module_Declaration.COLUMNS[icolumn].B / Module_Declaration.factor_Foot2Meter;
			rotation = Module_Declaration.COLUMNS[icolumn].Angle;
			Height = Module_Declaration.COLUMNS[icolumn].Height / Module_Declaration.factor_Foot2Meter;
			
			var colLocation = 0;
			
			// colLocation 1 hosts the column on the top level and 0 on the base level. A building
			// import forces 0 whatever BelowAbove says.
			if(Module_Declaration.COLUMNS[icolumn].BelowAbove == Module_Declaration.sLocation.Above) colLocation = 1;
			if(Module_Declaration.CreatedFromBuilding) colLocation = 0;
			
			Autodesk.Revit.DB.FamilyInstance newCol;
			
			if(Module_Declaration.COLUMNS[icolumn].Shape == Module_Declaration.Shape.Rectangular) newCol = NewColumn(project, icolumn, point2D, bLevel, tLevel, h, b, Height, 1, rotation, colLocation); //rect
			if(Module_Declaration.COLUMNS[icolumn].Shape == Module_Declaration.Shape.Circular) newCol = NewColumn(project, icolumn, point2D, bLevel, tLevel, h, b, Height, 0, rotation, colLocation); //circ
			if(Module_Declaration.COLUMNS[icolumn].Shape == Module_Declaration.Shape.Complex) newCol = NewColumn(project, icolumn, point2D, bLevel, tLevel, h, b, Height, 2, rotation, colLocation); //complex
			
			return result;
		}
		
		/// <summary>
		/// Places line load iLineload on a sketch plane at the level. Both ends get the same
		/// downward force, so the load is uniform, and both moments are zero. The Lineload_A type
		/// comes from the cache, or is duplicated from cache slot 1 and appended. Returns false
		/// when NewLineLoad throws or yields null; a throw also shows a message box.
		/// </summary>
		public static bool CreateLineload(Autodesk.Revit.DB.Level iLevel, int iLineload, Autodesk.Revit.UI.UIDocument project)
		{
			float x1, y1, x2, y2;
			
			Autodesk.Revit.DB.Structure.LineLoad newLineload;
			
			x1 = Module_Declaration.LINELOADS[iLineload].x1 / Module_Declaration.factor_Foot2Meter;
			y1 = Module_Declaration.LINELOADS[iLineload].y1 / Module_Declaration.factor_Foot2Meter;
			x2 = Module_Declaration.LINELOADS[iLineload].x2 / Module_Declaration.factor_Foot2Meter;
			y2 = Module_Declaration.LINELOADS[iLineload].y2 / Module_Declaration.factor_Foot2Meter;
			
			Autodesk.Revit.DB.XYZ point2D1 = new Autodesk.Revit.DB.XYZ(x1, y1, iLevel.Elevation); // 2D point
			Autodesk.Revit.DB.XYZ point2D2 = new Autodesk.Revit.DB.XYZ(x2, y2, iLevel.Elevation); // 2D point
			
			// The magnitude is flipped to point down and multiplied by 1000; a magnitute of 5
			// gives a z component of -5000.
			var force1 = new Autodesk.Revit.DB.XYZ(0f, 0f, (0f - Module_Declaration.LINELOADS[iLineload].magnitute) * 1000);
			var force2 = new Autodesk.Revit.DB.XYZ(0f, 0f, (0f - Module_Declaration.LINELOADS[iLineload].magnitute) * 1000);
			
			var Moment1 = new Autodesk.Revit.DB.XYZ(0f, 0f, 0f);
			var Moment2 = new Autodesk.Revit.DB.XYZ(0f, 0f, 0f);
			
			// create load type
			string LoadTypeString = "Lineload_A";
			
			Autodesk.Revit.DB.Structure.LineLoadType LoadType = null;
			// The search is linear and by exact, case-sensitive name, and when a name occurs twice
			// the later slot wins.
			for(int i = 1; i <= nAvailableLineloadType; i++)
			{
				string name = AvailableLineloadType[i].Name;
				if(Operators.CompareString(name, LoadTypeString, false) == 0) LoadType = AvailableLineloadType[i];
			}
			if(LoadType == null)
			{
				try
				{
					// Cache slot 1 is the template here, so getLineloadType must have filled it.
					// The copy is appended below so later calls find it by name instead of
					// duplicating again.
					LoadType = (Autodesk.Revit.DB.Structure.LineLoadType) AvailableLineloadType[1].Duplicate(LoadTypeString);
				}
				catch(Exception ERROP)
				{
					ProjectData.SetProjectError(ERROP);
					Exception ex = ERROP;
					ProjectData.ClearProjectError();
				}
				
				nAvailableLineloadType++;
				
				// CopyArray keeps the old entries while the array grows to count+1 slots, so the
				// new type fits into the slot numbered by the new count.
				AvailableLineloadType = (Autodesk.Revit.DB.Structure.LineLoadType[]) Utils.CopyArray(AvailableLineloadType, new Autodesk.Revit.DB.Structure.LineLoadType[nAvailableLineloadType + 1]);
				
				AvailableLineloadType[nAvailableLineloadType] = LoadType;
			}
			
			newLineload = null;
			Autodesk.Revit.DB.Plane plane0;
			// The sketch plane for elevation 0 is built from two in-plane vectors, and other
			// levels from a normal and an origin at the level.
			if(iLevel.Elevation == 0d)
			{
				// For level 0
				plane0 = Command.rvt_createApp.NewPlane(new Autodesk.Revit.DB.XYZ((double)1.0f, 0d, 0d), new Autodesk.Revit.DB.XYZ((double)0f, 1.0f, iLevel.Elevation), new Autodesk.Revit.DB.XYZ(0, 0, 0));
			}
			else
			{
				plane0 = Command.rvt_createApp.NewPlane(new Autodesk.Revit.DB.XYZ((double)0f, 0d, iLevel.Elevation), new Autodesk.Revit.DB.XYZ(0, 0, iLevel.Elevation));
			}
			
			// The load is hosted on this sketch plane, created fresh for each call.
			var hostPlane = project.Document.Create.NewSketchPlane(plane0);
			try
			{
				newLineload = project.Document.Create.NewLineLoad(point2D1, force1, Moment1, point2D2, force2, Moment2, true, true, false, LoadType, hostPlane);
			}
			catch (Exception)
			{
				MessageBox.Show("Cannot create lineload.");
			}
			
			if(newLineload == null)
			{
				string debugstring = "Cannot create the lineload: " + iLineload.ToString();
				return false;
			}
			else
			{
				return true;
			}
		}
		
		/// <summary>
		/// Places point load ipointload at the level's elevation on a sketch plane, with a downward
		/// force and a zero moment. Pointload_A is duplicated from cache slot 1 on first use. The
		/// load case is assigned afterwards. Returns false when NewPointLoad yields null.
		/// </summary>
		public static bool CreatePointload(Autodesk.Revit.DB.Level iLevel, int ipointload, Autodesk.Revit.UI.UIDocument project)
		{
			float xi, yi, zi;
			
			Autodesk.Revit.DB.Structure.PointLoad newpointload;
			
			xi = Module_Declaration.POINTLOADS[ipointload].x / Module_Declaration.factor_Foot2Meter;
			yi = Module_Declaration.POINTLOADS[ipointload].y / Module_Declaration.factor_Foot2Meter;
			// Unlike x and y, z is the level's elevation, already in Revit units, so it is not
			// divided by the factor.
			zi = (float)iLevel.Elevation;
			
			Autodesk.Revit.DB.XYZ point2D1 = new Autodesk.Revit.DB.XYZ(xi, yi, zi); // create point
			
			xi = 0f;
			yi = 0f;
			// The force z is -magnitute * 1000 / factor_Foot2Meter; a magnitute of 2 gives -2000
			// divided by the factor.
			zi = (0f - Module_Declaration.POINTLOADS[ipointload].magnitute) * 1000f / Module_Declaration.factor_Foot2Meter;
			
			var force1 = new Autodesk.Revit.DB.XYZ(xi, yi, zi); // create force
			
			xi = 0f;
			yi = 0f;
			zi = 0f;
			
			var Moment1 = new Autodesk.Revit.DB.XYZ(xi, yi, zi); // create moment
			
			// create load type as a duplicate from type 1
			string LoadTypeString = "Pointload_A";
			
			Autodesk.Revit.DB.Structure.PointLoadType LoadType = null;
			for(int i = 1; i <= nAvailablePointloadType; i++)
			{
				string name = AvailablePointloadType[i].Name;
				if(Operators.CompareString(name, LoadTypeString, false) == 0) LoadType = AvailablePointloadType[i];
			}
			if(LoadType == null)
			{
				try
				{
					LoadType = (Autodesk.Revit.DB.Structure.PointLoadType) AvailablePointloadType[1].Duplicate(LoadTypeString);
				}
				catch(Exception ERROP)
				{
					ProjectData.SetProjectError(ERROP);
					Exception ex = ERROP;
					ProjectData.ClearProjectError();
				}
				
				nAvailablePointloadType++;
				
				AvailablePointloadType = (Autodesk.Revit.DB.Structure.PointLoadType[]) Utils.CopyArray(AvailablePointloadType, new Autodesk.Revit.DB.Structure.PointLoadType[nAvailablePointloadType + 1]);
				
				AvailablePointloadType[nAvailablePointloadType] = LoadType;
			}
			
			// Same plane rule as CreateLineload: at elevation 0 the plane comes from two in-plane
			// axes, otherwise from a normal and an origin, both at the level's elevation.
			if(iLevel.Elevation == 0d)
			{
				// For level 0
				var plane0 = Command.rvt_createApp.NewPlane(new Autodesk.Revit.DB.XYZ((double)1.0f, 0d, 0d), new Autodesk.Revit.DB.XYZ((double)0f, 1.0f, iLevel.Elevation), new Autodesk.Revit.DB.XYZ(0, 0, 0));
				var hostPlane = project.Document.Create.NewSketchPlane(plane0);
				
				newpointload = project.Document.Create.NewPointLoad(point2D1, force1, Moment1, false, LoadType, hostPlane);
			}
			else
			{
				var plane0 = Command.rvt_createApp.NewPlane(new Autodesk.Revit.DB.XYZ(0, 0, iLevel.Elevation), new Autodesk.Revit.DB.XYZ(0, 0, iLevel.Elevation));
				var hostPlane = project.Document.Create.NewSketchPlane(plane0);
				
				newpointload = project.Document.Create.NewPointLoad(point2D1, force1, Moment1, false, LoadType, hostPlane);
			}
			
			// The case index is POINTLOADS[..].loadcase used as is, while the area loads subtract
			// 1 from their case number. SetParameter writes only when the parameter exists, stores
			// an ElementId and is writable.
			SetParameter(newpointload, (Autodesk.Revit.DB.BuiltInParameter) (0 - 1015000), Module_Declaration.iloadcasearray[(short) Module_Declaration.POINTLOADS[ipointload].loadcase].Id); //-1015000 = LOAD_CASE
			
			if(newpointload == null)
			{
				string debugstring = "Cannot create the pointload: " + ipointload.ToString();
				return false;
			}
			else
			{
				return true;
			}
		}
		
		/// <summary>
		/// Draws area load iareaload as a free boundary loop at the level, carrying its pressure
		/// for iloadcase, and assigns case iloadcase. The loop comes from the load's own corners,
		/// using the triangle rule below. When that case's pressure is zero nothing is created, yet
		/// the method still returns true.
		/// </summary>
		public static bool CreateAreaload(int iloadcase, Autodesk.Revit.DB.Level iLevel, int iareaload, Autodesk.Revit.UI.UIDocument project)
		{
			int nsides;
			double xi, yi, zi;
			
			Autodesk.Revit.DB.CurveArray Curves;
			string elem_name = "";
			
			bool isTriangle;
			// create arrays for xi,yi, zi
			
			nsides = Module_Declaration.AREALOADS[iareaload].ncorner;
			
			// P is 1-based with ncorner+1 slots and slot 0 left null; 4 corners use P[1] to P[4].
			Autodesk.Revit.DB.XYZ[] P = new Autodesk.Revit.DB.XYZ[nsides + 1];
			for(int i = 1; i <= nsides; i++)
			{
				xi = Module_Declaration.AREALOADS[iareaload].x[i] / Module_Declaration.factor_Foot2Meter;
				yi = Module_Declaration.AREALOADS[iareaload].y[i] / Module_Declaration.factor_Foot2Meter;
				zi = iLevel.Elevation;
				
				P[i] = new Autodesk.Revit.DB.XYZ(xi, yi, zi); // create point
			}
			
			// Create Array of points
			Curves = Command.rvt_createApp.NewCurveArray();
			
			// Module_Numeric.isTriangle reads slabs, so the area load's own corners are checked by
			// the same rule: four corners with the last repeating the first.
			isTriangle = nsides == 4 && Math.Abs(Module_Numeric.get_distance_two_points(Module_Declaration.AREALOADS[iareaload].x[1], Module_Declaration.AREALOADS[iareaload].y[1],
				Module_Declaration.AREALOADS[iareaload].x[4], Module_Declaration.AREALOADS[iareaload].y[4])) <= Module_Declaration.ZERO;
			
			// A plain polygon gets one edge per corner, the last closing back to P[1]; corners 1
			// to 4 give 1-2, 2-3, 3-4 and 4-1. A triangle stored with its first corner repeated as
			// corner 4 gets only 1-2, 2-3 and 3-4, because 3-4 already ends on the start point and
			// a 4-1 edge would have no length.
			if(!isTriangle)
			{
				for(int iside = 1; iside <= nsides; iside++)
				{
					double xFactor = 0d;
					if(iside != nsides)
					{
						var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[iside + 1]);
						Curves.Append(LineBoundx);
					}
					else
					{
						var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[1]);
						Curves.Append(LineBoundx);
					}
				}
			}
			else
			{
				for(int iside = 1; iside <= nsides - 1; iside++) // has to be -1 -> otherwise create not a triangle
				{
					var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[iside + 1]);
					Curves.Append(LineBoundx);
				}
			}
			
			var normal = new Autodesk.Revit.DB.XYZ(0d, 0d, 0d);
			// The pressure is flipped to point down, scaled by 1000 and multiplied by the feet
			// factor, like the hosted load.
			var pressure_xyz = new Autodesk.Revit.DB.XYZ(0d, 0d, (double)((0f - Module_Declaration.AREALOADS[iareaload].pressure[iloadcase]) * 1000f * Module_Declaration.factor_Foot2Meter)); // kN/m2
			
			// pressure_xyz is an XYZ, so this late-bound read of Z compared with 0 acts as a plain
			// Z != 0 test. A zero pressure skips the whole creation block.
			if(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(pressure_xyz, null, "Z", new object[0], null, null, null), 0, false))
			{
				
				// create loadtype !!!!!
				var indexlist = new int[] {0, 1, 2};
				
				// indexlist picks boundary curves 0, 1 and 2 and flags picks the start of each as
				// reference points. All three get the same pressure vector below, so the load is
				// uniform.
				var flags = new int[] {0, 0, 0};
				
				// create load type
				string LoadTypeString = "Areaload_A";
				
				Autodesk.Revit.DB.Structure.AreaLoadType LoadType = null;
				// This cache is shared with CreateHostedAreaload, which looks up a different name,
				// HostedAreaload_A, in it.
				for(int i = 1; i <= nAvailableArealoadType; i++)
				{
					string name = AvailableArealoadType[i].Name;
					if(Operators.CompareString(name, LoadTypeString, false) == 0) LoadType = AvailableArealoadType[i];
				}
				if(LoadType == null)
				{
					try
					{
						LoadType = (Autodesk.Revit.DB.Structure.AreaLoadType) AvailableArealoadType[1].Duplicate(LoadTypeString);
					}
					catch(Exception ERROP)
					{
						ProjectData.SetProjectError(ERROP);
						Exception ex = ERROP;
						ProjectData.ClearProjectError();
					}
					
					nAvailableArealoadType++;
					
					AvailableArealoadType = (Autodesk.Revit.DB.Structure.AreaLoadType[]) Utils.CopyArray(AvailableArealoadType, new Autodesk.Revit.DB.Structure.AreaLoadType[nAvailableArealoadType + 1]);
					
					AvailableArealoadType[nAvailableArealoadType] = LoadType;
				}
				
				var newareaload = project.Document.Create.NewAreaLoad(Curves, indexlist, flags, pressure_xyz, pressure_xyz, pressure_xyz, false, LoadType);
				
				// The load takes the case of its pressure: iloadcase is 1-based, as for the hosted
				// load, so case 1 maps to iloadcasearray[0].
				SetParameter(newareaload, (Autodesk.Revit.DB.BuiltInParameter) (0 - 1015000), Module_Declaration.iloadcasearray[iloadcase - 1].Id); //-1015000 = LOAD_CASE
				
			}
			
			return true;
		}
		
		/// <summary>
		/// Puts slab islab's pressure for iloadcase onto the floor that CreateSlab or
		/// CreateSlab_SLABMeshGroups stored in CreatedRevitElement, so that slab must already be
		/// drawn. The type is HostedAreaload_A, kept in the same cache as the free area loads. The
		/// case comes from iloadcasearray[iloadcase - 1] and the load's comment from
		/// LoadCaseLabels[iloadcase]. Returns true once the calls return.
		/// </summary>
		public static bool CreateHostedAreaload(int iloadcase, Autodesk.Revit.DB.Level iLevel, int islab, Autodesk.Revit.UI.UIDocument project)
		{
			int ic;
			// create arrays for xi,yi, zi
			
			Autodesk.Revit.DB.CurveArray Curves;
			string elem_name = "";
			
			bool isTriangle;
			
			var ncorner = Module_Declaration.SLABS[islab].ncorner;
			
			Autodesk.Revit.DB.XYZ[] P = new Autodesk.Revit.DB.XYZ[ncorner + 1];
			for(int i = 1; i <= ncorner; i++)
			{
				double x = Module_Declaration.SLABS[islab].x[i] / Module_Declaration.factor_Foot2Meter;
				double y = Module_Declaration.SLABS[islab].y[i] / Module_Declaration.factor_Foot2Meter;
				double z = iLevel.Elevation;
				
				P[i] = new Autodesk.Revit.DB.XYZ(x, y, z); // create point
			}
			
			// Create Array of points
			Curves = Command.rvt_createApp.NewCurveArray();
			
			isTriangle = Module_Numeric.isTriangle(islab);
			
			if(!isTriangle)
			{
				for(int iside = 1; iside <= ncorner; iside++)
				{
					double xFactor = 0d;
					if(iside != ncorner)
					{
						var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[iside + 1]);
						Curves.Append(LineBoundx);
					}
					else
					{
						var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[1]);
						Curves.Append(LineBoundx);
					}
				}
			}
			else
			{
				for(int iside = 1; iside <= ncorner - 1; iside++) // has to be -1 -> otherwise create not a triangle
				{
					var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[iside + 1]);
					Curves.Append(LineBoundx);
				}
			}
			
			// For a pressure of 3 in this case, z is -3000 * factor_Foot2Meter.
			var pressure_xyz = new Autodesk.Revit.DB.XYZ(0d, 0d, (0d - Module_Declaration.SLABS[islab].pressure[iloadcase]) * 1000.0 * Module_Declaration.factor_Foot2Meter);
			var normal = new Autodesk.Revit.DB.XYZ(0d, 0d, 0d);
			
			// create loadtype !!!!!
			string LoadTypeString = "HostedAreaload_A";
			
			Autodesk.Revit.DB.Structure.AreaLoadType LoadType = null;
			for(int i = 1; i <= nAvailableArealoadType; i++)
			{
				string name = AvailableArealoadType[i].Name;
				if(Operators.CompareString(name, LoadTypeString, false) == 0) LoadType = AvailableArealoadType[i];
			}
			if(LoadType == null)
			{
				try
				{
					LoadType = (Autodesk.Revit.DB.Structure.AreaLoadType) AvailableArealoadType[1].Duplicate(LoadTypeString);
				}
				catch(Exception ERROP)
				{
					ProjectData.SetProjectError(ERROP);
					Exception ex = ERROP;
					ProjectData.ClearProjectError();
				}
				
				nAvailableArealoadType++;
				
				AvailableArealoadType = (Autodesk.Revit.DB.Structure.AreaLoadType[]) Utils.CopyArray(AvailableArealoadType, new Autodesk.Revit.DB.Structure.AreaLoadType[nAvailableArealoadType + 1]);
				
				AvailableArealoadType[nAvailableArealoadType] = LoadType;
			}
			
			var indexlist = new int[] {0, 1, 2};
			
			var flags = new int[] {0, 0, 0};
			
			// Unlike the free area load, no zero-pressure test comes first, so a hosted load is
			// made even when the case's pressure is 0.
			var newareaload = project.Document.Create.NewAreaLoad((Autodesk.Revit.DB.Element) Module_Declaration.SLABS[islab].CreatedRevitElement, pressure_xyz, false, LoadType);
			
			SetParameter(newareaload, (Autodesk.Revit.DB.BuiltInParameter) (0 - 1015000), Module_Declaration.iloadcasearray[iloadcase - 1].Id); //-1015000 = LOAD_CASE
			
			var parameterLoadCon = newareaload.get_Parameter((Autodesk.Revit.DB.BuiltInParameter) (0 - 1015250));
			// ic records whether the comment parameter exists, holds a string and is writable;
			// only then is the label written.
			if(parameterLoadCon != null && parameterLoadCon.StorageType == Autodesk.Revit.DB.StorageType.@String && !parameterLoadCon.IsReadOnly) ic = 1; else ic = 0;
			if(ic != 0) parameterLoadCon.Set(Module_Declaration.Material.LoadCaseLabels[iloadcase]);
			// "Loadcase comment" = LOAD_COMMENT_PARAM = -1015250;
			
			return true;
		}
		
		/// <summary>
		/// Converts beam iBeam's ends and section to Revit units and passes them to NewBeam on
		/// iLevel. Returns false when no instance comes back. NewBeam replaces both z values with
		/// the level's elevation, so z1 and z2 do not reach the model.
		/// </summary>
		public static bool CreateBeam(Autodesk.Revit.DB.Level iLevel, int iBeam, Autodesk.Revit.UI.UIDocument project)
		{
			float x1, y1;float x2, y2;
			float width, height;
			
			Autodesk.Revit.DB.FamilyInstance elem_beam;
			
			string debugstring = "";
			
			x1 = Module_Declaration.BEAMS[iBeam].x1 / Module_Declaration.factor_Foot2Meter;
			y1 = Module_Declaration.BEAMS[iBeam].y1 / Module_Declaration.factor_Foot2Meter;
			x2 = Module_Declaration.BEAMS[iBeam].x2 / Module_Declaration.factor_Foot2Meter;
			y2 = Module_Declaration.BEAMS[iBeam].y2 / Module_Declaration.factor_Foot2Meter;
			
			Autodesk.Revit.DB.XYZ point2D1 = new Autodesk.Revit.DB.XYZ(x1, y1, Module_Declaration.BEAMS[iBeam].z1); // create point 1
			Autodesk.Revit.DB.XYZ point2D2 = new Autodesk.Revit.DB.XYZ(x2, y2, Module_Declaration.BEAMS[iBeam].z2); // create point 2
			
			width = Module_Declaration.BEAMS[iBeam].width / Module_Declaration.factor_Foot2Meter;
			// depth becomes NewBeam's h; a negative depth is made positive there.
			height = Module_Declaration.BEAMS[iBeam].depth / Module_Declaration.factor_Foot2Meter;
			
			elem_beam = NewBeam(project, iBeam, point2D1, point2D2, iLevel, width, height);
			
			if(elem_beam == null)
			{
				debugstring = "Cannot create the beam";
				return false;
			}
			else
			{
				return true;
			}
		}
		
		/// <summary>
		/// Draws wall iwall as one straight line between its two ends. Its type is named from the
		/// thickness, duplicated from wall cache slot 1 on first use, then given that thickness and
		/// material. Placement depends on BelowAbove. Returns false when NewWall yields null.
		/// </summary>
		public static bool CreateWall(Autodesk.Revit.DB.Level iLevel, Autodesk.Revit.DB.Level iTopLevel, int iwall, Autodesk.Revit.UI.UIDocument project)
		{
			float x1, y1;float x2, y2;
			float Height;
			
			Autodesk.Revit.DB.Wall newwall;
			Autodesk.Revit.DB.Material material;
			
			x1 = Module_Declaration.WALLS[iwall].x1 / Module_Declaration.factor_Foot2Meter;
			y1 = Module_Declaration.WALLS[iwall].y1 / Module_Declaration.factor_Foot2Meter;
			x2 = Module_Declaration.WALLS[iwall].x2 / Module_Declaration.factor_Foot2Meter;
			y2 = Module_Declaration.WALLS[iwall].y2 / Module_Declaration.factor_Foot2Meter;
			
			Autodesk.Revit.DB.XYZ point2D1 = new Autodesk.Revit.DB.XYZ(x1, y1, Module_Declaration.WALLS[iwall].z1); // create point 1
			Autodesk.Revit.DB.XYZ point2D2 = new Autodesk.Revit.DB.XYZ(x2, y2, Module_Declaration.WALLS[iwall].z2); // create point 2
			
			Height = Module_Declaration.WALLS[iwall].Height / Module_Declaration.factor_Foot2Meter;
			float u = Module_Declaration.WALLS[iwall].thickness / Module_Declaration.factor_Foot2Meter;
			
			var curveArray = Command.rvt_createApp.NewCurveArray();
			var aLine = Command.rvt_createApp.NewLineBound(point2D1, point2D2);
			curveArray.Append(aLine);
			
			// The thickness goes back to thousandths of the input unit, so 0.25 names MC_WALL_250
			// unless float rounding leaves extra digits in the text.
			string wallname = "MC_WALL_" + ((u * 1000f) * Module_Declaration.factor_Foot2Meter).ToString();
			
			Autodesk.Revit.DB.WallType wallTypeheight = null;
			for(int i = 1; i <= nAvailableWallType; i++)
			{
				string name = AvailableWallType[i].Name;
				if(Operators.CompareString(name, wallname, false) == 0) wallTypeheight = AvailableWallType[i];
			}
			
			if(wallTypeheight == null)
			{
				try
				{
					// Wall cache slot 1 is the template, which getWallType fills with the first
					// Generic - 200mm or MC_WALL_ type it finds.
					wallTypeheight = (Autodesk.Revit.DB.WallType) AvailableWallType[1].Duplicate(wallname);
				}
				catch(Exception ERROP)
				{
					ProjectData.SetProjectError(ERROP);
					Exception ex = ERROP;
					ProjectData.ClearProjectError();
				}
				
				nAvailableWallType++;
				AvailableWallType = (Autodesk.Revit.DB.WallType[]) Utils.CopyArray(AvailableWallType, new Autodesk.Revit.DB.WallType[nAvailableWallType + 1]);
				
				AvailableWallType[nAvailableWallType] = wallTypeheight;
			}
			
			material = null;
			// type indexes the 1-based material cache directly. Slot 0 is never filled, so type 0
			// gives no material, nor does an empty cache, whose slot 1 was cleared or never made;
			// then the layer keeps the base type's.
			if(nAvailableMaterialConcreteType > 0) material = AvailableMaterialConcreteType[Module_Declaration.WALLS[iwall].type];
			else
			{
				material = AvailableMaterialConcreteType?[1];
			}
			
			// GetCompoundStructure returns a copy, so the changed structure is set back on the type.
			Autodesk.Revit.DB.CompoundStructure wallStructure = wallTypeheight.GetCompoundStructure();
			// Layer 0 takes the full wall thickness, and any other layers of the base type keep
			// their widths.
			wallStructure.SetLayerWidth(0, u);
			if(material != null) wallStructure.SetMaterialId(0, material.Id);
			wallTypeheight.SetCompoundStructure(wallStructure);
			
			// A building import forces every wall below and writes that back into WALLS, so later
			// reads see Below too.
			if(Module_Declaration.CreatedFromBuilding) Module_Declaration.WALLS[iwall].BelowAbove = Module_Declaration.sLocation.Below;
			if(Module_Declaration.WALLS[iwall].BelowAbove == Module_Declaration.sLocation.Above)
			{
				// Above: the wall stands on the top level with zero base offset and the given
				// height.
				newwall = project.Document.Create.NewWall(aLine, wallTypeheight, iTopLevel, Height, 0d, false, true);
			}
			else
			{
				float isOffset = 0f;
				// Below: the base offset lifts the wall so its top meets the top level; with
				// levels at 0 and 12 feet and a 10 foot wall, the offset is 2.
				isOffset = (float)(iTopLevel.Elevation - iLevel.Elevation - Module_Declaration.WALLS[iwall].Height / Module_Declaration.factor_Foot2Meter);
				newwall = project.Document.Create.NewWall(aLine, wallTypeheight, iLevel, Height, isOffset, false, true);
			}
			
			if(newwall == null)
			{
				string debugstring = "Cannot create the wall";
				return false;
			}
			else
			{
				return true;
			}
		}
		
		/// <summary>
		/// Draws slab islab as a structural floor on iLevel from its corner loop. The type is
		/// MC_FLOOR_ plus the thickness in thousandths, duplicated from floor cache slot 1 on first
		/// use. The slab's offset is applied and the floor is recorded in CreatedRevitElement for
		/// CreateHostedAreaload. A failure inside the try shows a message naming the slab. The
		/// returned flag stays false.
		/// </summary>
		public static bool CreateSlab(Autodesk.Revit.UI.UIDocument project, Autodesk.Revit.DB.Level iLevel, int islab)
		{
			bool result = default(bool);
			bool isTriangle;
			
			// create arrays for xi,yi, zi
			int nsides = Module_Declaration.SLABS[islab].ncorner;
			
			Autodesk.Revit.DB.XYZ[] P = new Autodesk.Revit.DB.XYZ[nsides + 1];
			
			for(int i = 1; i <= nsides; i++)
			{
				double x = Module_Declaration.SLABS[islab].x[i] / Module_Declaration.factor_Foot2Meter;
				double y = Module_Declaration.SLABS[islab].y[i] / Module_Declaration.factor_Foot2Meter;
				double z = iLevel.Elevation;
				
				P[i] = new Autodesk.Revit.DB.XYZ(x, y, z);
			}
			
			// create Curve of each slab polygone line
			var slabCurves = Command.rvt_createApp.NewCurveArray();
			
			// Module_Numeric.isTriangle works on the slab's corners. Four corners with the last
			// repeating the first give three edges; any other loop gets one edge per corner,
			// including the closing one.
			isTriangle = Module_Numeric.isTriangle(islab);
			if(!isTriangle)
			{
				for(int iside = 1; iside <= nsides; iside++)
				{
					double xFactorTopo = 0.0;
					if(iside != nsides)
					{
						var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[iside + 1]);
						slabCurves.Append(LineBoundx);
					}
					else
					{
						var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[1]);
						slabCurves.Append(LineBoundx);
					}
				}
			}
			else
			{
				for(int iside = 1; iside <= (nsides - 1); iside++)
				{
					var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[iside + 1]);
					slabCurves.Append(LineBoundx);
				}
			}
			
			float thickness = Module_Declaration.SLABS[islab].thickness / Module_Declaration.factor_Foot2Meter;
			
			try
			{
				// A 0.3 slab names MC_FLOOR_300 unless float rounding leaves extra digits.
				string floorName = "MC_FLOOR_" + ((thickness * 1000f) * Module_Declaration.factor_Foot2Meter).ToString();
				
				Autodesk.Revit.DB.FloorType floorType = null;
				for(int i = 1; i <= nAvailableFloorType; i++)
				{
					string name = AvailableFloorType[i].Name;
					if(Operators.CompareString(name, floorName, false) == 0) floorType = AvailableFloorType[i];
				}
				if(floorType == null)
				{
					try
					{
						floorType = (Autodesk.Revit.DB.FloorType) AvailableFloorType[1].Duplicate(floorName);
					}
					catch(Exception ERROP)
					{
						ProjectData.SetProjectError(ERROP);
						Exception ex = ERROP;
						ProjectData.ClearProjectError();
					}
					
					nAvailableFloorType++;
					AvailableFloorType = (Autodesk.Revit.DB.FloorType[]) Utils.CopyArray(AvailableFloorType, new Autodesk.Revit.DB.FloorType[nAvailableFloorType + 1]);
					
					AvailableFloorType[nAvailableFloorType] = floorType;
				}
				
				Autodesk.Revit.DB.Material material = null;
				// As for walls, type 0 or an empty cache leaves the layer's material as it is.
				if(nAvailableMaterialConcreteType > 0) material = AvailableMaterialConcreteType[Module_Declaration.SLABS[islab].type];
				else
				{
					material = AvailableMaterialConcreteType?[1];
				}
				
				Autodesk.Revit.DB.CompoundStructure floorStructure = floorType.GetCompoundStructure();
				// Layer 0 takes the whole slab thickness in Revit units.
				floorStructure.SetLayerWidth(0, thickness);
				if(material != null) floorStructure.SetMaterialId(0, material.Id);
				floorType.SetCompoundStructure(floorStructure);
				
				// Create Floor On Level plane
				var newFloor = project.Document.Create.NewFloor(slabCurves, floorType, iLevel, true);
				
				float offset = Module_Declaration.SLABS[islab].offset / Module_Declaration.factor_Foot2Meter;
				
				// The parameter is looked up by its display name. The offset is written only when
				// that parameter exists, holds a double and is writable.
				var parameterfloors = newFloor.get_Parameter("Height Offset From Level");
				int setflag;
				if(parameterfloors != null && parameterfloors.StorageType == Autodesk.Revit.DB.StorageType.@Double && !parameterfloors.IsReadOnly) setflag = 1; else setflag = 0;
				if(setflag != 0) parameterfloors.Set(offset);
				
				// CreateHostedAreaload reads this reference, so it must be set before any hosted
				// load for the slab.
				Module_Declaration.SLABS[islab].CreatedRevitElement = newFloor;
				
				var parameterSet = newFloor.FloorType.Parameters;
			}
			catch(Exception)
			{
				MessageBox.Show("Creating floor failed: slab no. " + islab.ToString());
			}
			
			return result;
		}
		
		/// <summary>
		/// Variant of CreateSlab for slabs stored as profiles. The last profile, index nProfile, is
		/// the outer edge, and profiles 1 to nProfile-1 become openings cut through the new floor.
		/// A slab with zero thickness is skipped. Type lookup, material, offset and the
		/// CreatedRevitElement link follow CreateSlab, and a failure shows the same message.
		/// </summary>
		public static void CreateSlab_SLABMeshGroups(Autodesk.Revit.UI.UIDocument project, Autodesk.Revit.DB.Level iLevel, int islab)
		{
			bool isTriangle;
			
			// check if slab has thickness
			if(Module_Declaration.SLABS[islab].thickness == 0f) return;
			
			// With nProfile 3, profile 3 is drawn as the floor and profiles 1 and 2 as holes.
			int iOuterProfile = Module_Declaration.SLABS[islab].nProfile;
			int nsides = Module_Declaration.SLABS[islab].Profile[iOuterProfile].ncorner;
			
			// create arrays for xi,yi, zi
			Autodesk.Revit.DB.XYZ[] P = new Autodesk.Revit.DB.XYZ[nsides + 1];
			for(int i = 1; i <= nsides; i++)
			{
				double x = Module_Declaration.SLABS[islab].Profile[iOuterProfile].x[i] / Module_Declaration.factor_Foot2Meter;
				double y = Module_Declaration.SLABS[islab].Profile[iOuterProfile].y[i] / Module_Declaration.factor_Foot2Meter;
				double z = iLevel.Elevation;
				
				P[i] = new Autodesk.Revit.DB.XYZ(x, y, z); // create point
			}
			
			// Create Array of points
			var slabCurves = Command.rvt_createApp.NewCurveArray();
			// The triangle rule is read from the slab by islab, as in CreateSlab, while the points
			// come from the outer profile.
			isTriangle = Module_Numeric.isTriangle(islab);
			if(!isTriangle)
			{
				for(int iside = 1; iside <= nsides; iside++)
				{
					double xFactorTopo2 = 0.0;
					if(iside != nsides)
					{
						var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[iside + 1]);
						slabCurves.Append(LineBoundx);
					}
					else
					{
						var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[1]);
						slabCurves.Append(LineBoundx);
					}
				}
			}
			else
			{
				for(int iside = 1; iside <= (nsides - 1); iside++)
				{
					var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[iside + 1]);
					slabCurves.Append(LineBoundx);
				}
			}
			
			// Draw Main Slabs
			float thickness = Module_Declaration.SLABS[islab].thickness / Module_Declaration.factor_Foot2Meter;
			
			// Get floor type by name. If it cannot be found create a new one
			try
			{
				string floorName = "MC_FLOOR_" + ((thickness * 1000f) * Module_Declaration.factor_Foot2Meter).ToString();
				
				// Create Floortype in revit
				Autodesk.Revit.DB.FloorType floorType = null;
				for(int i = 1; i <= nAvailableFloorType; i++)
				{
					string name = AvailableFloorType[i].Name;
					if(Operators.CompareString(name, floorName, false) == 0) floorType = AvailableFloorType[i];
				}
				if(floorType == null)
				{
					try
					{
						floorType = (Autodesk.Revit.DB.FloorType) AvailableFloorType[1].Duplicate(floorName);
					}
					catch(Exception ERROP)
					{
						ProjectData.SetProjectError(ERROP);
						Exception ex = ERROP;
						ProjectData.ClearProjectError();
					}
					
					nAvailableFloorType++;
					AvailableFloorType = (Autodesk.Revit.DB.FloorType[]) Utils.CopyArray(AvailableFloorType, new Autodesk.Revit.DB.FloorType[nAvailableFloorType + 1]);
					
					AvailableFloorType[nAvailableFloorType] = floorType;
				}
				
				// Get Material------------
				Autodesk.Revit.DB.Material material = null;
				if(nAvailableMaterialConcreteType > 0) material = AvailableMaterialConcreteType[Module_Declaration.SLABS[islab].type];
				else
				{
					material = AvailableMaterialConcreteType?[1];
				}
				Autodesk.Revit.DB.CompoundStructure floorStructure = floorType.GetCompoundStructure();
				floorStructure.SetLayerWidth(0, thickness);
				if(material != null) floorStructure.SetMaterialId(0, material.Id);
				floorType.SetCompoundStructure(floorStructure);
				
				// Create Floor On Level plane
				var newFloor = project.Document.Create.NewFloor(slabCurves, floorType, iLevel, true);
				
				float offset = Module_Declaration.SLABS[islab].offset / Module_Declaration.factor_Foot2Meter;
				
				var parameterfloors = newFloor.get_Parameter("Height Offset From Level");
				int setflag;
				if(parameterfloors != null && parameterfloors.StorageType == Autodesk.Revit.DB.StorageType.@Double && !parameterfloors.IsReadOnly) setflag = 1; else setflag = 0;
				if(setflag != 0) parameterfloors.Set(offset);
				
				Module_Declaration.SLABS[islab].CreatedRevitElement = newFloor;
				
				var parameterSet = newFloor.FloorType.Parameters;
				
				// adding openings
				for(int iprofile_i = 1; iprofile_i <= (Module_Declaration.SLABS[islab].nProfile - 1); iprofile_i++)
				{
					// Opening loops always get one edge per corner, closing back to the first; no
					// triangle rule applies to them.
					nsides = Module_Declaration.SLABS[islab].Profile[iprofile_i].ncorner;
					
					P = new Autodesk.Revit.DB.XYZ[nsides + 1];
					for(int i = 1; i <= nsides; i++)
					{
						double x = Module_Declaration.SLABS[islab].Profile[iprofile_i].x[i] / Module_Declaration.factor_Foot2Meter;
						double y = Module_Declaration.SLABS[islab].Profile[iprofile_i].y[i] / Module_Declaration.factor_Foot2Meter;
						double z = iLevel.Elevation;
						
						P[i] = new Autodesk.Revit.DB.XYZ(x, y, z); // create point
					}
					
					var series7 = Command.rvt_createApp.NewCurveArray();
					for(int iside = 1; iside <= nsides; iside++)
					{
						double xFactorTopo1 = 0.0;
						if(iside != nsides)
						{
							var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[iside + 1]);
							series7.Append(LineBoundx);
						}
						else
						{
							var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[1]);
							series7.Append(LineBoundx);
						}
					}
					
					// The true argument asks for a cut perpendicular to the floor face.
					var openingArray = project.Document.Create.NewOpening(newFloor, series7, true);
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Creating floor failed: slab no. " + islab.ToString());
			}
		}
		
		/// <summary>
		/// Builds one structural floor, 0.3 thick, for each closed group in SLABGEOMETRYLINEGROUP,
		/// using the start point of every listed line as a corner. Groups that do not close are
		/// skipped. Corners of all groups share one running index range: igroup keeps counting
		/// across groups and l marks where the current group starts. The returned flag stays false.
		/// </summary>
		public static bool CreateSlab_fromGeometryLines(Autodesk.Revit.UI.UIDocument project)
		{
			bool result = default(bool);
			int l;
			int[] SlabLineListLine;
			Autodesk.Revit.DB.Level ilevel;
			int igroup;
			int iItem = 0;
			
			igroup = 1;
			l = 1;
			SlabLineListLine = null;
			
			int n = 0;
			int nn = 0;
			
			ilevel = null;
			
			for(int ilines = 1; ilines <= Module_Declaration.NSLABGEOMETRYLINEGROUP; ilines++)
			{
				//set level
				for(int il = 1; il <= Module_Declaration.NLEVEL; il++)
				{
					// The level comes from the first LEVELS entry whose ID matches the group's
					// level. With no match, ilevel keeps the previous group's level, or null for
					// the first group.
					if(Module_Declaration.SLABGEOMETRYLINEGROUP[ilines].level == Module_Declaration.LEVELS[il].ID)
					{
						ilevel = Module_Declaration.LEVELS[il].Level;
						break;
					}
				}
				
				l = igroup;
				nn = 0;
				SlabLineListLine = null;
				
				// check if nodes are overlaping identically to get closed ploygone or not
				if(true == check_SLABGEOMETRYLINEGROUP_ClosedPolygoneOrNot(ilines))
				{
					// get all geometry element's data from geometry group line
					GetGeometryGroupElement(ilines, ref nn, ref SlabLineListLine);
					// iItem is the running corner total and sizes P. Groups of 4 and then 5 lines
					// give P lengths 5 and 10, with corners in slots 1-4 and then 5-9.
					iItem += nn;
					n = nn;
					
					var P = new Autodesk.Revit.DB.XYZ[iItem + 1];
					if(n >= 3)
					{
						for(int inodes = 1; inodes <= n; inodes++)
						{
							// Only each line's start point, x[1] and y[1], is read; each corner's
							// edge runs on to the next line's start.
							double x = Module_Declaration.SLABGEOMETRYLINES[SlabLineListLine[inodes]].x[1] / Module_Declaration.factor_Foot2Meter;
							double y = Module_Declaration.SLABGEOMETRYLINES[SlabLineListLine[inodes]].y[1] / Module_Declaration.factor_Foot2Meter;
							double z = ilevel.Elevation;
							
							P[igroup] = new Autodesk.Revit.DB.XYZ(x, y, z); // create point
							igroup++;
						}
					}
					
					// Create Array of points
					Autodesk.Revit.DB.CurveArray curveArray = Command.rvt_createApp.NewCurveArray();
					// A non-triangle group closes from its last slot back to slot l. For a
					// triangle group igroup steps back one, so edges run from l to the new
					// igroup-1 with no closing edge, and the next group starts one slot earlier.
					if(Module_Numeric.isTriangle_SlabGemetrylinegroup(ilines) == false)
					{
						for(int iside = l; iside <= (igroup - 1); iside++)
						{
							double xFactor = 0.0f;
							if(iside != (igroup - 1))
							{
								var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[iside + 1]);
								curveArray.Append(LineBoundx);
							}
							else
							{
								var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[l]);
								curveArray.Append(LineBoundx);
							}
						}
					}
					else
					{
						igroup = igroup - 1;
						for(int iside = l; iside <= (igroup - 1); iside++)
						{
							var LineBoundx = Command.rvt_createApp.NewLineBound(P[iside], P[iside + 1]);
							curveArray.Append(LineBoundx);
						}
					}
					
					// The thickness is fixed at 0.3 in input units, so the type name works out to
					// about MC_FLOOR_300.
					float thickness = (float)(0.3 / Module_Declaration.factor_Foot2Meter);
					
					// Get floor type by name. If it cannot be found create a new one
					try
					{
						string floorName = "MC_FLOOR_" + ((thickness * 1000f) * Module_Declaration.factor_Foot2Meter).ToString();
						
						// Create Floortype in revit
						Autodesk.Revit.DB.FloorType floorType = null;
						for(int i = 1; i <= nAvailableFloorType; i++)
						{
							string name = AvailableFloorType[i].Name;
							if(Operators.CompareString(name, floorName, false) == 0) floorType = AvailableFloorType[i];
						}
						if(floorType == null)
						{
							try
							{
								floorType = (Autodesk.Revit.DB.FloorType) AvailableFloorType[1].Duplicate(floorName);
							}
							catch(Exception ERROP)
							{
								ProjectData.SetProjectError(ERROP);
								Exception ex = ERROP;
								ProjectData.ClearProjectError();
							}
							
							nAvailableFloorType++;
							AvailableFloorType = (Autodesk.Revit.DB.FloorType[]) Utils.CopyArray(AvailableFloorType, new Autodesk.Revit.DB.FloorType[nAvailableFloorType + 1]);
							
							AvailableFloorType[nAvailableFloorType] = floorType;
						}
						
						var cstruc = floorType.GetCompoundStructure();
						var layer = cstruc.GetLayers()[0];
						// GetLayers returns copies, so the width is set on the structure as well,
						// and the structure, a copy too, is set back on the type.
						layer.Width = thickness;
						cstruc.SetLayerWidth(0, layer.Width);
						floorType.SetCompoundStructure(cstruc);
						
						// Create Floor On Level plane
						var newFloor = project.Document.Create.NewFloor(curveArray, floorType, ilevel, true);
						
						var parameterSet = (Autodesk.Revit.DB.ParameterSet) newFloor.FloorType.Parameters;
					}
					catch(Exception)
					{
						MessageBox.Show("Creating floor failed ");
					}
				}
			}
			
			return result;
		}
		
		public static bool check_SLABGEOMETRYLINEGROUP_ClosedPolygoneOrNot(int igroup)
		{
			string[] myarray;
			bool returnflag = false;
			
			// get all nodes from array into temp array
			string SLABGEOMETRYLINEGROUP_elementList_string = Module_Declaration.SLABGEOMETRYLINEGROUP[igroup].elementList;
			float distance;
			float lineastart;
			float lineaend;
			float ymin, ymax;
			char[] separators = new char[] {','};
			myarray = SLABGEOMETRYLINEGROUP_elementList_string.Split(separators);
			if(myarray.Length >= 4)
			{
				lineastart = Module_Declaration.SLABGEOMETRYLINES[Conversions.ToInteger(myarray[0])].x[1];
				ymax = Module_Declaration.SLABGEOMETRYLINES[Conversions.ToInteger(myarray[0])].y[1];
				lineaend = Module_Declaration.SLABGEOMETRYLINES[Conversions.ToInteger(myarray[myarray.Length - 2])].x[2];
				ymin = Module_Declaration.SLABGEOMETRYLINES[Conversions.ToInteger(myarray[myarray.Length - 2])].y[2];
				
				distance = Module_Numeric.get_distance_two_points(lineastart, ymax, lineaend, ymin);
				if(distance <= Module_Declaration.ZERO) returnflag = true;
			}
			
			return returnflag;
		}
		
		/// <summary>
		/// Parses the same comma list into iItem as a 1-based array of line ids, with nn as their
		/// count, dropping the piece after the trailing comma; "3,4,5,6," gives nn 4 and
		/// iItem[1..4] = 3, 4, 5, 6. The array grows one slot per id, and the caller passes it in
		/// as null.
		/// </summary>
		public static void GetGeometryGroupElement(int igroup, ref int nn, ref int[] iItem)
		{
			nn = 0;
			
			// get all nodes from array into temp array
			string element_list_line = Module_Declaration.SLABGEOMETRYLINEGROUP[igroup].elementList;
			char[] separators = new char[] {','};
			string[] element_list_array = element_list_line.Split(separators);
			
			int n = element_list_array.Length - 2;
			for(int nodes = 0; nodes <= n; nodes++)
			{
				nn++;
				iItem = (int[]) Utils.CopyArray(iItem, new int[nn + 1]);
				iItem[nn] = Conversions.ToInteger(element_list_array[nodes]);
			}
		}
		
		/// <summary>
		/// Places a structural beam of type MC_BEAM_&lt;b&gt;-&lt;h&gt;, in thousandths of the
		/// input unit, on topLevel. Its location line is then set to run from point 1 to point 2 at
		/// the level's elevation. Next, its b and h parameters are written in Revit units and its
		/// Beam Material from the material cache. A negative depth is taken as its absolute value.
		/// A failed placement shows a message box.
		/// </summary>
		private static Autodesk.Revit.DB.FamilyInstance NewBeam(Autodesk.Revit.UI.UIDocument project, int ibeam, Autodesk.Revit.DB.XYZ point2D1, Autodesk.Revit.DB.XYZ point2D2, Autodesk.Revit.DB.Level topLevel, float b, float h)
		{
			System.Collections.IEnumerator beamEnumerator = null, myparEnumerator = null;
			
			Autodesk.Revit.DB.XYZ ptStart;
			Autodesk.Revit.DB.XYZ ptEnd;
			double z;
			
			string typeName = "";
			Autodesk.Revit.DB.FamilySymbol beamType;
			Autodesk.Revit.DB.ParameterSet parameters;
			int flagCreateduplicate;
			
			if(h < 0.0f) h = System.Math.Abs(h);
			
			z = topLevel.Elevation;
			ptStart = new Autodesk.Revit.DB.XYZ(point2D1.X, point2D1.Y, z);
			ptEnd = new Autodesk.Revit.DB.XYZ(point2D2.X, point2D2.Y, z);
			
			Autodesk.Revit.DB.FamilyInstance newElement = null;
			beamType = null;
			
			// A 0.3 by 0.6 section gives MC_BEAM_300-600, subject to float rounding in the text.
			typeName = "MC_BEAM_" + (((b * 1000f) * Module_Declaration.factor_Foot2Meter).ToString() + "-" + ((Math.Abs(h) * 1000f) * Module_Declaration.factor_Foot2Meter).ToString());
			
			for(int i = 1; i <= nAvailableBeamType; i++)
			{
				string name = AvailableBeamType[i].Name;
				if(Operators.CompareString(name, typeName, false) == 0) beamType = AvailableBeamType[i];
			}
			if(beamType == null)
			{
				try
				{
					// Beam cache slot 1 is the template, the first symbol getBeamType kept.
					beamType = (Autodesk.Revit.DB.FamilySymbol) AvailableBeamType[1].Duplicate(typeName);
				}
				catch(Exception ERROP)
				{
					ProjectData.SetProjectError(ERROP);
					Exception ex = ERROP;
					ProjectData.ClearProjectError();
				}
				
				nAvailableBeamType++;
				AvailableBeamType = (Autodesk.Revit.DB.FamilySymbol[]) Utils.CopyArray(AvailableBeamType, new Autodesk.Revit.DB.FamilySymbol[nAvailableBeamType + 1]);
				
				AvailableBeamType[nAvailableBeamType] = beamType;
			}
			
			try
			{
				// The instance is placed at ptStart only; SetLocationLine then stretches it to
				// ptEnd.
				newElement = project.Document.Create.NewFamilyInstance(ptStart, beamType, topLevel, Autodesk.Revit.DB.Structure.StructuralType.Beam);
			}
			catch(Exception ERROP)
			{
				ProjectData.SetProjectError(ERROP);
				Exception er = ERROP;
				MessageBox.Show("Create Beam Error: " + er.Message);
				ProjectData.ClearProjectError();
			}
			
			SetLocationLine(newElement, ptStart, ptEnd);
			
			parameters = newElement.Parameters;
			try
			{
				beamEnumerator = parameters.GetEnumerator();
				while (beamEnumerator.MoveNext())
				{
					Autodesk.Revit.DB.Parameter myparams = (Autodesk.Revit.DB.Parameter) beamEnumerator.Current;
					// Parameters are matched by exact definition name, so a family whose section
					// parameters have other names keeps its own sizes.
					if(Operators.CompareString(myparams.Definition.Name, "b", false) == 0) myparams.Set((double) b);
					if(Operators.CompareString(myparams.Definition.Name, "h", false) == 0) myparams.Set((double) h);
					// Both passes set the material only from a filled cache and a type above 0, as
					// slot 0 is never filled.
					if(Operators.CompareString(myparams.Definition.Name, "Beam Material", false) == 0 && nAvailableMaterialConcreteType > 0 && Module_Declaration.BEAMS[ibeam].type > 0) myparams.Set(AvailableMaterialConcreteType[Module_Declaration.BEAMS[ibeam].type].Id);
				}
			}
			finally
			{
				if(beamEnumerator is IDisposable) (beamEnumerator as IDisposable).Dispose();
			}
			parameters = newElement.Parameters;
			try
			{
				myparEnumerator = parameters.GetEnumerator();
				while (myparEnumerator.MoveNext())
				{
					Autodesk.Revit.DB.Parameter myparams = (Autodesk.Revit.DB.Parameter) myparEnumerator.Current;
					if(Operators.CompareString(myparams.Definition.Name, "Beam Material", false) == 0)
					{
						flagCreateduplicate = nAvailableMaterialConcreteType > 0 && Module_Declaration.BEAMS[ibeam].type > 0 ? 1 : 0;
						if(flagCreateduplicate == 1) myparams.Set(AvailableMaterialConcreteType[Module_Declaration.BEAMS[ibeam].type].Id);
					}
				}
			}
			finally
			{
				if(myparEnumerator is IDisposable) (myparEnumerator as IDisposable).Dispose();
			}
			
			return newElement;
		}
		
		/// <summary>
		/// Finds or makes the column type for the shape code and places one structural column, on
		/// baseLevel for colLocation 0 or on topLevel otherwise. For colLocation 0 it sets the two
		/// level-offset parameters. It then rotates the column about the vertical through its point
		/// and writes b, h and Column Material. Rectangular types are named
		/// MC_RECT_COL_&lt;b&gt;-&lt;h&gt; and round ones MC_ROUND_COL_&lt;b&gt;. Complex ones take
		/// the column's label and copy the rectangular template symbol.
		/// </summary>
		private static Autodesk.Revit.DB.FamilyInstance NewColumn(Autodesk.Revit.UI.UIDocument project, int icol, Autodesk.Revit.DB.XYZ point2D, Autodesk.Revit.DB.Level baseLevel, Autodesk.Revit.DB.Level topLevel, float b, float h, float ele, int colShape, float angle, int colLocation)
		{
			// 1 = Rect, 0 = Round, 2 = Complex
			
			System.Collections.IEnumerator beamEnumerator = null, myparEnumerator = null;
			
			Autodesk.Revit.DB.Line axis;
			
			Autodesk.Revit.DB.FamilyInstance newElement;
			float hOffset, tOffset;
			
			Autodesk.Revit.DB.XYZ point2D0 = new Autodesk.Revit.DB.XYZ(point2D.X, point2D.Y, 0d);
			
			newElement = null;
			Autodesk.Revit.DB.FamilySymbol newElementType = null;
			
			if(colShape == 1)
			{
				// b 0.4 and h 0.6 give MC_RECT_COL_400-600. The template is
				// iColumnSymbolType_RectangularShape, not cache slot 1.
				string typeName = "MC_" + "RECT" + "_COL_" + ((b * 1000f) * Module_Declaration.factor_Foot2Meter).ToString() + "-" + ((h * 1000f) * Module_Declaration.factor_Foot2Meter).ToString();
				
				for(int i = 1; i <= nAvailableColumnType; i++)
				{
					string name = AvailableColumnType[i].Name;
					if(Operators.CompareString(name, typeName, false) == 0) newElementType = AvailableColumnType[i];
				}
				if(newElementType == null)
				{
					try
					{
						newElementType = iColumnSymbolType_RectangularShape.Duplicate(typeName) as Autodesk.Revit.DB.FamilySymbol;
					}
					catch(Exception ERROP)
					{
						ProjectData.SetProjectError(ERROP);
						Exception ex = ERROP;
						ProjectData.ClearProjectError();
					}
					
					nAvailableColumnType++;
					AvailableColumnType = (Autodesk.Revit.DB.FamilySymbol[]) Utils.CopyArray(AvailableColumnType, new Autodesk.Revit.DB.FamilySymbol[nAvailableColumnType + 1]);
					
					AvailableColumnType[nAvailableColumnType] = newElementType;
				}
				
				if(colLocation == 0)
				{
					// Rectangular and round columns are placed at point2D0, with z 0, and the
					// chosen level as host.
					newElement = project.Document.Create.NewFamilyInstance(point2D0, newElementType, baseLevel, Autodesk.Revit.DB.Structure.StructuralType.Column);
				}
				else
				{
					newElement = project.Document.Create.NewFamilyInstance(point2D0, newElementType, topLevel, Autodesk.Revit.DB.Structure.StructuralType.Column);
				}
			}
			
			if(colShape == 0)
			{
				// Only b goes into the name, so a round column of 0.5 becomes MC_ROUND_COL_500
				// whatever h holds.
				string typeName = "MC_" + "ROUND" + "_COL_" + ((b * 1000f) * Module_Declaration.factor_Foot2Meter).ToString();
				
				for(int i = 1; i <= nAvailableColumnType; i++)
				{
					string name = AvailableColumnType[i].Name;
					if(Operators.CompareString(name, typeName, false) == 0) newElementType = AvailableColumnType[i];
				}
				if(newElementType == null)
				{
					try
					{
						newElementType = (Autodesk.Revit.DB.FamilySymbol) iColumnSymbolType_CircularShape.Duplicate(typeName);
					}
					catch(Exception ERROP)
					{
						ProjectData.SetProjectError(ERROP);
						Exception ex = ERROP;
						ProjectData.ClearProjectError();
					}
					
					nAvailableColumnType++;
					AvailableColumnType = (Autodesk.Revit.DB.FamilySymbol[]) Utils.CopyArray(AvailableColumnType, new Autodesk.Revit.DB.FamilySymbol[nAvailableColumnType + 1]);
					
					AvailableColumnType[nAvailableColumnType] = newElementType;
				}
				
				if(colLocation == 0)
				{
					newElement = project.Document.Create.NewFamilyInstance(point2D0, newElementType, baseLevel, Autodesk.Revit.DB.Structure.StructuralType.Column);
				}
				else
				{
					newElement = project.Document.Create.NewFamilyInstance(point2D0, newElementType, topLevel, Autodesk.Revit.DB.Structure.StructuralType.Column);
				}
			}
			if(colShape == 2)
			{
				// The label is used as the type name unchanged, so columns that share a label
				// share one type and its size.
				string typeName = Module_Declaration.COLUMNS[icol].label;
				for(int i = 1; i <= nAvailableColumnType; i++)
				{
					string name = AvailableColumnType[i].Name;
					if(Operators.CompareString(name, typeName, false) == 0) newElementType = AvailableColumnType[i];
				}
				if(newElementType == null)
				{
					try
					{
						newElementType = (Autodesk.Revit.DB.FamilySymbol) iColumnSymbolType_RectangularShape.Duplicate(typeName);
					}
					catch(Exception ERROP)
					{
						ProjectData.SetProjectError(ERROP);
						Exception ex = ERROP;
						ProjectData.ClearProjectError();
					}
					
					nAvailableColumnType++;
					AvailableColumnType = (Autodesk.Revit.DB.FamilySymbol[]) Utils.CopyArray(AvailableColumnType, new Autodesk.Revit.DB.FamilySymbol[nAvailableColumnType + 1]);
					
					AvailableColumnType[nAvailableColumnType] = newElementType;
				}
				
				if(colLocation == 0)
				{
					// Complex columns take the same feet point as the other shapes, at the level's
					// elevation.
					var vector3D = new Autodesk.Revit.DB.XYZ(point2D.X, point2D.Y, baseLevel.Elevation);
					newElement = project.Document.Create.NewFamilyInstance(vector3D, newElementType, baseLevel, Autodesk.Revit.DB.Structure.StructuralType.Column);
				}
				else
				{
					var vector3D = new Autodesk.Revit.DB.XYZ(point2D.X, point2D.Y, topLevel.Elevation);
					newElement = project.Document.Create.NewFamilyInstance(vector3D, newElementType, topLevel, Autodesk.Revit.DB.Structure.StructuralType.Column);
				}
			}
			
			hOffset = 0f;
			tOffset = 0f;
			
			if(colLocation == 0)
			{
				// With the base at 0, the top at 10 and ele 8 feet, hOffset is 2 and tOffset 10.
				// SetParameter_Double writes them only to a parameter that exists, holds a double
				// and is writable.
				hOffset = (float) ((topLevel.Elevation - baseLevel.Elevation) - ele);
				tOffset = (float) (topLevel.Elevation - baseLevel.Elevation);
				
				SetParameter_Double(newElement, (Autodesk.Revit.DB.BuiltInParameter) (0 - 1001357), hOffset);
				SetParameter_Double(newElement, (Autodesk.Revit.DB.BuiltInParameter) (0 - 1001358), tOffset);
			}
			else
			{
				hOffset = 0f;
				tOffset = ele;
			}
			
			var normal = new Autodesk.Revit.DB.XYZ(0d, 0d, 1d);
			axis = Command.rvt_createApp.NewLineUnbound(point2D0, normal);
			// angle is in degrees: 90 becomes pi/2 radians, turning the column about a vertical
			// line through its point at z 0.
			newElement.Location.Rotate(axis, (angle * Math.PI) / 180d);
			
			var parameters = newElement.Parameters;
			try
			{
				beamEnumerator = parameters.GetEnumerator();
				while (beamEnumerator.MoveNext())
				{
					Autodesk.Revit.DB.Parameter myparams = (Autodesk.Revit.DB.Parameter) beamEnumerator.Current;
					if(Operators.CompareString(myparams.Definition.Name, "b", false) == 0) myparams.Set((double) b);
					if(Operators.CompareString(myparams.Definition.Name, "h", false) == 0) myparams.Set((double) h);
				}
			}
			finally
			{
				if(beamEnumerator is IDisposable) (beamEnumerator as IDisposable).Dispose();
			}
			
			parameters = newElement.Parameters;
			try
			{
				myparEnumerator = parameters.GetEnumerator();
				while (myparEnumerator.MoveNext())
				{
					Autodesk.Revit.DB.Parameter columnMaterialParam = (Autodesk.Revit.DB.Parameter) myparEnumerator.Current;
					// Column Material is set only from a filled cache and a type above 0, since
					// slot 0 is never filled.
					if(nAvailableMaterialConcreteType > 0)
					if(Operators.CompareString(columnMaterialParam.Definition.Name, "Column Material", false) == 0)
					{
						bool flagCreateduplicate = Module_Declaration.COLUMNS[icol].type > 0;
						if(flagCreateduplicate) columnMaterialParam.Set(AvailableMaterialConcreteType[Module_Declaration.COLUMNS[icol].type].Id);
					}
				}
			}
			finally
			{
				if(myparEnumerator is IDisposable) (myparEnumerator as IDisposable).Dispose();
			}
			return newElement;
		}
		
		/// <summary>
		/// Writes an ElementId to a built-in parameter and returns Set's result. A missing
		/// parameter, another storage type or a read-only parameter returns false with nothing
		/// written.
		/// </summary>
		private static bool SetParameter(Autodesk.Revit.DB.Element elem, Autodesk.Revit.DB.BuiltInParameter builtInPara, Autodesk.Revit.DB.ElementId value)
		{
			Autodesk.Revit.DB.Parameter parameter = elem.get_Parameter(builtInPara);
			if(parameter != null && parameter.StorageType == Autodesk.Revit.DB.StorageType.ElementId && !parameter.IsReadOnly)
				return parameter.Set(value);
			
			return false;
		}
		
		/// <summary>
		/// Same guard as SetParameter, for parameters that store a double.
		/// </summary>
		private static bool SetParameter_Double(Autodesk.Revit.DB.Element elem, Autodesk.Revit.DB.BuiltInParameter builtInPara, double value)
		{
			Autodesk.Revit.DB.Parameter parameter = elem.get_Parameter(builtInPara);
			if(parameter != null && parameter.StorageType == Autodesk.Revit.DB.StorageType.Double && !parameter.IsReadOnly)
				return parameter.Set(value);
			
			return false;
		}
		
		/// <summary>
		/// Replaces the element's location curve with a straight line between the two points. An
		/// element not located by a curve, or whose location is read-only, returns false. An
		/// exception during the change is written to the debug output and also returns false.
		/// </summary>
		private static bool SetLocationLine(Autodesk.Revit.DB.Element elem, Autodesk.Revit.DB.XYZ startPnt, Autodesk.Revit.DB.XYZ endPnt)
		{
			var ibeamLocationLine = elem.Location as Autodesk.Revit.DB.LocationCurve;
			
			if(ibeamLocationLine != null && !ibeamLocationLine.IsReadOnly)
			{
				try
				{
					Autodesk.Revit.DB.Line mycurve = Command.rvt_createApp.NewLineBound(startPnt, endPnt);
					ibeamLocationLine.Curve = mycurve;
					return true;
				}
				catch(Exception ex)
				{
					Debug.WriteLine(ex.ToString());
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// Reloads the wall type cache from the document. The cache is emptied, then each wall type
		/// named exactly Generic - 200mm or containing MC_WALL_ is appended unless its name is
		/// already there. Whichever of these the collector yields first lands in slot 1 and becomes
		/// the template CreateWall duplicates.
		/// </summary>
		public static void getWallType(Autodesk.Revit.UI.UIDocument project)
		{
			var collectorelem = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
			collectorelem.OfClass(typeof(Autodesk.Revit.DB.WallType)).ToElements();
			int itemp;
			int ix;
			Autodesk.Revit.DB.WallType wallType;
			if(nAvailableWallType > 0)
			{
				// Clear nulls slots 0 to the count but keeps the array; resetting the count makes
				// later appends start at slot 1 again.
				System.Array.Clear(AvailableWallType, 0, nAvailableWallType + 1);
				nAvailableWallType = 0;
			}
			
			foreach (Autodesk.Revit.DB.Element element in collectorelem.OfClass(typeof(Autodesk.Revit.DB.WallType)).ToElements())
			{
				wallType = element as Autodesk.Revit.DB.WallType;
				if (wallType == null) continue;
				
				itemp = 0;
				for (ix = 1; ix <= nAvailableWallType; ix++)
				{
					if (Operators.CompareString(AvailableWallType[ix].Name, wallType.Name, false) == 0)
					{
						itemp = 1;
						break;
					}
				}
				if (itemp == 0)
				{
					if (Operators.CompareString(wallType.Name, "Generic - 200mm", false) == 0 || wallType.Name.Contains("MC_WALL_"))
					{
						nAvailableWallType++;
						AvailableWallType = (Autodesk.Revit.DB.WallType[]) Utils.CopyArray(AvailableWallType, new Autodesk.Revit.DB.WallType[nAvailableWallType + 1]);
						AvailableWallType[nAvailableWallType] = wallType;
					}
				}
			}
		}
		
		/// <summary>
		/// Reloads the beam type cache from the family symbols in the Structural Framing category
		/// whose family name contains Concrete-Rectangular Beam or whose own name contains
		/// MC_BEAM_. The first one kept is the slot-1 template NewBeam duplicates.
		/// </summary>
		public static void getBeamType(Autodesk.Revit.UI.UIDocument project)
		{
			var myFilter = new Autodesk.Revit.DB.ElementClassFilter(typeof(Autodesk.Revit.DB.FamilySymbol));
			var collectorelem = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
			var iCollelem = collectorelem.WherePasses(myFilter).GetElementIterator();
			iCollelem.Reset();
			int itemp;
			int ix;
			Autodesk.Revit.DB.FamilySymbol pFSym;
			if(nAvailableBeamType > 0)
			{
				System.Array.Clear(AvailableBeamType, 0, nAvailableBeamType + 1);
				nAvailableBeamType = 0;
			}
			while (iCollelem.MoveNext())
			{
				pFSym = iCollelem.Current as Autodesk.Revit.DB.FamilySymbol;
				if(pFSym == null) continue;
				if(pFSym.Category == null) continue;
				if(Operators.CompareString("Structural Framing", pFSym.Category.Name, false) != 0) continue;
				
				itemp = 0;
				for(ix = 1; ix <= nAvailableBeamType; ix++)
				{
					if(Operators.CompareString(AvailableBeamType[ix].Category.Name, pFSym.Family.Name, false) == 0)
					{
						itemp = 1;
						break;
					}
				}
				if(itemp == 0)
				{
					if(pFSym.Family.Name.Contains("Concrete-Rectangular Beam") || pFSym.Name.Contains("MC_BEAM_"))
					{
						nAvailableBeamType++;
						AvailableBeamType = (Autodesk.Revit.DB.FamilySymbol[]) Utils.CopyArray(AvailableBeamType, new Autodesk.Revit.DB.FamilySymbol[nAvailableBeamType + 1]);
						AvailableBeamType[nAvailableBeamType] = pFSym;
					}
				}
			}
		}
		
		/// <summary>
		/// Reloads the column cache from symbols in the Structural Columns category. It keeps
		/// rectangular concrete families and MC_RECT_COL_ types, and round concrete families and
		/// MC_ROUND_COL_ types. The first of each kind also becomes the rectangular or circular
		/// template that NewColumn duplicates. An error on one symbol is caught and the scan goes
		/// on.
		/// </summary>
		public static void getColumnType(Autodesk.Revit.UI.UIDocument project)
		{
			var myFilter = new Autodesk.Revit.DB.ElementClassFilter((typeof(Autodesk.Revit.DB.FamilySymbol)));
			var collectorelem = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
			var iCollelem = collectorelem.WherePasses(myFilter).GetElementIterator();
			iCollelem.Reset();
			
			int ix;
			string test;
			Autodesk.Revit.DB.FamilySymbol pFSym;
			if(nAvailableColumnType > 0)
			{
				System.Array.Clear(AvailableColumnType, 0, nAvailableColumnType + 1);
				nAvailableColumnType = 0;
			}
			// The templates are reset, so a document without matching families leaves them null
			// rather than holding symbols from an earlier load.
			iColumnSymbolType_RectangularShape = null;
			iColumnSymbolType_CircularShape = null;
			while (iCollelem.MoveNext())
			{
				pFSym = iCollelem.Current as Autodesk.Revit.DB.FamilySymbol;
				try
				{
					if(pFSym.Category == null)
					{
						continue;
					}
					test = pFSym.Category.Name;
					if(Operators.CompareString(test, "Structural Columns", false) == 0)
					{
						try
						{
							int itemp = 0;
							for(ix = 1; ix <= nAvailableColumnType; ix++)
							{
								if(Operators.CompareString(AvailableColumnType[ix].Name, pFSym.Name, false) == 0)
								{
									itemp = 1;
									break;
								}
							}
							if(itemp == 0)
							{
								if((pFSym.Family.Name.Contains("Concrete-Rectangular-Column") || pFSym.Name.Contains("MC_RECT_COL_")))
								{
									nAvailableColumnType++;
									AvailableColumnType = (Autodesk.Revit.DB.FamilySymbol[]) Utils.CopyArray(AvailableColumnType, new Autodesk.Revit.DB.FamilySymbol[nAvailableColumnType + 1]);
									AvailableColumnType[nAvailableColumnType] = pFSym;
									if(iColumnSymbolType_RectangularShape == null) iColumnSymbolType_RectangularShape = pFSym;
								}
								if((pFSym.Family.Name.Contains("Concrete-Round-Column") || pFSym.Name.Contains("MC_ROUND_COL_")))
								{
									nAvailableColumnType++;
									AvailableColumnType = (Autodesk.Revit.DB.FamilySymbol[]) Utils.CopyArray(AvailableColumnType, new Autodesk.Revit.DB.FamilySymbol[nAvailableColumnType + 1]);
									AvailableColumnType[nAvailableColumnType] = pFSym;
									if(iColumnSymbolType_CircularShape == null) iColumnSymbolType_CircularShape = pFSym;
								}
							}
						}
						catch(Exception ERROP)
						{
							ProjectData.SetProjectError(ERROP);
							Exception ex = ERROP;
							ProjectData.ClearProjectError();
						}
					}
				}
				catch(Exception ERROP)
				{
					ProjectData.SetProjectError(ERROP);
					Exception ex = ERROP;
					ProjectData.ClearProjectError();
				}
			}
		}
		
		/// <summary>
		/// Reloads the material cache with cast-in-place concrete and "Branorio_Material"
		/// materials. Slot 1 is the base for new materials.
		/// </summary>
		public static void getMaterialType(Autodesk.Revit.UI.UIDocument project)
		{
			System.Collections.Generic.IList<Autodesk.Revit.DB.Element> elementCollector;
			var collectorelem = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
			int itemp;
			int ix;
			Autodesk.Revit.DB.Element elem;
			Autodesk.Revit.DB.Material pFSym;
			if(nAvailableMaterialConcreteType > 0)
			{
				System.Array.Clear(AvailableMaterialConcreteType, 0, nAvailableMaterialConcreteType + 1);
				nAvailableMaterialConcreteType = 0;
			}
			// The category filter returns material elements. A name already in the cache is
			// skipped, so each name enters once.
			var myFilter = new Autodesk.Revit.DB.ElementCategoryFilter(Autodesk.Revit.DB.BuiltInCategory.OST_Materials);
			elementCollector = collectorelem.WherePasses(myFilter).ToElements();
			
			foreach (Autodesk.Revit.DB.Element element in elementCollector)
			{
				elem = element;
				pFSym = elem as Autodesk.Revit.DB.Material;
				if (pFSym == null || pFSym.Category == null) continue;
				
				itemp = 0;
				for (ix = 1; ix <= nAvailableMaterialConcreteType; ix++)
				{
					if (Operators.CompareString(AvailableMaterialConcreteType[ix].Name, pFSym.Name, false) == 0)
					{
						itemp = 1;
						break;
					}
				}
				if (itemp == 0)
				{
					// && binds before ||: a name needs both "Concrete" and "Cast-in-Place", or
					// just "Branorio_Material".
					if (pFSym.Name.Contains("Concrete") && pFSym.Name.Contains("Cast-in-Place") || pFSym.Name.Contains("Branorio_Material"))
					{
						nAvailableMaterialConcreteType++;
						AvailableMaterialConcreteType = (Autodesk.Revit.DB.Material[]) Utils.CopyArray(AvailableMaterialConcreteType, new Autodesk.Revit.DB.Material[nAvailableMaterialConcreteType + 1]);
						AvailableMaterialConcreteType[nAvailableMaterialConcreteType] = pFSym;
					}
				}
			}
		}
		
		/// <summary>
		/// Reloads the floor type cache. The Floors category filter yields both floors and floor
		/// types, and only FloorType elements named exactly Generic 300mm or containing MC_FLOOR_
		/// are kept. The first one becomes the slot-1 template for new floor types.
		/// </summary>
		public static void getFloorType(Autodesk.Revit.UI.UIDocument project)
		{
			System.Collections.Generic.IList<Autodesk.Revit.DB.Element> elementCollector;
			var collectorelem = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
			int itemp;
			int ix;
			Autodesk.Revit.DB.Element elem;
			Autodesk.Revit.DB.FloorType pFSym;
			if(nAvailableFloorType > 0)
			{
				System.Array.Clear(AvailableFloorType, 0, nAvailableFloorType + 1);
				nAvailableFloorType = 0;
			}
			var myFilter = new Autodesk.Revit.DB.ElementCategoryFilter(Autodesk.Revit.DB.BuiltInCategory.OST_Floors);
			elementCollector = collectorelem.WherePasses(myFilter).ToElements();
			
			foreach (Autodesk.Revit.DB.Element element in elementCollector)
			{
				elem = element;
				pFSym = elem as Autodesk.Revit.DB.FloorType;
				if (pFSym == null || pFSym.Category == null) continue;
				
				itemp = 0;
				for (ix = 1; ix <= nAvailableFloorType; ix++)
				{
					if (Operators.CompareString(AvailableFloorType[ix].Name, pFSym.Name, false) == 0)
					{
						itemp = 1;
						break;
					}
				}
				if (itemp == 0)
				{
					if (Operators.CompareString(pFSym.Name, "Generic 300mm", false) == 0 || pFSym.Name.Contains("MC_FLOOR_"))
					{
						nAvailableFloorType++;
						AvailableFloorType = (Autodesk.Revit.DB.FloorType[]) Utils.CopyArray(AvailableFloorType, new Autodesk.Revit.DB.FloorType[nAvailableFloorType + 1]);
						AvailableFloorType[nAvailableFloorType] = pFSym;
					}
				}
			}
		}
		
		/// <summary>
		/// Reloads the area load type cache with types named exactly Area Load 1 or Areaload_A. The
		/// first one found is the slot-1 template that CreateAreaload and CreateHostedAreaload
		/// duplicate.
		/// </summary>
		public static void getArealoadType(Autodesk.Revit.UI.UIDocument project)
		{
			System.Collections.Generic.IList<Autodesk.Revit.DB.Element> elementCollector;
			int ix;
			Autodesk.Revit.DB.Element elem;
			Autodesk.Revit.DB.Structure.AreaLoadType pFSym;
			if(nAvailableArealoadType > 0)
			{
				System.Array.Clear(AvailableArealoadType, 0, nAvailableArealoadType + 1);
				nAvailableArealoadType = 0;
			}
			var collectorelem = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
			elementCollector = collectorelem.OfClass(typeof(Autodesk.Revit.DB.Structure.AreaLoadType)).ToElements();
			
			foreach (Autodesk.Revit.DB.Element element in elementCollector)
			{
				elem = element;
				pFSym = elem as Autodesk.Revit.DB.Structure.AreaLoadType;
				if (pFSym == null || pFSym.Category == null) continue;
				
				if (Operators.CompareString(pFSym.Name, "Area Load 1", false) == 0 || Operators.CompareString(pFSym.Name, "Areaload_A", false) == 0)
				{
					int itemp = 0;
					for (ix = 1; ix <= nAvailableArealoadType; ix++)
					{
						if (Operators.CompareString(AvailableArealoadType[ix].Category.Name, pFSym.Name, false) == 0)
						{
							itemp = 1;
							break;
						}
					}
					if (itemp == 0)
					{
						nAvailableArealoadType++;
						AvailableArealoadType = (Autodesk.Revit.DB.Structure.AreaLoadType[]) Utils.CopyArray(AvailableArealoadType, new Autodesk.Revit.DB.Structure.AreaLoadType[nAvailableArealoadType + 1]);
						AvailableArealoadType[nAvailableArealoadType] = pFSym;
					}
				}
			}
		}
		
		/// <summary>
		/// Reloads the line load type cache with types named exactly Line Load 1 or Lineload_A,
		/// skipping names already held. The first one found is the slot-1 template CreateLineload
		/// duplicates.
		/// </summary>
		public static void getLineloadType(Autodesk.Revit.UI.UIDocument project)
		{
			System.Collections.Generic.IList<Autodesk.Revit.DB.Element> elementCollector;
			int ix;
			Autodesk.Revit.DB.Element elem;
			Autodesk.Revit.DB.Structure.LineLoadType pFSym;
			if(nAvailableLineloadType > 0)
			{
				System.Array.Clear(AvailableLineloadType, 0, nAvailableLineloadType + 1);
				nAvailableLineloadType = 0;
			}
			var collectorelem = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
			elementCollector = collectorelem.OfClass(typeof(Autodesk.Revit.DB.Structure.LineLoadType)).ToElements();
			
			foreach (Autodesk.Revit.DB.Element element in elementCollector)
			{
				elem = element;
				pFSym = elem as Autodesk.Revit.DB.Structure.LineLoadType;
				if (pFSym == null || pFSym.Category == null) continue;
				
				int itemp = 0;
				for (ix = 1; ix <= nAvailableLineloadType; ix++)
				{
					if (Operators.CompareString(AvailableLineloadType[ix].Name, pFSym.Name, false) == 0)
					{
						itemp = 1;
						break;
					}
				}
				if (itemp == 0)
				{
					if (Operators.CompareString(pFSym.Name, "Line Load 1", false) == 0 || Operators.CompareString(pFSym.Name, "Lineload_A", false) == 0)
					{
						nAvailableLineloadType++;
						AvailableLineloadType = (Autodesk.Revit.DB.Structure.LineLoadType[]) Utils.CopyArray(AvailableLineloadType, new Autodesk.Revit.DB.Structure.LineLoadType[nAvailableLineloadType + 1]);
						AvailableLineloadType[nAvailableLineloadType] = pFSym;
					}
				}
			}
		}
		
		/// <summary>
		/// Reloads the point load type cache with types named exactly Point Load 1 or Pointload_A,
		/// skipping names already held. The first one found is the slot-1 template CreatePointload
		/// duplicates.
		/// </summary>
		public static void getPointloadType(Autodesk.Revit.UI.UIDocument project)
		{
			System.Collections.Generic.IList<Autodesk.Revit.DB.Element> elementCollector;
			int ix;
			Autodesk.Revit.DB.Element elem;
			Autodesk.Revit.DB.Structure.PointLoadType pFSym;
			if(nAvailablePointloadType > 0)
			{
				System.Array.Clear(AvailablePointloadType, 0, nAvailablePointloadType + 1);
				nAvailablePointloadType = 0;
			}
			var collectorelem = new Autodesk.Revit.DB.FilteredElementCollector(project.Document);
			elementCollector = collectorelem.OfClass(typeof(Autodesk.Revit.DB.Structure.PointLoadType)).ToElements();
			
			foreach (Autodesk.Revit.DB.Element element in elementCollector)
			{
				elem = element;
				pFSym = elem as Autodesk.Revit.DB.Structure.PointLoadType;
				if (pFSym == null || pFSym.Category == null) continue;
				
				int itemp = 0;
				for (ix = 1; ix <= nAvailablePointloadType; ix++)
				{
					if (Operators.CompareString(AvailablePointloadType[ix].Name, pFSym.Name, false) == 0)
					{
						itemp = 1;
						break;
					}
				}
				if (itemp == 0)
				{
					if (Operators.CompareString(pFSym.Name, "Point Load 1", false) == 0 || Operators.CompareString(pFSym.Name, "Pointload_A", false) == 0)
					{
						nAvailablePointloadType++;
						AvailablePointloadType = (Autodesk.Revit.DB.Structure.PointLoadType[]) Utils.CopyArray(AvailablePointloadType, new Autodesk.Revit.DB.Structure.PointLoadType[nAvailablePointloadType + 1]);
						AvailablePointloadType[nAvailablePointloadType] = pFSym;
					}
				}
			}
		}
		
		/// <summary>
		/// Creates one "Branorio_Material&lt;label&gt;" material for each labelled building
		/// material type and sets its stiffness, Poisson's ratio and strength. Materials that
		/// already exist are left unchanged.
		/// </summary>
		public static void CreateMaterialsInRevit()
		{
			int ilabel;
			int MatMax;
			Autodesk.Revit.DB.MaterialConcrete materialToSet;
			string MaterialEnteredName;
			Autodesk.Revit.DB.Parameter parameter;
			int updateflag;
			ilabel = 1;
			MatMax = Module_Declaration.NBuildingMaterialTypes;
			
			for(int i = ilabel; i <= MatMax; i++)
			{
				// Len gives 0 for a null or empty label, so unlabelled material types are skipped.
				if(Microsoft.VisualBasic.Strings.Len(Module_Declaration.BuildingMaterialTypes[i].label) != 0)
				{
					// Only leading blanks are trimmed: a label "  C30" gives Branorio_MaterialC30.
					MaterialEnteredName = "Branorio_Material" + Strings.LTrim(Module_Declaration.BuildingMaterialTypes[i].label);
					materialToSet = null;
					for(int j = 1; j <= nAvailableMaterialConcreteType; j++)
					{
						string name = AvailableMaterialConcreteType[j].Name;
						if(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(name, MaterialEnteredName, false) == 0) materialToSet = (Autodesk.Revit.DB.MaterialConcrete) AvailableMaterialConcreteType[j];
					}
					if(materialToSet == null)
					{
						try
						{
							// A new material copies cache slot 1, the first material
							// getMaterialType kept, and is cast to MaterialConcrete.
							materialToSet = (Autodesk.Revit.DB.MaterialConcrete) AvailableMaterialConcreteType[1].Duplicate(MaterialEnteredName);
						}
						catch(Exception ERROP)
						{
							ProjectData.SetProjectError(ERROP);
							Exception ex = ERROP;
							ProjectData.ClearProjectError();
						}
						
						nAvailableMaterialConcreteType++;
						AvailableMaterialConcreteType = (Autodesk.Revit.DB.Material[]) Utils.CopyArray(AvailableMaterialConcreteType, new Autodesk.Revit.DB.Material[nAvailableMaterialConcreteType + 1]);
						AvailableMaterialConcreteType[nAvailableMaterialConcreteType] = materialToSet;
						
						// Three parameters get E * 1000 * factor_Foot2Meter, three get the Poisson
						// ratio as is, and one gets Strength * 1000 * factor_Foot2Meter; E of 30
						// gives 30000 times the factor. Each is written only when it exists, holds
						// a double and is writable.
						parameter = materialToSet.get_Parameter((Autodesk.Revit.DB.BuiltInParameter) (0 - 1140300));
						updateflag = parameter != null && parameter.StorageType == Autodesk.Revit.DB.StorageType.Double && !parameter.IsReadOnly ? 1 : 0;
						if(updateflag != 0) parameter.Set((Module_Declaration.BuildingMaterialTypes[i].E * 1000.0) * Module_Declaration.factor_Foot2Meter);
						parameter = materialToSet.get_Parameter((Autodesk.Revit.DB.BuiltInParameter) (0 - 1140301));
						updateflag = parameter != null && parameter.StorageType == Autodesk.Revit.DB.StorageType.Double && !parameter.IsReadOnly ? 1 : 0;
						if(updateflag != 0) parameter.Set((Module_Declaration.BuildingMaterialTypes[i].E * 1000.0) * Module_Declaration.factor_Foot2Meter);
						parameter = materialToSet.get_Parameter((Autodesk.Revit.DB.BuiltInParameter) (0 - 1140302));
						updateflag = parameter != null && parameter.StorageType == Autodesk.Revit.DB.StorageType.Double && !parameter.IsReadOnly ? 1 : 0;
						if(updateflag != 0) parameter.Set((Module_Declaration.BuildingMaterialTypes[i].E * 1000.0) * Module_Declaration.factor_Foot2Meter);
						parameter = materialToSet.get_Parameter((Autodesk.Revit.DB.BuiltInParameter) (0 - 1140303));
						updateflag = parameter != null && parameter.StorageType == Autodesk.Revit.DB.StorageType.Double && !parameter.IsReadOnly ? 1 : 0;
						if(updateflag != 0) parameter.Set((double) Module_Declaration.BuildingMaterialTypes[i].PoissonRatio);
						parameter = materialToSet.get_Parameter((Autodesk.Revit.DB.BuiltInParameter) (0 - 1140304));
						updateflag = parameter != null && parameter.StorageType == Autodesk.Revit.DB.StorageType.Double && !parameter.IsReadOnly ? 1 : 0;
						if(updateflag != 0) parameter.Set((double) Module_Declaration.BuildingMaterialTypes[i].PoissonRatio);
						parameter = materialToSet.get_Parameter((Autodesk.Revit.DB.BuiltInParameter) (0 - 1140305));
						updateflag = parameter != null && parameter.StorageType == Autodesk.Revit.DB.StorageType.Double && !parameter.IsReadOnly ? 1 : 0;
						if(updateflag != 0) parameter.Set((double) Module_Declaration.BuildingMaterialTypes[i].PoissonRatio);
						parameter = materialToSet.get_Parameter((Autodesk.Revit.DB.BuiltInParameter) (0 - 1140314));
						updateflag = parameter != null && parameter.StorageType == Autodesk.Revit.DB.StorageType.Double && !parameter.IsReadOnly ? 1 : 0;
						if(updateflag != 0) parameter.Set((Module_Declaration.BuildingMaterialTypes[i].Strength * 1000.0) * Module_Declaration.factor_Foot2Meter);
					}
				}
			}
		}
	}
}
