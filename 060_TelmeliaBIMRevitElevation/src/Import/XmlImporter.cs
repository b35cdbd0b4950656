/*
 * Loads an XML file and passes its root element and the file's folder to a subclass, so relative
 * references can be resolved against that folder.
 */
using System;
using System.IO;
using System.Xml;

namespace Telmelia.BIM.Revit.Elevation.Import
{
	public abstract class XmlImporter<T> where T:class
	{
		protected abstract T Import(XmlElement rootElement, string workingDirectory);

		public T Import(string filename)
		{
			if (filename== null) throw new ArgumentNullException(nameof(filename));
			if (!File.Exists(filename))
				throw new FileNotFoundException(nameof(filename),filename);

			var document = new XmlDocument();
			// With no resolver, external DTDs and entities are not fetched while loading.
			document.XmlResolver = null;
			document.Load(filename);
			var workingDirectory = Path.GetDirectoryName(filename);

			return Import(document.DocumentElement, workingDirectory);
		}
	}
}
