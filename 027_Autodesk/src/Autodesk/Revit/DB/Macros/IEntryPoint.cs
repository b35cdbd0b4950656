/*
 * Contract with initialize, finish-initialization and shutdown calls, and an add-in folder.
 */
namespace Autodesk.Revit.DB.Macros {
    public interface IEntryPoint {
        void Initialize(object obj, string addinFolder);
        void FinishInitialization();
        void OnShutdown();

        string AddinFolder {
            get;
        }
    }
}
