/*
 * Collects every wall in the active Revit document that can carry an analytical model and appends
 * wall records to the shared Module_Declaration.WALLS table, using NWALL as a running count. For
 * each wall it reads the analytical curves through ReadAnalyticalGeometry, takes constraint
 * levels, height and mark from the wall's named parameters, and finds which entries of the LEVELS
 * table match the base and top elevations. Depending on those matches and CheckBox11 on Form1, it
 * writes either one record for the wall or one record per storey between its base and top levels.
 * Each record also gets its thickness, level ids, type name and material values. Material problems
 * are counted in NError_Total and Nerror_Wall and written to Errorlist, and any exception for one
 * wall is shown in a message box before the loop moves on to the next wall.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Autodesk.Revit.DB;


namespace RevitBranorioLink
{
    internal sealed partial class Module_ReadElements
    {
        /// <summary>
        /// Works only through shared state: Command.rvtDoc supplies the document, and LEVELS,
        /// NLEVEL and the form must be filled before this runs. Results go into WALLS, NWALL and
        /// the error counters, which it only increments and never resets. Calling it twice without
        /// resetting NWALL therefore appends a second set of records after the first.
        /// </summary>
        public static void readElements_Wall()
        {
            // With the inversion flag set to false, only elements whose category is Walls pass the
            // filter.
            ElementCategoryFilter elementCategoryFilter = new ElementCategoryFilter(BuiltInCategory.OST_Walls, false);
            FilteredElementCollector filteredElementCollector = new FilteredElementCollector(Command.rvtDoc.Document);
            // ToElements materialises the whole match, so list.Count is known up front and can
            // serve as the progress-bar total.
            IList<Element> list = filteredElementCollector.WherePasses(elementCategoryFilter).ToElements();
            // count is the 1-based position of the current element and drives the progress bar.
            // elementId keeps the id of the wall being processed so the catch block below can name
            // it.
            int count = 0;
            int elementId = 0;
            IEnumerator<Element> enumerator = null;
            try
            {
                enumerator = list.GetEnumerator();
                Element element;
                while (enumerator.MoveNext())
                {
                    element = enumerator.Current;
                    // Checked arithmetic makes an overflow throw instead of wrapping. The counter
                    // rises for every element, including those skipped below, so the progress bar
                    // reaches list.Count at the end.
                    count = checked(count + 1);
                    // The bar is only updated while it is shown. Reading elements with a hidden
                    // bar skips the update cost.
                    if (Module_Declaration.Form1.ProgressBar1.Visible)
                    {
                        ProgressBar progressBar = Module_Declaration.Form1.ProgressBar1;
                        // ProgressBarUpdate takes the control by ref, so it goes through a local.
                        // The local is then assigned back in case the helper replaced the
                        // reference.
                        Module_ModelSettings.ProgressBarUpdate(count, list.Count, ref progressBar);
                        Module_Declaration.Form1.ProgressBar1 = progressBar;
                    }
                    // Elements that cannot have an analytical model add no record and no error,
                    // and only move the progress counter.
                    if (element.CanHaveAnalyticalModel())
                    {

                        // The id is saved before the inner try, so the catch message names the
                        // failing wall even when the cast or a later call throws.
                        elementId = element.Id.IntegerValue;
                        try
                        {
                            // A direct cast: an element of the Walls category that is not a Wall
                            // throws here and is reported through the catch block below.
                            Wall wall = (Wall)element;
                            ReadAnalyticalGeometry readAnalyticalGeometry = new ReadAnalyticalGeometry();
                            Reference reference = null;
                            CurveArray curveArray = null;
                            // GetWallGeom reports success through its return value and fills the
                            // curves through the ref argument. When it returns false, or leaves
                            // curveArray null, the wall adds nothing.
                            if (readAnalyticalGeometry.GetWallGeom(wall, ref reference, ref curveArray))
                            {
                                if (curveArray != null)
                                {
                                    Level bottomLevel = null;
                                    Level topLevel = null;
                                    // These defaults remain when the matching parameter is absent.
                                    // Height stays 0, mark stays empty, and the level references
                                    // stay null.
                                    float height = 0f;
                                    string mark = "";
                                    IEnumerator enumerator2 = null;
                                    Parameter parameter;
                                    try
                                    {
                                        // Scans every parameter of the wall and picks four of them
                                        // by display name instead of by built-in id.
                                        enumerator2 = wall.Parameters.GetEnumerator();
                                        while (enumerator2.MoveNext())
                                        {
                                            parameter = (Parameter)enumerator2.Current;
                                            string name = parameter.Definition.Name;
                                            // Operators.CompareString with textCompare false does
                                            // a binary, case-sensitive comparison, and 0 means
                                            // equal. The four tests are independent ifs, so a
                                            // later parameter with the same name overwrites an
                                            // earlier value.
                                            bool isMatch = Operators.CompareString(name, "Top Constraint", false) == 0;
                                            if (isMatch)
                                            {
                                                // The parameter holds an ElementId. The element it
                                                // names is fetched from the document and cast to
                                                // Level.
                                                topLevel = (Level)Command.rvtDoc.Document.get_Element(parameter.AsElementId());
                                            }
                                            isMatch = (Operators.CompareString(name, "Base Constraint", false) == 0);
                                            if (isMatch)
                                            {
                                                bottomLevel = (Level)Command.rvtDoc.Document.get_Element(parameter.AsElementId());
                                            }
                                            isMatch = (Operators.CompareString(name, "Unconnected Height", false) == 0);
                                            if (isMatch)
                                            {
                                                // The raw value is scaled by factor_Foot2Meter, the
                                                // same factor used for every length in this method,
                                                // and stored as float.
                                                height = (float)(parameter.AsDouble() * Module_Declaration.factor_Foot2Meter);
                                            }
                                            isMatch = (Operators.CompareString(name, "Mark", false) == 0);
                                            if (isMatch)
                                            {
                                                mark = parameter.AsString();
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        // Non-generic enumerators are not guaranteed disposable,
                                        // so Dispose is only called when the enumerator implements
                                        // IDisposable.
                                        if (enumerator2 is IDisposable)
                                        {
                                            ((IDisposable)enumerator2).Dispose();
                                        }
                                    }
                                    // Both numbers start at 0, which is not a valid LEVELS index
                                    // here because the search starts at 1. If topLevel is null,
                                    // both stay 0 and the wall takes the single-record path below.
                                    int topLevelNumber = 0;
                                    int bottomLevelNumber = 0;
                                    // The level search runs only when a top constraint was found.
                                    if (topLevel != null)
                                    {
                                        checked
                                        {
                                            // Scans LEVELS from index 1 to NLEVEL. When several
                                            // entries match, the last one wins, because later
                                            // matches overwrite earlier ones.
                                            for (int levelNumber = 1; levelNumber <= Module_Declaration.NLEVEL; levelNumber++)
                                            {
                                                // An entry matches when its elevation differs from
                                                // the Revit level elevation, scaled by
                                                // factor_Foot2Meter, by at most ZERO. For example,
                                                // with ZERO = 0.001, an entry at 3.0005 matches a
                                                // scaled elevation of 3.0.
                                                if (Math.Abs(Module_Declaration.LEVELS[levelNumber].Elevation - bottomLevel.Elevation * Module_Declaration.factor_Foot2Meter) <= Module_Declaration.ZERO)
                                                {
                                                    bottomLevelNumber = levelNumber;
                                                }
                                                if (Math.Abs(Module_Declaration.LEVELS[levelNumber].Elevation - topLevel.Elevation * Module_Declaration.factor_Foot2Meter) <= Module_Declaration.ZERO)
                                                {
                                                    topLevelNumber = levelNumber;
                                                }
                                            }
                                        }
                                    }
                                    // This branch produces a single record. It runs when base and
                                    // top map to the same entry, including when neither was found
                                    // and both are 0, or when the wall spans storeys and
                                    // CheckBox11 is ticked. With base 2, top 4 and the box
                                    // unticked, it is skipped and the per-storey branch below
                                    // runs.
                                    if (bottomLevelNumber == topLevelNumber || (bottomLevelNumber < topLevelNumber && Module_Declaration.Form1.CheckBox11.Checked))
                                    {
                                        checked
                                        {
                                            // The analytical curves are only used to find one long
                                            // enough segment. The first one that passes produces
                                            // the record, and the break further down stops the
                                            // loop.
                                            for (int i = 0; i <= curveArray.Size - 1; i++)
                                            {
                                                float x1 = (float)(curveArray[i].get_EndPoint(0).X * Module_Declaration.factor_Foot2Meter);
                                                float y1 = (float)(curveArray[i].get_EndPoint(0).Y * Module_Declaration.factor_Foot2Meter);
                                                float x2 = (float)(curveArray[i].get_EndPoint(1).X * Module_Declaration.factor_Foot2Meter);
                                                float y2 = (float)(curveArray[i].get_EndPoint(1).Y * Module_Declaration.factor_Foot2Meter);
                                                // Segments shorter than 0.05 in the returned
                                                // distance are skipped. If every curve is that
                                                // short, no record is written for the wall.
                                                if (Module_Numeric.get_distance_two_points(x1, y1, x2, y2) >= 0.05)
                                                {
                                                    // NWALL is incremented before the write, so it
                                                    // always holds the index of the last filled record
                                                    // and WALLS is filled from index 1 onward when NWALL
                                                    // starts at 0.
                                                    Module_Declaration.NWALL++;
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].label = mark;
                                                    // The endpoints stored here come from the wall's
                                                    // location curve, not from the analytical segment
                                                    // that passed the length test.
                                                    LocationCurve locationCurve = (LocationCurve)wall.Location;
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].x1 = (float)(locationCurve.Curve.get_EndPoint(0).X * Module_Declaration.factor_Foot2Meter);
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].y1 = (float)(locationCurve.Curve.get_EndPoint(0).Y * Module_Declaration.factor_Foot2Meter);
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].z1 = (float)(locationCurve.Curve.get_EndPoint(0).Z * Module_Declaration.factor_Foot2Meter);
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].x2 = (float)(locationCurve.Curve.get_EndPoint(1).X * Module_Declaration.factor_Foot2Meter);
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].y2 = (float)(locationCurve.Curve.get_EndPoint(1).Y * Module_Declaration.factor_Foot2Meter);
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].z2 = (float)(locationCurve.Curve.get_EndPoint(1).Z * Module_Declaration.factor_Foot2Meter);
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].RevitElementNo = element.Id.IntegerValue;
                                                    // These two lines overwrite the Z values just taken
                                                    // from the location curve, so both ends of the
                                                    // record sit at the scaled elevation of the
                                                    // element's own level.
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].z1 = (float)(element.Level.Elevation * Module_Declaration.factor_Foot2Meter);
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].z2 = (float)(element.Level.Elevation * Module_Declaration.factor_Foot2Meter);
                                                    float thickness = 0f;
                                                    // The thickness is the sum of every layer width of
                                                    // the wall type's compound structure, core and
                                                    // finishes alike. For example, layers of 0.1, 0.6
                                                    // and 0.1 give 0.8 before scaling.
                                                    for (int layerIndex = 0; layerIndex <= wall.WallType.GetCompoundStructure().LayerCount - 1; layerIndex++)
                                                    {
                                                        thickness = (float)(thickness + wall.WallType.GetCompoundStructure().GetLayers()[layerIndex].Width);
                                                    }
                                                    // The sum is kept raw in the loop and scaled once
                                                    // here.
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].thickness = thickness * Module_Declaration.factor_Foot2Meter;
                                                    // The start level id is looked up from the element's
                                                    // own level elevation, not from the matched LEVELS
                                                    // entry.
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].levelID = Module_ReadElements.GetLevelID_fromRLEVELS((float)(element.Level.Elevation * Module_Declaration.factor_Foot2Meter));
                                                    // This repeats the spanning condition from the
                                                    // branch test. When it holds, the record is one wall
                                                    // reaching past the base level.
                                                    if (bottomLevelNumber < topLevelNumber && Module_Declaration.Form1.CheckBox11.Checked)
                                                    {
                                                        // The end level is taken from the LEVELS entry just
                                                        // below the matched top entry. For example, with
                                                        // base 1 and top 3, the lookup uses
                                                        // LEVELS[2].Elevation.
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].levelID_END = Module_ReadElements.GetLevelID_fromRLEVELS(Module_Declaration.LEVELS[topLevelNumber - 1].Elevation);
                                                    }
                                                    else
                                                    {
                                                        // For a single-storey match, the record starts and
                                                        // ends on the same level.
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].levelID_END = Module_Declaration.WALLS[Module_Declaration.NWALL].levelID;
                                                    }
                                                    // The type element is fetched through the wall's
                                                    // type id, and its name is stored as the object
                                                    // type.
                                                    Element element2 = Command.rvtDoc.Document.get_Element(element.GetTypeId());
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].objectType = element2.Name;
                                                    // This is the Unconnected Height read earlier, or 0
                                                    // if that parameter was not found.
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].Height = height;
                                                    // Every wall record is given fixed-top, fixed-bottom
                                                    // end conditions. Nothing in the model changes this.
                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].EndFixity = Module_Declaration.EndFixity.FixTop_FixBottom;
                                                    Material material = null;
                                                    int index = 0;
                                                    // Looks for the first layer whose function is
                                                    // Structure, using 1-based numbering turned into a
                                                    // 0-based index. If none exists, index stays 0 and
                                                    // the first layer's material is used.
                                                    for (int layerNumber = 1; layerNumber <= wall.WallType.GetCompoundStructure().LayerCount; layerNumber++)
                                                    {
                                                        if (wall.WallType.GetCompoundStructure().GetLayers()[layerNumber - 1].Function == MaterialFunctionAssignment.Structure)
                                                        {
                                                            index = layerNumber - 1;
                                                            break;
                                                        }
                                                    }
                                                    // A layer whose material id does not name a Material
                                                    // element yields null here. That case is logged just
                                                    // below.
                                                    material = (Material)Command.rvtDoc.Document.get_Element(wall.WallType.GetCompoundStructure().GetLayers()[index].MaterialId);
                                                    // A missing material still leaves the record in
                                                    // WALLS, without any material values.
                                                    if (material == null)
                                                    {
                                                        // NError_Total always increases, but an Errorlist
                                                        // entry and Nerror_Wall are only written while the
                                                        // total is at most 10000. Past that, errors are
                                                        // counted but not recorded, and Nerror_Wall stops
                                                        // growing.
                                                        Module_Declaration.NError_Total++;
                                                        if (Module_Declaration.NError_Total <= 10000)
                                                        {
                                                            Module_Declaration.Errorlist[Module_Declaration.NError_Total].elementtype = Module_Declaration.Enum_StructureType.Wall;
                                                            Module_Declaration.Errorlist[Module_Declaration.NError_Total].elmentId = Conversions.ToInteger(element.Id.IntegerValue.ToString());
                                                            Module_Declaration.Errorlist[Module_Declaration.NError_Total].ErrorType = Module_Declaration.ErrorDescription.Imported_butMaterialIsNotConcrete;
                                                            Module_Declaration.Nerror_Wall++;
                                                        }
                                                    }
                                                    if (material != null)
                                                    {
                                                        // This material parameter is read by its numeric id,
                                                        // and its integer value selects the path below.
                                                        Parameter parameter2 = material.get_Parameter((BuiltInParameter)(-1140400));
                                                        // A value of 0 is logged with the same error type
                                                        // that is used for a missing material. No material
                                                        // values are written to the record.
                                                        if (parameter2.AsInteger() == 0)
                                                        {
                                                            Module_Declaration.NError_Total++;
                                                            if (Module_Declaration.NError_Total <= 10000)
                                                            {
                                                                Module_Declaration.Errorlist[Module_Declaration.NError_Total].elementtype = Module_Declaration.Enum_StructureType.Wall;
                                                                Module_Declaration.Errorlist[Module_Declaration.NError_Total].elmentId = Conversions.ToInteger(element.Id.IntegerValue.ToString());
                                                                Module_Declaration.Errorlist[Module_Declaration.NError_Total].ErrorType = Module_Declaration.ErrorDescription.Imported_butMaterialIsNotConcrete;
                                                                Module_Declaration.Nerror_Wall++;
                                                            }
                                                        }
                                                        // Any value of 1 or more marks the record as
                                                        // concrete and fills its modulus, Poisson ratio and
                                                        // unit weight, even when the value is then logged as
                                                        // an error.
                                                        if (parameter2.AsInteger() >= 1)
                                                        {
                                                            Module_Declaration.WALLS[Module_Declaration.NWALL].Material.Type = Module_Declaration.MaterialType.Concrete;
                                                            double[] youngModulus = new double[3];
                                                            youngModulus[0] = material.get_Parameter((BuiltInParameter)(-1140300)).AsDouble();
                                                            youngModulus[1] = material.get_Parameter((BuiltInParameter)(-1140301)).AsDouble();
                                                            youngModulus[2] = material.get_Parameter((BuiltInParameter)(-1140302)).AsDouble();
                                                            // Only the first of the three modulus values is
                                                            // used. It is divided by 1,000,000 times
                                                            // factor_Foot2Meter, so a stored 3,000,000 becomes 3
                                                            // / factor_Foot2Meter.
                                                            Module_Declaration.WALLS[Module_Declaration.NWALL].Material.ModulusElasticity = (float)(youngModulus[0] / (1000000.0 * Module_Declaration.factor_Foot2Meter));
                                                            double[] poissonRatio = new double[3];
                                                            poissonRatio[0] = material.get_Parameter((BuiltInParameter)(-1140303)).AsDouble();
                                                            poissonRatio[1] = material.get_Parameter((BuiltInParameter)(-1140304)).AsDouble();
                                                            poissonRatio[2] = material.get_Parameter((BuiltInParameter)(-1140305)).AsDouble();
                                                            // Only the first of the three Poisson values is
                                                            // kept. A ratio has no units, so it is stored
                                                            // unscaled.
                                                            Module_Declaration.WALLS[Module_Declaration.NWALL].Material.Poisson = (float)poissonRatio[0];
                                                            double[] shearModulus = new double[3];
                                                            shearModulus[0] = material.get_Parameter((BuiltInParameter)(-1140306)).AsDouble();
                                                            shearModulus[1] = material.get_Parameter((BuiltInParameter)(-1140307)).AsDouble();
                                                            shearModulus[2] = material.get_Parameter((BuiltInParameter)(-1140308)).AsDouble();
                                                            double unitWeight = material.get_Parameter((BuiltInParameter)(-1140309)).AsDouble();
                                                            // The unit weight is divided by 1000 times the
                                                            // square of factor_Foot2Meter. A stored 24,000
                                                            // therefore becomes 24 / factor_Foot2Meter².
                                                            Module_Declaration.WALLS[Module_Declaration.NWALL].Material.UnitWeight = (float)(unitWeight / (1000.0 * Math.Pow((double)Module_Declaration.factor_Foot2Meter, 2.0)));
                                                            double materialValue = material.get_Parameter((BuiltInParameter)(-1140321)).AsDouble();
                                                            // Only value 1 sets a strength. Value 2 is logged as
                                                            // an error after the concrete properties are
                                                            // written, and values above 2 get neither a strength
                                                            // nor an error.
                                                            if (parameter2.AsInteger() == 1)
                                                            {
                                                                // The strength uses the same 1,000,000 × factor
                                                                // scaling as the modulus.
                                                                double strength = material.get_Parameter((BuiltInParameter)(-1140314)).AsDouble();
                                                                Module_Declaration.WALLS[Module_Declaration.NWALL].Material.Strength = (float)(strength / (1000000.0 * Module_Declaration.factor_Foot2Meter));
                                                            }
                                                            else
                                                            {
                                                                // Value 2 is logged with the same error type as a
                                                                // missing material, and the concrete values already
                                                                // written stay on the record.
                                                                if (parameter2.AsInteger() == 2)
                                                                {
                                                                    Module_Declaration.NError_Total++;
                                                                    if (Module_Declaration.NError_Total <= 10000)
                                                                    {
                                                                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].elementtype = Module_Declaration.Enum_StructureType.Wall;
                                                                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].elmentId = Conversions.ToInteger(element.Id.IntegerValue.ToString());
                                                                        Module_Declaration.Errorlist[Module_Declaration.NError_Total].ErrorType = Module_Declaration.ErrorDescription.Imported_butMaterialIsNotConcrete;
                                                                        Module_Declaration.Nerror_Wall++;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Stops after the first long enough analytical
                                                    // segment, so this branch writes at most one record
                                                    // per wall.
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // When CheckBox11 is unticked, the wall is split into one
                                    // record per storey between the matched base and top entries.
                                    // If base equals top, the loop below runs no iterations, so no
                                    // record is added twice.
                                    if (!Module_Declaration.Form1.CheckBox11.Checked)
                                    {
                                        checked
                                        {
                                            // The loop covers each storey from the base entry up
                                            // to, but not including, the top entry. For example,
                                            // base 2 and top 4 give j = 2 and j = 3, and so two
                                            // records. If base is above top, it runs no
                                            // iterations.
                                            for (int j = bottomLevelNumber; j <= topLevelNumber - 1; j++)
                                            {
                                                // For each storey, the first analytical segment that
                                                // passes the length test produces the record, and
                                                // the break below ends this inner loop.
                                                for (int k = 0; k <= curveArray.Size - 1; k++)
                                                {
                                                    float x1 = (float)(curveArray[k].get_EndPoint(0).X * Module_Declaration.factor_Foot2Meter);
                                                    float y1 = (float)(curveArray[k].get_EndPoint(0).Y * Module_Declaration.factor_Foot2Meter);
                                                    float x2 = (float)(curveArray[k].get_EndPoint(1).X * Module_Declaration.factor_Foot2Meter);
                                                    float y2 = (float)(curveArray[k].get_EndPoint(1).Y * Module_Declaration.factor_Foot2Meter);
                                                    // Segments shorter than 0.05 in the returned
                                                    // distance are skipped, as in the single-record
                                                    // branch.
                                                    if (Module_Numeric.get_distance_two_points(x1, y1, x2, y2) >= 0.05)
                                                    {
                                                        // The same pre-increment as above: NWALL points to
                                                        // the record being filled.
                                                        Module_Declaration.NWALL++;
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].RevitElementNo = element.Id.IntegerValue;
                                                        // Unlike the single-record branch, the endpoints
                                                        // here come from the analytical segment itself.
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].x1 = (float)(curveArray[k].get_EndPoint(0).X * Module_Declaration.factor_Foot2Meter);
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].y1 = (float)(curveArray[k].get_EndPoint(0).Y * Module_Declaration.factor_Foot2Meter);
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].z1 = (float)(curveArray[k].get_EndPoint(0).Z * Module_Declaration.factor_Foot2Meter);
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].x2 = (float)(curveArray[k].get_EndPoint(1).X * Module_Declaration.factor_Foot2Meter);
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].y2 = (float)(curveArray[k].get_EndPoint(1).Y * Module_Declaration.factor_Foot2Meter);
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].z2 = (float)(curveArray[k].get_EndPoint(1).Z * Module_Declaration.factor_Foot2Meter);
                                                        // The Z values are replaced with the element's own
                                                        // level elevation, not the storey elevation, so
                                                        // every storey record of one wall gets the same Z.
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].z1 = (float)(element.Level.Elevation * Module_Declaration.factor_Foot2Meter);
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].z2 = (float)(element.Level.Elevation * Module_Declaration.factor_Foot2Meter);
                                                        float thickness = 0f;
                                                        for (int layerIndex = 0; layerIndex <= wall.WallType.GetCompoundStructure().LayerCount - 1; layerIndex++)
                                                        {
                                                            thickness = (float)(thickness + wall.WallType.GetCompoundStructure().GetLayers()[layerIndex].Width);
                                                        }
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].thickness = thickness * Module_Declaration.factor_Foot2Meter;
                                                        // Each storey record starts on the level of its own
                                                        // LEVELS entry j.
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].levelID = Module_ReadElements.GetLevelID_fromRLEVELS(Module_Declaration.LEVELS[j].Elevation);

                                                        Element element3 = Command.rvtDoc.Document.get_Element(element.GetTypeId());
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].objectType = element3.Name;
                                                        // The height is the gap between consecutive LEVELS
                                                        // entries, not the wall parameter. For example,
                                                        // elevations 3.0 and 6.2 give 3.2.
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].Height = Module_Declaration.LEVELS[j + 1].Elevation - Module_Declaration.LEVELS[j].Elevation;
                                                        Module_Declaration.WALLS[Module_Declaration.NWALL].EndFixity = Module_Declaration.EndFixity.FixTop_FixBottom;
                                                        Material material2 = null;
                                                        // The split branch picks the first Structure layer
                                                        // in the same way, falling back to layer 0.
                                                        int index2 = 0;
                                                        for (int layerNumber = 1; layerNumber <= wall.WallType.GetCompoundStructure().LayerCount; layerNumber++)
                                                        {
                                                            if (wall.WallType.GetCompoundStructure().GetLayers()[layerNumber - 1].Function == MaterialFunctionAssignment.Structure)
                                                            {
                                                                index2 = layerNumber - 1;
                                                                break;
                                                            }
                                                        }
                                                        // A material id that does not name a Material
                                                        // element yields null, and that case is logged just
                                                        // below.
                                                        material2 = (Material)Command.rvtDoc.Document.get_Element(wall.WallType.GetCompoundStructure().GetLayers()[index2].MaterialId);
                                                        // Each storey record is checked separately, so one
                                                        // wall with a missing material can add one error per
                                                        // storey.
                                                        if (material2 == null)
                                                        {
                                                            Module_Declaration.NError_Total++;
                                                            if (Module_Declaration.NError_Total <= 10000)
                                                            {
                                                                Module_Declaration.Errorlist[Module_Declaration.NError_Total].elementtype = Module_Declaration.Enum_StructureType.Wall;
                                                                Module_Declaration.Errorlist[Module_Declaration.NError_Total].elmentId = Conversions.ToInteger(element.Id.IntegerValue.ToString());
                                                                Module_Declaration.Errorlist[Module_Declaration.NError_Total].ErrorType = Module_Declaration.ErrorDescription.Imported_butMaterialIsNotConcrete;
                                                                Module_Declaration.Nerror_Wall++;
                                                            }
                                                        }
                                                        if (material2 != null)
                                                        {
                                                            // This is the same numeric parameter as in the
                                                            // single-record branch, and it selects the same
                                                            // three outcomes.
                                                            Parameter parameter3 = material2.get_Parameter((BuiltInParameter)(-1140400));
                                                            if (parameter3.AsInteger() == 0)
                                                            {
                                                                Module_Declaration.NError_Total++;
                                                                if (Module_Declaration.NError_Total <= 10000)
                                                                {
                                                                    Module_Declaration.Errorlist[Module_Declaration.NError_Total].elementtype = Module_Declaration.Enum_StructureType.Wall;
                                                                    Module_Declaration.Errorlist[Module_Declaration.NError_Total].elmentId = Conversions.ToInteger(element.Id.IntegerValue.ToString());
                                                                    Module_Declaration.Errorlist[Module_Declaration.NError_Total].ErrorType = Module_Declaration.ErrorDescription.Imported_butMaterialIsNotConcrete;
                                                                    Module_Declaration.Nerror_Wall++;
                                                                }
                                                            }
                                                            // Any value of 1 or more writes concrete properties
                                                            // using the same scaling as the single-record
                                                            // branch.
                                                            if (parameter3.AsInteger() >= 1)
                                                            {
                                                                Module_Declaration.WALLS[Module_Declaration.NWALL].Material.Type = Module_Declaration.MaterialType.Concrete;
                                                                double[] youngModulus = new double[3];
                                                                youngModulus[0] = material2.get_Parameter((BuiltInParameter)(-1140300)).AsDouble();
                                                                youngModulus[1] = material2.get_Parameter((BuiltInParameter)(-1140301)).AsDouble();
                                                                youngModulus[2] = material2.get_Parameter((BuiltInParameter)(-1140302)).AsDouble();
                                                                Module_Declaration.WALLS[Module_Declaration.NWALL].Material.ModulusElasticity = (float)(youngModulus[0] / (1000000.0 * Module_Declaration.factor_Foot2Meter));
                                                                double[] poissonRatio = new double[3];
                                                                poissonRatio[0] = material2.get_Parameter((BuiltInParameter)(-1140303)).AsDouble();
                                                                poissonRatio[1] = material2.get_Parameter((BuiltInParameter)(-1140304)).AsDouble();
                                                                poissonRatio[2] = material2.get_Parameter((BuiltInParameter)(-1140305)).AsDouble();
                                                                Module_Declaration.WALLS[Module_Declaration.NWALL].Material.Poisson = (float)poissonRatio[0];
                                                                double[] shearModulus = new double[3];
                                                                shearModulus[0] = material2.get_Parameter((BuiltInParameter)(-1140306)).AsDouble();
                                                                shearModulus[1] = material2.get_Parameter((BuiltInParameter)(-1140307)).AsDouble();
                                                                shearModulus[2] = material2.get_Parameter((BuiltInParameter)(-1140308)).AsDouble();
                                                                double unitWeight = material2.get_Parameter((BuiltInParameter)(-1140309)).AsDouble();
                                                                Module_Declaration.WALLS[Module_Declaration.NWALL].Material.UnitWeight = (float)(unitWeight / (1000.0 * Math.Pow((double)Module_Declaration.factor_Foot2Meter, 2.0)));
                                                                double materialValue = material2.get_Parameter((BuiltInParameter)(-1140321)).AsDouble();
                                                                if (parameter3.AsInteger() == 1)
                                                                {
                                                                    double strength = material2.get_Parameter((BuiltInParameter)(-1140314)).AsDouble();
                                                                    Module_Declaration.WALLS[Module_Declaration.NWALL].Material.Strength = (float)(strength / (1000000.0 * Module_Declaration.factor_Foot2Meter));
                                                                }
                                                                else
                                                                {
                                                                    // Value 2 is logged after the properties are set,
                                                                    // matching the single-record branch.
                                                                    if (parameter3.AsInteger() == 2)
                                                                    {
                                                                        Module_Declaration.NError_Total++;
                                                                        if (Module_Declaration.NError_Total <= 10000)
                                                                        {
                                                                            Module_Declaration.Errorlist[Module_Declaration.NError_Total].elementtype = Module_Declaration.Enum_StructureType.Wall;
                                                                            Module_Declaration.Errorlist[Module_Declaration.NError_Total].elmentId = Conversions.ToInteger(element.Id.IntegerValue.ToString());
                                                                            Module_Declaration.Errorlist[Module_Declaration.NError_Total].ErrorType = Module_Declaration.ErrorDescription.Imported_butMaterialIsNotConcrete;
                                                                            Module_Declaration.Nerror_Wall++;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // Leaves the segment loop after one record, so the
                                                        // outer loop moves on to the next storey.
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // ProjectData records the exception in the Visual Basic runtime's
                            // error state while the message is built and shown, and clears it
                            // afterwards.
                            ProjectData.SetProjectError(ex);
                            // The message blocks until it is closed. The loop then continues with
                            // the next element, so one bad wall does not stop the import, and any
                            // records it already appended stay in WALLS.
                            MessageBox.Show("Error reading wall element : " + elementId.ToString() + Environment.NewLine + ex.Message);
                            ProjectData.ClearProjectError();
                        }
                    }
                }
            }
            finally
            {
                // The enumerator is disposed even if an exception escapes the per-element handler,
                // for example from the progress bar update or the checked counter.
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }
    }
}
