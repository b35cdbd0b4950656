/*
 * Works through the cable tray fitting families in the project, selecting only those whose first
 * type carries a CodeFunction value of MC, MF, MW or WWV. Each selected family is opened for
 * editing, and SetParametersValues runs on it. The edited family is then reloaded into the project
 * and its document closed unsaved. SetParametersValues fills the material index from type names
 * and copies the CodeType formula onto a built-in parameter. RemoveParameters strips listed shared
 * parameters and drops the LT_ and code parameters when they carry no formula or value.
 * OrderParameters logs the family's parameter names.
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
	internal static class FixFamilies2
	{
		/// <summary>
		/// A built-in parameter given by its raw enum value. SetParametersValues copies the
		/// CodeType formula onto it.
		/// </summary>
		private const BuiltInParameter CodeElementParameter = (BuiltInParameter)(-1010109);

		internal static void Execute(Document doc)
		{
			try
			{
				var families = doc.GetFamilies(BuiltInCategory.OST_CableTrayFitting)
					.OrderBy(n => n.Name, new AComparer())
					.ToList();

				var familyLoadOptions = new FamilyLoadOptions();
				int index = 1;
				int count = families.Count;

				foreach(var family in families)
				{
					Logger.Debug($"\n\n\t=====     FAMILY {index++} / {count}     =====     {family.Name}     =====\n");

					// Only the family's first type is read, and its value decides for the whole
					// family. With no types, the id falls back to InvalidElementId, and the
					// null-conditional call guards against a missing element.
					var param = (family.GetFamilySymbolIds().FirstOrDefault()
						?? ElementId.InvalidElementId)
						.GetElement(doc)
						?.get_Parameter(Parameters.Guids.CodeFunction);

					if(param == null)
					{
						Logger.Debug("codeFunction == null");
						continue;
					}

					var codeFunction = param.AsString();
					Logger.Debug($"codeFunction: {codeFunction}");

					// The comparison is exact and case-sensitive. A null value or something like
					// "mc" skips the family without opening it.
					if(codeFunction != "MC"
					&& codeFunction != "MF"
					&& codeFunction != "MW"
					&& codeFunction != "WWV")
						continue;

					var fDoc = doc.EditFamily(family);


					var parametersForRemove = SharedParameterSets.GetFamilyForRemoveParameters();

					// This transaction is on the project document. SetParametersValues opens its
					// own transaction on the family document.
					using(var tr = new Transaction(doc, "Remove Parameters"))
					{
						tr.Start();
						Logger.Debug($"{tr.GetName()}.Start()");

						SetParametersValues(fDoc);

						tr.Commit();
						Logger.Debug($"{tr.GetName()}.Commit()");
					}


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

		/// <summary>
		/// Built-in parameter names. OrderParameters only logs the current order.
		/// </summary>
		private readonly static List<string> OrderFamilyParemeters = new List<string>
		{
			"Manufacturer",
			"Model",
			"Description",
			"Type Image",
			"URL",
			"Assembly Code",
			"Cost",
			"Keynote",
			"Type Comments"
		};

		private static void RemoveParameters(Document fDoc, IEnumerable<SharedParameterDefinition> parametersForRemove)
		{
			try
			{
				// This is a snapshot of the shared parameters taken before any removal. Lookups
				// below match against it by GUID.
				var familyParameters = fDoc.FamilyManager.GetParameters()
					.Where(n => n.IsShared).ToList();

				foreach(var sharedParameterDefinition in parametersForRemove)
				{
					// Each removal gets its own transaction. A failed removal is logged, and the
					// transaction still commits, so later removals go ahead.
					using(var tr = new Transaction(fDoc, "RemoveParameter"))
					{
						tr.Start();
						try
						{
							var guid = sharedParameterDefinition.Guid;
							var familyParameter = familyParameters.FirstOrDefault(n => n.GUID == guid);
							// continue leaves the using block before Commit. Disposing the started
							// transaction rolls it back, which changes nothing here because
							// nothing was modified.
							if(familyParameter == null)
								continue;

							var oldName = familyParameter.Definition.Name;
							fDoc.FamilyManager.RemoveParameter(familyParameter);
							Logger.Debug($"Параметр '{oldName}' удалён");
						}
						catch(Exception exception)
						{
							Logger.Error(exception);
						}
						tr.Commit();
					}
				}


				using(var tr = new Transaction(fDoc, "RemoveEmptyParameters"))
				{
					tr.Start();
					var parameterNames = new[]
					{
						"LT_Name",
						"LT_PartNr",
						"LT_Type"
					};

					foreach(var parameterName in parameterNames)
					{
						var familyParameter = fDoc.FamilyManager.get_Parameter(parameterName);
						// An LT_ parameter is removed only when it has no formula. One driven by a
						// formula is kept.
						if(familyParameter != null
						&& string.IsNullOrWhiteSpace(familyParameter.Formula))
							fDoc.FamilyManager.RemoveParameter(familyParameter);

						Logger.Debug($"Параметр '{parameterName}' удалён");
					}

					var codeFunction = fDoc.FamilyManager
						.get_Parameter(Parameters.Guids.CodeFunction);
					var codeCompatibility = fDoc.FamilyManager
						.get_Parameter(Parameters.Guids.CodeCompatibility);

					var isEmptyCodeFunction = true;
					var isEmptyCodeCompatibility = true;
					// Each code parameter is kept if at least one type has a non-blank value. For
					// example, types "", "MC" and " " keep CodeFunction. A family with no types
					// leaves both flags true, so both parameters are removed.
					foreach(FamilyType type in fDoc.FamilyManager.Types)
					{
						if(isEmptyCodeFunction && codeFunction != null && !string.IsNullOrWhiteSpace(type.AsString(codeFunction)))
							isEmptyCodeFunction = false;

						if(isEmptyCodeCompatibility && codeCompatibility != null && !string.IsNullOrWhiteSpace(type.AsString(codeCompatibility)))
							isEmptyCodeCompatibility = false;
					}

					if(isEmptyCodeFunction && codeFunction != null)
					{
						var oldName = codeFunction.Definition.Name;
						fDoc.FamilyManager.RemoveParameter(codeFunction);
						Logger.Debug($"Параметр '{oldName}' удалён");
					}

					if(isEmptyCodeCompatibility && codeCompatibility != null)
					{
						var oldName = codeCompatibility.Definition.Name;
						fDoc.FamilyManager.RemoveParameter(codeCompatibility);
						Logger.Debug($"Параметр '{oldName}' удалён");
					}

					tr.Commit();
				}
			}
			catch(Exception e)
			{
				Logger.Error(e);
			}
		}

		private static void SetParametersValues(Document fDoc)
		{
			try
			{
				// The catch sits outside this using, so any exception disposes the transaction
				// uncommitted and discards both the material index and the formula changes.
				using(var transaction = new Transaction(fDoc, "SetParametersValues"))
				{
					transaction.Start();

					// Индекс материала
					var familyParameterIndexMaterial = fDoc.FamilyManager.get_Parameter(Parameters.Guids.IndexMaterial);
					if(familyParameterIndexMaterial != null)
					{
						// An instance parameter gets 1 directly. A type parameter is set per type
						// from the type name below.
						if(familyParameterIndexMaterial.IsInstance)
						{
							fDoc.FamilyManager.Set(familyParameterIndexMaterial, 1);
							Logger.Debug($"Параметру '{familyParameterIndexMaterial.Definition.Name}' установлено значение: 1");
						}
						else
						{
							var types = fDoc.FamilyManager.Types;
							foreach(FamilyType type in types)
							{
								var typeName = type.Name;
								// The type name is split on '-' and trimmed, and each piece must
								// equal a token exactly. "Tray - 100 - G" gives 2, while "Tray -
								// RAL 9005" matches nothing and that type is left unchanged.
								// Checks run ZS, G, S, RAL, so the first token found wins.
								var substrings = typeName.Split('-').Select(n => n.Trim()).ToList();
								if(substrings.Contains("ZS"))
								{
									// Set writes to the current type, so CurrentType is switched
									// first. It stays on the last matched type afterwards.
									fDoc.FamilyManager.CurrentType = type;
									fDoc.FamilyManager.Set(familyParameterIndexMaterial, 1);
								}
								else if(substrings.Contains("G"))
								{
									fDoc.FamilyManager.CurrentType = type;
									fDoc.FamilyManager.Set(familyParameterIndexMaterial, 2);
								}
								else if(substrings.Contains("S"))
								{
									fDoc.FamilyManager.CurrentType = type;
									fDoc.FamilyManager.Set(familyParameterIndexMaterial, 3);
								}
								else if(substrings.Contains("RAL"))
								{
									fDoc.FamilyManager.CurrentType = type;
									fDoc.FamilyManager.Set(familyParameterIndexMaterial, 4);
								}
							}
						}
					}

					// КодТипа
					var familyParameterCodeType = fDoc.FamilyManager.get_Parameter(Parameters.Guids.CodeType);
					// The copy happens only when CodeType has a formula whose text lacks the
					// substring "if" (case-sensitive). If the built-in parameter is absent, the
					// calls below throw and the whole method is rolled back.
					if(familyParameterCodeType != null && familyParameterCodeType.IsDeterminedByFormula && !familyParameterCodeType.Formula.Contains("if"))
					{
						var familyParameterCodeElement = fDoc.FamilyManager.get_Parameter(CodeElementParameter);
						fDoc.FamilyManager.SetFormula(familyParameterCodeElement, familyParameterCodeType.Formula);

						Logger.Debug($"Параметру '{familyParameterCodeElement.Definition.Name}' установлена формула: {familyParameterCodeElement.Formula}");
					}

					transaction.Commit();
				}
			}
			catch(Exception e)
			{
				Logger.Error(e);
			}
		}

		private static void OrderParameters(Document fDoc)
		{
			try
			{
				// The transaction commits without any change. It only frames the logging of
				// parameter names, one per line.
				using(var transaction = new Transaction(fDoc, "OrederParameters"))
				{
					transaction.Start();

					Logger.Debug($"OrederParameters:\n\t{string.Join("\n\t", fDoc.FamilyManager.GetParameters().Select(n => n.Definition.Name))}");

					transaction.Commit();
				}
			}
			catch(Exception e)
			{
				Logger.Error(e);
			}
		}
	}
}
