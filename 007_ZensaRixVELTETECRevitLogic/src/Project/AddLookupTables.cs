/*
 * Imports CSV lookup tables into cable tray fitting families and ties family parameters to them
 * through size_lookup formulas. Execute gathers one directory's CSV files into shared static
 * state. For each editable family it reads the CodeType value and claims the files whose name, up
 * to the last underscore, equals that value. Claimed files leave the shared list, so whatever
 * remains at the end is logged as unused. Each family is edited twice: first the claimed files are
 * imported through the project's size table manager and the family is loaded back, then shared
 * parameters are added, set to instance or type, and given lookup formulas keyed on the table's
 * column headers. Headers that map to no parameter are gathered in a static set and logged after
 * all families.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters.Shared;
using RevitFamily = Autodesk.Revit.DB.Family;
using SPDefinition = ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters.Shared.BaseSharedParameterDefinition;
// ReSharper disable RedundantSuppressNullableWarningExpression

namespace ZensaRix.VELTETEC.Revit.Logic.Project
{
	/// <summary>
	/// All state lives in static fields shared by every call; Execute resets the directory and file
	/// list each time, but not UnusedHeaders.
	/// </summary>
	internal static class AddLookupTables
	{
		/// <summary>
		/// Holds "document title : header" entries for CSV columns that became neither lookup keys
		/// nor dependent values; nothing shown clears it, so entries from earlier Execute calls
		/// stay and are logged again.
		/// </summary>
		static readonly HashSet<string> UnusedHeaders = [];

		static              string         _csvDirectory;
		/// <summary>
		/// CSV paths not yet claimed by a family; FindCsvFiles removes each file it matches, so the
		/// list shrinks as families are processed and its leftovers are reported as unused.
		/// </summary>
		static              List<string>   _csvFiles;
		/// <summary>
		/// First CSV whose full path contains "Material" (case-sensitive), or null when none does;
		/// only AddLookupTablesMaterialToFamily reads it.
		/// </summary>
		static              string         _csvFileMaterial;
		static              DefinitionFile _definitionFile;

		/// <summary>
		/// Maps CSV column headers to the shared parameters used as size_lookup keys; "B" and "B1"
		/// both map to the width parameter, so a table with both columns passes that parameter
		/// twice.
		/// </summary>
		static readonly Dictionary<string, Guid> KeyHeaderGuids = new Dictionary<string, Guid>
		{
			{ "H", Guids.CableTrayHeight },
			{ "B", Guids.CableTrayWidth },
			{ "B1", Guids.CableTrayWidth },
			{ "B2", Guids.CableTrayWidth2 },
			{ "S", Guids.CableTrayFittingThickness },
			{ "Заземляющий проводник", Guids.GroundWire },
			{ "Код материала / покрытия", Guids.IndexMaterial }
		};

		/// <summary>
		/// Headers whose columns are read as values by SetFormulasDependedParameters rather than
		/// used as keys.
		/// </summary>
		static readonly Dictionary<string, Guid> KeyDependedHeaderGuids = new Dictionary<string, Guid>
		{
			{ "Масса", Guids.WeightWithUnit },
			{ "Упаковка", Guids.Packing }
		};

		internal static void Execute(Document doc, string csvDirectory)
		{
			_csvDirectory    = csvDirectory;
			_definitionFile  = doc.Application.OpenSharedParameterFile();

			// Checked first because Directory.GetFiles throws when the directory does not exist.
			if (!Directory.Exists(_csvDirectory))
			{
				MessageBox.Show("Каталог не существует:\n\t" + _csvDirectory);
				return;
			}

			_csvFiles        = Directory.GetFiles(_csvDirectory, "*.csv").ToList();
			_csvFileMaterial = _csvFiles.FirstOrDefault(n => n.Contains("Material"));
			Logger.Debug($"_csvFileMaterial: {_csvFileMaterial}");

		#region Проверка

			if( !_csvFiles.Any())
			{
				MessageBox.Show("Каталог не содержит файлов CSV:\n\t" + _csvDirectory);
				return;
			}

		#endregion

			// The sort order decides which family claims a CSV first when two families share a
			// CodeType value, since matched files are removed from the list.
			var families = doc.GetFamilies(BuiltInCategory.OST_CableTrayFitting).OrderBy(n => n.Name, new AComparer()).ToList();

			int i = 1, nFamilies = families.Count();
			foreach (var family in families)
			{
				Logger.Debug($"\n\n\t=====     FAMILY {i++} / {nFamilies}     =====     {family.Name}     =====\n");

				// Each family has its own try/catch, so a failure is logged and the loop goes on.
				AddLookupTablesToFamily(family);
			}

			Logger.Debug("\n\n\t=====================================================\n\n");

			if (UnusedHeaders.Any())
				Logger.Debug("Не использованные поля:\n\t'" + string.Join("\n\t", UnusedHeaders) + "'");

			// Files left here matched no family's CodeType, including names without an underscore.
			if (_csvFiles.Any())
				Logger.Debug("Не использованные файлы:\n\t" + string.Join("\n\t", _csvFiles.Select(Path.GetFileName)));
		}




		static void AddLookupTablesToFamily(RevitFamily family)
		{
			if (!family.IsEditable) return;

			Document eFamily = null;
			try
			{
				var doc = family.Document;
				// Opens a separate editing copy of the family; the finally block closes it without
				// saving if a return or exception leaves it open.
				eFamily = doc.EditFamily(family);

			#region Проверка параметров LT_XXX

				var fpLtName   = eFamily.FamilyManager.get_Parameter("LT_Name");
				var fpLtType   = eFamily.FamilyManager.get_Parameter("LT_Type");
				var fpLtPartNr = eFamily.FamilyManager.get_Parameter("LT_PartNr");

				// All three LT_ parameters must exist and have no formula; otherwise the family is
				// left unchanged.
				if (fpLtName        == null
					|| fpLtType     == null
					|| fpLtPartNr   == null
					|| !string.IsNullOrWhiteSpace(fpLtName.Formula)
					|| !string.IsNullOrWhiteSpace(fpLtType.Formula)
					|| !string.IsNullOrWhiteSpace(fpLtPartNr.Formula)
				) { Logger.Debug("LT_Name, LT_Type, LT_PartNr отсутствуют в семействе, либо им заданы значения."); return; }

			#endregion

				var fpCodeType = eFamily.FamilyManager.Parameters.OfType<FamilyParameter>().FirstOrDefault(n => n.IsShared && n.GUID == Guids.CodeType);
				if(fpCodeType == null)
				{
					Logger.Debug("CodeType = null");
					return;
				}

				// Only the current family type's value is read.
				string codeType = eFamily.FamilyManager.CurrentType.AsString(fpCodeType);
				Logger.Debug($"codeType: {codeType}");

				// For example, "CT-12_PartNr.csv" belongs to CodeType "CT-12".
				var csvFiles = FindCsvFiles(codeType).ToList();
				if( ! csvFiles.Any())
				{
					Logger.Debug("CSV файлы не найдены");
					return;
				}

				// The manager is taken from the project document for the family element, not from
				// the editing copy.
				var familySizeTableManager = FamilySizeTableManager.GetFamilySizeTableManager(doc, family.Id);
				Logger.Debug("familySizeTableManager: 1");

				// Created on demand in its own transaction; if creation fails, the transaction is
				// rolled back and the family is skipped.
				if (familySizeTableManager == null)
				{
					using (var tr = new Transaction(doc, nameof(FamilySizeTableManager.CreateFamilySizeTableManager)))
					{
						tr.Start();
						Logger.Debug($"{tr.GetName()}.Start()");

						if (!FamilySizeTableManager.CreateFamilySizeTableManager(doc, family.Id))
						{
							tr.RollBack();
							Logger.Debug($"{tr.GetName()}.RollBack()");
							return;
						}

						tr.Commit();
						Logger.Debug($"{tr.GetName()}.Commit()");
					}

					// Creation only reports success, so the manager is fetched again.
					familySizeTableManager = FamilySizeTableManager.GetFamilySizeTableManager(doc, family.Id);
				}

				Logger.Debug("familySizeTableManager: OK");

				using (var tr = new Transaction(doc, nameof(AddLookupTablesToFamily)))
				{
					tr.Start();
					Logger.Debug($"{tr.GetName()}.Start()");

					AddLookupTablesToFamily(doc, familySizeTableManager, csvFiles);

					tr.Commit();
					Logger.Debug($"{tr.GetName()}.Commit()");
				}

				// Loading the editing copy back and closing it without saving ends the first pass;
				// eFamily is set to null so the finally block does not close it twice.
				var familyLoadOptions = new FamilyLoadOptions();
				eFamily.LoadFamily(doc, familyLoadOptions);
				eFamily.Close(false);
				eFamily = null;

				// A fresh editing copy is opened after the load, and AddParameters works on that
				// copy.
				eFamily = doc.EditFamily(family);

				using (var tr = new Transaction(doc, "AddParametersAndFormulas"))
				{
					tr.Start();
					Logger.Debug($"{tr.GetName()}.Start()");

					AddParameters(eFamily, familySizeTableManager, csvFiles);

					tr.Commit();
					Logger.Debug($"{tr.GetName()}.Commit()");
				}

				eFamily.LoadFamily(doc, familyLoadOptions);
				eFamily.Close(false);
				eFamily = null;
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
			finally
			{
				if (eFamily != null) eFamily.Close(false);
			}
		}

		/// <summary>
		/// Returns the unclaimed CSV paths whose name, up to the last underscore, equals codeType
		/// exactly (case-sensitive), and removes them from _csvFiles; "A_B_Name.csv" gives "A_B",
		/// and names without an underscore are skipped.
		/// </summary>
		static IEnumerable<string> FindCsvFiles(string codeType)
		{
			var result = new List<string>();

			int i = 0;
			// The index advances only when nothing is removed, because Remove shifts the next file
			// into position i.
			while (i < _csvFiles.Count)
			{
				string csvFile = _csvFiles[i];
				string fileName = Path.GetFileName(csvFile);
				string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);

				if (string.IsNullOrWhiteSpace(fileNameWithoutExtension) 
					|| !fileNameWithoutExtension.Contains('_'))
				{
					++i; continue;
				}

				int nIndexLowLine = fileNameWithoutExtension.LastIndexOf('_');

				string type = fileNameWithoutExtension.Substring(0, nIndexLowLine);
				if (string.Equals(codeType, type))
				{
					result.Add(csvFile);
					_csvFiles.Remove(csvFile);
				}
				else
				{
					++i; continue;
				}
			}

			return result;
		}

		/// <summary>
		/// Imports the single material CSV found by Execute and logs every table name the manager
		/// then holds.
		/// </summary>
		static void AddLookupTablesMaterialToFamily(Document doc, FamilySizeTableManager familySizeTableManager)
		{
			try
			{
				var familySizeTable = familySizeTableManager.ImportSizeTable(doc, _csvFileMaterial, new FamilySizeTableErrorInfo());
				Logger.Debug("\n\t" + string.Join("\n\t", familySizeTableManager.GetAllSizeTableNames()));
			}
			catch { throw; }
		}

		static void AddParameterMaterial(Document fDoc, string csvFile)
		{
			try
			{
				// The file name without extension is used as the literal, quoted table name in the
				// formula.
				var type = Path.GetFileNameWithoutExtension(csvFile);

				var fpIndexMaterial = fDoc.FamilyManager.get_Parameter(Guids.IndexMaterial);
				var fp = fDoc.FamilyManager.get_Parameter(Guids.CodeMaterial);

				// Returns without any change when either material parameter is missing.
				if (fp == null || fpIndexMaterial == null) return;

				// параметр формировать с учетом таблиц
				string fmlCodeMaterial = $@"size_lookup(""{type}"", """", ""---"", [{fpIndexMaterial.Definition.Name}])";

				// The formula passes an empty column name, "---" as default, and the index
				// parameter as the only key.
				Logger.Debug($"familyParameter: {fp.Definition.Name}; formula: {fmlCodeMaterial}");

				using (var tr = new Transaction(fDoc, "Add Parameter Material"))
				{
					tr.Start();

					fDoc.FamilyManager.SetFormula(fp, fmlCodeMaterial);

					tr.Commit();
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// Imports each claimed CSV in turn, then logs the names of all tables the manager holds.
		/// </summary>
		static void AddLookupTablesToFamily(Document doc, FamilySizeTableManager familySizeTableManager, IEnumerable<string> csvFiles)
		{
			try
			{
				foreach (string csvFile in csvFiles)
					familySizeTableManager.ImportSizeTable(doc, csvFile, new FamilySizeTableErrorInfo());
				
				Logger.Debug("\n\t" + string.Join("\n\t", familySizeTableManager.GetAllSizeTableNames()));
			}
			catch { throw; }
		}

		static void AddParameters(Document fDoc, FamilySizeTableManager familySizeTableManager, IEnumerable<string> csvFiles)
		{
			try
			{
				// Shared parameters and their instance or type kind are set up before any formula
				// refers to them.
				CheckFamilyParameters(fDoc);

				foreach (string csvFile in csvFiles)
				{
					string fileName = Path.GetFileNameWithoutExtension(csvFile);
					// "CT-12_PartNr" yields "PartNr", which selects LT_PartNr and the Adsk part
					// number parameter; any other suffix is skipped.
					string type     = fileName?.Split(new [] { '_' }) .LastOrDefault();

					if(string.IsNullOrWhiteSpace(type)) continue;

					switch (type) 
					{
						case "Name":     AddParametersIdentity(fDoc, familySizeTableManager, "LT_Name",   fileName, Guids.Adsk_Name    ); break;
						case "PartNr":   AddParametersIdentity(fDoc, familySizeTableManager, "LT_PartNr", fileName, Guids.Adsk_PartNr); break;
						case "Type":     AddParametersIdentity(fDoc, familySizeTableManager, "LT_Type",  fileName, Guids.Adsk_Type    ); break;
					}
				}
			}
			catch { throw; }

		}

		/// <summary>
		/// Adds the predefined family shared parameter set to the family, then aligns each
		/// parameter's instance or type kind; the utility object is disposed when the method ends.
		/// </summary>
		static void CheckFamilyParameters(Document fDoc)
		{
			try
			{
				var sharedParameters = SharedParameterSets.Get(SharedParameterSets.GetFamilyParameters());

				using var utils = new SharedParametersUtils(fDoc);
					
				utils.AddSharedParametersToFamily(sharedParameters);

				SetIsInstanceProperty(fDoc, sharedParameters);
			}
			catch { throw; }
		}

		static void AddParametersIdentity(Document fDoc, FamilySizeTableManager familySizeTableManager, string parameterTableName, string tableName, Guid guidParameter)
		{
			try
			{
				Logger.Debug($"tableName: {tableName}");

				// One transaction per table; if a step throws, the catch logs it and the
				// transaction is disposed uncommitted, which rolls back that table's changes only.
				using (var tr = new Transaction(fDoc, "Add Parameters"))
				{
					tr.Start();

					FixFamilies.AddParameterLT(fDoc, parameterTableName, tableName);
						
				#region Добавление семейных параметров и формирование формулы

					// The name looked up is the CSV name without extension, which Revit uses as
					// the name of an imported size table.
					var familySizeTable = familySizeTableManager.GetSizeTable(tableName);

					var parameterNames = new List<string>();
					var depHeaders = new HashSet<string>();

				#region Добавление недостающих параметров в семейство

					using var utils = new SharedParametersUtils(fDoc);

					// Column 0 is skipped; from column 1 on, each header becomes a key or is kept
					// in depHeaders, and keys keep column order, which is how size_lookup matches
					// its key arguments to the table's columns.
					for (int j = 1; j < familySizeTable.NumberOfColumns; j++)
					{
						string headerName = familySizeTable.GetColumnHeader(j).Name;

						if (KeyHeaderGuids.TryGetValue(headerName, out Guid guidParameter1))
						{
							var fp1 = fDoc.FamilyManager.get_Parameter(guidParameter1);
							// A missing key parameter is added from the shared set and then
							// fetched again.
							if (fp1 == null)
							{
								utils.AddSharedParameterToFamily(SharedParameterSets.Get(guidParameter1));
								fp1 = fDoc.FamilyManager.get_Parameter(guidParameter1);
							}

							parameterNames.Add($"[{fp1.Definition.Name}]");
						}
						else
						{
							depHeaders.Add(headerName);
						}

					}

					var fp = fDoc.FamilyManager.get_Parameter(guidParameter);
					// With key columns H and B this gives size_lookup(LT_PartNr, "", "---",
					// [height], [width]), each key being a parameter's actual name; the LT_ name
					// is unquoted, so that parameter's value names the table.
					string fml = $"size_lookup({parameterTableName}, \"\", \"---\", {string.Join(", ", parameterNames)})";

					Logger.Debug($"familyParameter: {fp.Definition.Name}; formula: {fml}");

					// If the target parameter is absent, fp is null, the logging call throws, and
					// this table's changes are rolled back.
					fDoc.FamilyManager.SetFormula(fp, fml);

					// Only the part number table gets formulas for the dependent headers.
					if (parameterTableName == "LT_PartNr")
					{
						/// необходимо установить формулы для параметров, которые имеют зависимость
						/// от значений из заголовков: "Масса" (Weight), "Упаковка" (Packing), ...
						SetFormulasDependedParameters(fDoc, parameterNames, depHeaders);
					}

				#endregion

					// Headers not removed by SetFormulasDependedParameters are recorded; for the
					// Name and Type tables nothing removes them.
					foreach(string header in depHeaders)
					{
						UnusedHeaders.Add($"{fDoc.Title} : {header}");
					}

				#endregion

					tr.Commit();
				}
			}
			catch(Exception ex)
			{
				Logger.Error(ex);
			}
		}

		/// <summary>
		/// установка формул для параметров, зависящих от значений из заголовков: "Масса" (Weight), "Упаковка" (Packing), ...
		/// </summary>
		/// <param name="fDoc"></param>
		/// <param name="parameterNames"></param>
		/// <param name="dependedHeaders"></param>
		static void SetFormulasDependedParameters(Document fDoc, IReadOnlyCollection<string> parameterNames, HashSet<string> dependedHeaders)
		{
			// Every dependent header is removed from dependedHeaders and gets a formula when its
			// parameter exists, whether or not the table has that column; each header has its own
			// try/catch.
			foreach (string headerName in KeyDependedHeaderGuids.Keys)
			{
				try
				{
					if(dependedHeaders.Contains(headerName)) dependedHeaders.Remove(headerName);
				
					var fp2Guid = KeyDependedHeaderGuids[headerName];
					var fpWeight = fDoc.FamilyManager.get_Parameter(fp2Guid);

					if(fpWeight == null) { continue; }
					
					// String parameters default to "---" and others to 0, giving
					// size_lookup(LT_PartNr, "Масса", 0, [height], [width]) for a numeric weight.
					string defaultValue = fpWeight.StorageType == StorageType.String 
						                  ? "\"---\"" : "0";
					string fml         = $"size_lookup(LT_PartNr, \"{headerName}\", {defaultValue}, {string.Join(", ", parameterNames)})";

					Logger.Debug($"familyParameter: {fpWeight.Definition.Name}; formula: {fml}");

					fDoc.FamilyManager.SetFormula(fpWeight, fml);
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
			}
		}

		/// <summary>
		/// In one transaction, makes each present parameter instance or type as its definition
		/// states; the material code parameter is left as it is, and the material index follows the
		/// code parameter's kind and takes its values from it when that parameter exists.
		/// </summary>
		static void SetIsInstanceProperty(Document fDoc, IEnumerable<SPDefinition> sharedParameters)
		{
			using var tr = new Transaction(fDoc, "SetIsInstanceProperty");

			tr.Start();

			foreach (var sp in sharedParameters)
			{
				var fp = fDoc.FamilyManager.get_Parameter(sp.Guid);

				if(fp == null) continue;

				if (sp.Guid == Guids.CodeMaterial) continue;

				if (sp.Guid == Guids.IndexMaterial)
				{
					var fpCode = fDoc.FamilyManager.get_Parameter(Guids.CodeMaterial);
					if (fpCode != null)
					{
						if (fpCode.IsInstance)
						{
							if (!fp.IsInstance)
								fDoc.FamilyManager.MakeInstance(fp);
						}
						else
						{
							if (fp.IsInstance)
								fDoc.FamilyManager.MakeType(fp);
						}

						SetIndexMaterialValue(fDoc, fp, fpCode);

						continue;
					}
				}

				// This is also the general rule for the material index when no material code
				// parameter exists.
				if (sp.IsInstance)
				{
					if (!fp.IsInstance)
					{
						fDoc.FamilyManager.MakeInstance(fp);
					}
				}
				else
				{
					if (fp.IsInstance)
					{
						fDoc.FamilyManager.MakeType(fp);
					}
				}
			}

			tr.Commit();
		}

		/// <summary>
		/// For each family type, stores in the index parameter the position of the type's material
		/// code among the MaterialCodes names, so the third name gives 2; codes that are not names
		/// (case-sensitive), null included, leave that type unchanged.
		/// </summary>
		static void SetIndexMaterialValue(Document fDoc, FamilyParameter fpIndexMaterial, FamilyParameter fpCodeMaterial)
		{

			foreach (var ft in fDoc.FamilyManager.Types.OfType<FamilyType>())
			{
				string codeMaterial = ft.AsString(fpCodeMaterial);
				var    materialCodes = Enum.GetNames(typeof(MaterialCodes)).ToList();

				if(!materialCodes.Contains(codeMaterial)) continue;

				int index = materialCodes.IndexOf(codeMaterial);
				// Set writes to the current type, so each type is made current first; the last
				// matching type stays current afterwards.
				fDoc.FamilyManager.CurrentType = ft;
				fDoc.FamilyManager.Set(fpIndexMaterial, index);
			}
		}
	}
}
