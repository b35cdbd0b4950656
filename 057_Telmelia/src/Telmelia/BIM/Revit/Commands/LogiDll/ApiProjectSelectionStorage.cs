/*
 * Process-wide map from a configuration key to the project guid chosen for it; the single instance
 * is created on the first access to Instance.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.Commands.LogiDll
{
	public sealed class ApiProjectSelectionStorage
	{
		private static ApiProjectSelectionStorage _instance;

		public static ApiProjectSelectionStorage Instance => _instance ?? (_instance = new ApiProjectSelectionStorage());

		/// <summary>
		/// Each configuration holds one project, and a later SetProject overwrites the earlier
		/// value instead of throwing on the duplicate key.
		/// </summary>
		private readonly Dictionary<Guid, Guid> _configurationProjectRelations = new Dictionary<Guid, Guid>();

		private ApiProjectSelectionStorage()
		{
		}

		public bool RemoveProject(Guid configurationKey)
		{
			// Returns false when nothing was stored for the key.
			return _configurationProjectRelations.Remove(configurationKey);
		}

		public void SetProject(Guid configurationKey, Guid projectKey)
		{
			_configurationProjectRelations[configurationKey] = projectKey;
		}

		public bool TryGetProject(Guid configurationKey, out Guid projectKey)
		{
			return _configurationProjectRelations.TryGetValue(configurationKey, out projectKey);
		}

		public bool HasProject(Guid configurationKey)
		{
			return _configurationProjectRelations.ContainsKey(configurationKey);
		}
	}
}
