// Stands in for the CAD host's new family document (Autodesk.Revit.ApplicationServices.Application.NewFamilyDocument):
// a family document made from the template, named after it, with its family; reading the template's
// content is the host's native core's.
using System.IO;

namespace Autodesk.Revit.ApplicationServices
{
    using Autodesk.Revit.DB;

    public partial class Application
    {
        public unsafe Document NewFamilyDocument(string familyTemplatePath)
        {
            if (!File.Exists(familyTemplatePath))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The family template " + familyTemplatePath + " does not exist.");
            var document = new Document((global::ADocument*)null)
            {
                Title = Path.GetFileNameWithoutExtension(familyTemplatePath),
                IsFamilyDocument = true,
                Application = this,
            };
            document.OwnerFamily = document.NewElement<Family>();
            return document;
        }
    }
}
