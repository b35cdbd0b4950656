/*
 * Holds the metadata and projects read from an export along with the folder their files were
 * unpacked into, and owns that folder. Dispose drops both references and deletes the folder with
 * everything under it; a second call does nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Telmelia.BIM.Revit.Elevation.Model;

#nullable enable
namespace Telmelia.BIM.Revit.Elevation.Import
{
	public sealed class ProjectExportInstance : IDisposable
	{
		public bool IsOpen { get; private set; } = true;

		public string ContentLocation { get; }

		public Metadata Metadata { get; private set; }

		public IReadOnlyList<Project> Projects { get; private set; }

		public ProjectExportInstance(string contentLocation, Metadata metadataRegistry, IReadOnlyList<Project> projectRegistry)
		{
			ContentLocation = contentLocation ?? throw new ArgumentNullException(nameof(contentLocation));
			Metadata = metadataRegistry ?? throw new ArgumentNullException(nameof(metadataRegistry));
			Projects = projectRegistry ?? throw new ArgumentNullException(nameof(projectRegistry));
		}

		public void Dispose()
		{
			if (!IsOpen)
			{
				return;
			}

			Metadata = null!;
			Projects = null!;

			if (Directory.Exists(ContentLocation))
			{
				Directory.Delete(ContentLocation,true);
			}
			

			// This is set only after the delete, so if Directory.Delete throws, IsOpen stays true
			// and a later Dispose tries again.
			IsOpen = false;
		}
	}
}
