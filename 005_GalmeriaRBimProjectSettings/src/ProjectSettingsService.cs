/*
 * Persists ProjectSettings through the inherited storage service under a fixed schema id.
 * Deserialization goes through a binder that limits which types JSON type names may resolve to.
 * Load gives settings with an empty families folder path a per-document folder under the user's
 * temp directory, and creates that folder if needed. The binder maps one legacy type name to the
 * current ExtractModelSettings class and otherwise accepts only types from this assembly.
 */
using System.Collections.Generic;
using System.IO;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Environment = System.Environment;

namespace Galmeria.RBim.ProjectSettings
{
	public sealed class ProjectSettingsService : ProjectInformationExtensibleStorageService<ProjectSettings>, IProjectSettingsService
	{
		protected override System.Guid SchemaId { get; } = System.Guid.Parse("1710F168-5D25-4219-8B2A-7C789473FDE9");

		public ProjectSettingsService()
			: base(new ExtensibleStorageServiceSettings(new ProjectSettingsTypeNameBinder()))
		{
		}

		public override ProjectSettings Load(IRevitDocument document)
		{
			Guard.ThrowIf.Argument.IsNull(document, nameof(document));

			var settings = base.Load(document);
			// A null result from the base load is returned unchanged. Only loaded settings with a
			// null or empty path get the default. For a document titled Tower, the path becomes
			// UserProfile\AppData\Local\Temp\Bim Exchanger\Tower.
			if (settings != null && string.IsNullOrEmpty(settings.PathToFamiliesFolder))
			{
				var localApplicationData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData", "Local", "Temp");
				var defaultPathToFamiliesFolder = Path.Combine(localApplicationData, "Bim Exchanger", document.Title);
				if (!Directory.Exists(defaultPathToFamiliesFolder))
				{
					Directory.CreateDirectory(defaultPathToFamiliesFolder);
				}

				// The path is assigned only after the folder is confirmed to exist.
				if (Directory.Exists(defaultPathToFamiliesFolder))
				{
					settings.PathToFamiliesFolder = defaultPathToFamiliesFolder;
				}
			}

			return settings;
		}

		/// <summary>
		/// The explicit implementation forwards to the base Save, so this overload is reached only
		/// through the interface.
		/// </summary>
		void IProjectSettingsService.Save(IRevitDocument document, ProjectSettings projectSettings)
		{
			base.Save(document, projectSettings);
		}
	}

	internal sealed class ProjectSettingsTypeNameBinder : DefaultSerializationBinder
	{
		private const string OldExtractModelSettingTypeName = "ProjectSettings.ExtractModelSetting.ExtractModelSettings";

		private readonly Dictionary<string, System.Type> _matchingTypeDictionary = new Dictionary<string, System.Type>
		{
			{ OldExtractModelSettingTypeName, typeof(ExtractModelSetting.ExtractModelSettings) }
		};

		public override System.Type BindToType(string assemblyName, string typeName)
		{
			Guard.ThrowIf.Argument.IsNull(typeName, nameof(typeName));

			// Names missing from the table resolve through Type.GetType. With no assembly
			// qualifier, it searches only the calling assembly and the core library. A name that
			// does not resolve, or a type from any other assembly, is rejected with
			// JsonSerializationException.
			if (!_matchingTypeDictionary.TryGetValue(typeName, out var type))
			{
				var resolvedType = System.Type.GetType(typeName);
				if (resolvedType == null || resolvedType.Assembly != typeof(ProjectSettingsTypeNameBinder).Assembly)
				{
					throw new JsonSerializationException($"Type '{typeName}' is not allowed in project settings.");
				}

				return resolvedType;
			}

			return type;
		}
	}
}
