/*
 * Groups a list of file entries under one identifier; a null list is rejected but Guid.Empty is
 * not, and the list is kept by reference rather than copied.
 */
using System;
using System.Collections.Generic;

#nullable enable
namespace Telmelia.BIM.Revit.Elevation.Model
{
	public sealed class Wavefront
	{
		#region Constructors

		public Wavefront(IReadOnlyList<FileEntry>
			 files, Guid identifier)
		{
			Files = files ?? throw new ArgumentNullException(nameof(files));
			Identifier = identifier;
		}

		#endregion

		#region Public Properties

		public Guid Identifier { get; }

		public IReadOnlyList<FileEntry>
			 Files { get; }

		#endregion
	}
}
