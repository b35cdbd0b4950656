/*
 * Edits every cable tray fitting family in the project, one at a time, and loads each edited
 * family back into the project. Execute sorts the families by name with AComparer. For each family
 * it opens the family for editing, runs FixFamily inside a transaction on the project, then
 * reloads the family and closes its document without saving. FixFamily opens a transaction on the
 * family document, calls AddFamilyParameters and then ReplaceParameters. ReplaceParameters looks
 * up family parameters by the names in ParametersForReplace and resolves each one to a shared
 * parameter GUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters.Shared;

namespace ZensaRix.VELTETEC.Revit.Logic.Project
{
	internal static class FixFamilies
	{
		/// <summary>
		/// Static, so the file opened by the latest Execute call is kept between runs.
		/// </summary>
		private static DefinitionFile _definitionFile;
		/// <summary>
		/// Column names of the size lookup table and the LT_ family parameter names. The three
		/// column names match the sheet list in LookupTables._tableNames.
		/// </summary>
		internal const string TablePartNr = "Adsk_PartNr";
		internal const string TableName = "Name";
		internal const string TableType = "Type";
		internal const string LT_PartNr = "LT_PartNr";
		internal const string LT_Name = "LT_Name";
		internal const string LT_Type = "LT_Type";
		internal const string LT_Error = "LT_Error";

		/// <summary>
		/// Several keys map to the same GUID. For example, "Ширина лотка", "Ширина лотка 1", "B"
		/// and "B1" all resolve to CableTrayWidth.
		/// </summary>
		private static readonly Dictionary<string, Guid> ParametersForReplace = new Dictionary<string, Guid>
		{
			{ "Высота лотка", Parameters.Guids.CableTrayHeight },
			{ "Ширина лотка", Parameters.Guids.CableTrayWidth },
			{ "Ширина лотка 1", Parameters.Guids.CableTrayWidth },
			{ "Ширина лотка 2", Parameters.Guids.CableTrayWidth2 },
			{ "H", Parameters.Guids.CableTrayHeight },
			{ "B", Parameters.Guids.CableTrayWidth },
			{ "B1", Parameters.Guids.CableTrayWidth },
			{ "B2", Parameters.Guids.CableTrayWidth2 }
		};

		internal static void Execute(Document doc)
		{
			try
			{
				_definitionFile = doc.Application.OpenSharedParameterFile();

				// The single try around the loop means an exception outside FixFamily stops the
				// remaining families as well as the current one.
				var families = doc.GetFamilies(BuiltInCategory.OST_CableTrayFitting)
					.OrderBy(n => n.Name, new AComparer())
					.ToList();

				var familyLoadOptions = new FamilyLoadOptions();
				int index = 1;
				int count = families.Count;

				foreach (var family in families)
				{
					// index is post-incremented, so the first family logs as "1 / count".
					Logger.Debug($"\n\n\t=====     FAMILY {index++} / {count}     =====     {family.Name}     =====\n");

					// EditFamily is called before the project transaction starts, because Revit
					// will not open a family for editing while the project is modifiable.
					var fDoc = doc.EditFamily(family);

					using (var tr = new Transaction(doc, "AddSizeTableToFamily"))
					{
						tr.Start();
						Logger.Debug($"{tr.GetName()}.Start()");

						FixFamily(fDoc);

						tr.Commit();
						Logger.Debug($"{tr.GetName()}.Commit()");
					}

					// Reloading goes through FamilyLoadOptions. The edited family document is then
					// closed unsaved, so only the copy inside the project changes.
					fDoc.LoadFamily(doc, familyLoadOptions);
					fDoc.Close(false);
				}

				Logger.Debug("\n\n\t=====================================================\n\n");
			}
			catch(Exception e)
			{
				Logger.Error(e);
			}
		}

		private static void FixFamily(Document fDoc)
		{
			try
			{
				// Parameters are read before the transaction opens, so parameters added inside it
				// do not appear in this list.
				var familyParameters = fDoc.FamilyManager.GetParameters();

				var replacedParameters = ParametersForReplace.Values
					.Distinct()
					.Select(SharedParameterSets.Get)
					.ToList();

				using (var transaction = new Transaction(fDoc, "FixFamily"))
				{
					transaction.Start();

					AddFamilyParameters(fDoc);

					ReplaceParameters(fDoc, familyParameters);

					transaction.Commit();
				}
			}
			catch(Exception e)
			{
				Logger.Error(e);
			}
		}

		private static void AddFamilyParameters(Document fDoc)
		{
			var parameters = SharedParameterSets.GetFamilyParameters();

			AddParameterLT(fDoc, LT_Name);
			AddParameterLT(fDoc, LT_PartNr);
			AddParameterLT(fDoc, LT_Type);
		}

		internal static void AddParameterLT(Document fDoc, string parameterName, string tableName = null)
		{
			try
			{
			}
			catch
			{
				throw;
			}
		}

		private static void ReplaceParameters(Document fDoc, IList<FamilyParameter> familyParameters)
		{
			var parametersForReplace = new HashSet<Guid>();

			foreach(var parameterName in ParametersForReplace.Keys)
			{
				try
				{
					// Matching is by exact definition name. A family without a listed name is
					// simply skipped for that key.
					var familyParameter = familyParameters
						?.FirstOrDefault(n => n?.Definition?.Name == parameterName);

					if(familyParameter == null)
						continue;


					var guid = ParametersForReplace[parameterName];
					var sharedParameter = SharedParameterSets.Get(guid);

					// The set ensures each GUID is recorded once per family. If a family has both
					// "H" and "Высота лотка", only whichever name is enumerated first is kept for
					// CableTrayHeight.
					if(parametersForReplace.Contains(guid))
						continue;

					parametersForReplace.Add(guid);
				}
				catch(Exception e)
				{
					// The message adds the family document title and the parameter name, and the
					// original exception is kept as the inner exception.
					throw new Exception(
						$"\n\tDocument: {fDoc.Title}" +
						$"\n\tFamily Parameter: {parameterName}" +
						$"\n\t", 
						e);
				}
			}
		}

		/// <summary>
		/// Rewrites the formulas of all formula-driven parameters except the old one.
		/// String.Replace swaps every raw occurrence of the old text, so with old "H" and new "X",
		/// the formula "H / 2" becomes "[X] / 2". It returns false after logging any exception, and
		/// formulas already rewritten before the failure stay changed.
		/// </summary>
		private static bool ReplaceParamtersInFormulas(Document fDoc, string oldParameter, string newParameter)
		{
			try
			{
				var familyParameters = fDoc.FamilyManager.GetParameters()
					.Where(n => n.IsDeterminedByFormula);

				foreach(var familyParameter in familyParameters)
				{
					if(familyParameter.Definition.Name == oldParameter)
						continue;

					var oldFormula = familyParameter.Formula;
					var newFormula = oldFormula.Replace(oldParameter, $"[{newParameter}]");

					fDoc.FamilyManager.SetFormula(familyParameter, newFormula);

					Logger.Debug($"familyParameter: {familyParameter} = {newFormula}");
				}

				return true;
			}
			catch(Exception e)
			{
				Logger.Error(e);
				return false;
			}
		}

		private static void SetNewAssociatedParameters(Document fDoc,
			FamilyParameter oldFamilyParameter,
			FamilyParameter newFamilyParameter)
		{
			// Each element parameter tied to the old family parameter is re-associated to the new
			// one.
			var parameterSet = oldFamilyParameter.AssociatedParameters;

			foreach(Parameter item in parameterSet)
			{
				fDoc.FamilyManager
					.AssociateElementParameterToFamilyParameter(item, newFamilyParameter);
			}
		}
	}
}
