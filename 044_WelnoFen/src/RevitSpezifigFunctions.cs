using System;
using System.Collections.Generic;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace WelnoFen
{
    /// <summary>
    /// Project set-up the import needs in the host: its shared parameters.
    /// </summary>
    public static class RevitSpezifigFunctions
    {
        private const string ParameterGroupName = "TORTERIO";

        /// <summary>
        /// Defines the text parameters in the TORTERIO group of the shared parameter file (where they
        /// are not defined yet) and binds them to the categories in every open project, as instance or
        /// type parameters, under the given parameter group. Parameters already bound stay as they are.
        /// </summary>
        public static void CreateParameter(Application app, List<string> names, CategorySet categories, BuiltInParameterGroup group, bool instance)
        {
            DefinitionFile file = app.OpenSharedParameterFile();
            if (file == null)
                throw new InvalidOperationException("Es ist keine Datei für gemeinsam genutzte Parameter eingestellt.");
            DefinitionGroup definitionGroup = file.Groups.get_Item(ParameterGroupName) ?? file.Groups.Create(ParameterGroupName);
            foreach (string name in names)
            {
                Definition definition = definitionGroup.Definitions.get_Item(name)
                    ?? definitionGroup.Definitions.Create(new ExternalDefinitionCreationOptions(name, SpecTypeId.String.Text));
                ElementBinding binding = instance ? new InstanceBinding(categories) : new TypeBinding(categories);
                foreach (Document doc in app.Documents)
                {
                    if (!doc.IsFamilyDocument && !doc.ParameterBindings.Contains(definition))
                        doc.ParameterBindings.Insert(definition, binding, group);
                }
            }
        }
    }
}
