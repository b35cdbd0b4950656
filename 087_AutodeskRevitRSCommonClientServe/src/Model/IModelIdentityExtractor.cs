/*
 * Lets a message report which model it targets as a ModelIdentity.
 */
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    public interface IModelIdentityExtractor
    {
        ModelIdentity extractModelIdentity();
    }
}
