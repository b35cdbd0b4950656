/*
 * Identifies a model by central server name and relative path, and normalizes the path on
 * construction so that spellings differing only in separator style or leading separators compare
 * equal. Equals ignores case under the current culture for both parts.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
  [DataContract(Name = "ModelPath", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
   public class ModelPath
   {
      [DataMember(Name = "CentralServer")] 
      private string mCentralServer;
      
      [DataMember(Name = "RelativePath")] 
      private string mRelativePath;
      
      public ModelPath(string centralServer, string relativePath)
      {
         mCentralServer = centralServer;
         mRelativePath = reconcileRelativePath(relativePath);
      }

      public ModelPath(ModelPath otherModelPath)
      {
         mCentralServer = otherModelPath.mCentralServer;
         // Copies the already reconciled path as it is, without reconciling it again.
         mRelativePath = otherModelPath.mRelativePath;
      }

      public string CentralServer { get { return mCentralServer; } }
      public string RelativePath { get { return mRelativePath; } }

      public override bool Equals(object obj)
      {
	      ModelPath otherModelPath = obj as ModelPath;

	      return !ReferenceEquals(otherModelPath, null) 
		      && String.Compare(mCentralServer, otherModelPath.mCentralServer, StringComparison.CurrentCultureIgnoreCase) == 0
		      && String.Compare(mRelativePath, otherModelPath.mRelativePath, StringComparison.CurrentCultureIgnoreCase) == 0;
      }

       public override int GetHashCode()
       {
           // Hashing only the relative path agrees with Equals, since equal paths give equal
           // hashes; the same path on different servers shares a hash but still compares unequal.
           return StringComparer.CurrentCultureIgnoreCase.GetHashCode(mRelativePath);
       }
       
       public override string ToString()
       {
           return String.Format("ModelPath({0}:{1})", mCentralServer, mRelativePath);
       }

      private string reconcileRelativePath(string relativePath)
      {
         // Null and empty both become the empty string, so this constructor never stores a null
         // RelativePath.
         if (String.IsNullOrEmpty(relativePath))
         {
            return String.Empty;
         }

         // On Windows, "/Projects/A.rvt" becomes "\Projects\A.rvt" here and then "Projects\A.rvt"
         // once leading separators are trimmed.
         string reconciledRelativePath = relativePath.Replace(
            Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
         return reconciledRelativePath.TrimStart(Path.DirectorySeparatorChar);
      }
   }
}
