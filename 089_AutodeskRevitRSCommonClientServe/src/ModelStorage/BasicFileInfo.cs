using System;
using System.Text;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage
{
   /// <summary>
   /// A class to hold metadata about a model
   /// </summary>
   public class BasicFileInfo
   {
      /// <summary>
      /// The version of the BasicFileInfo schema
      /// </summary>
      public BasicFileInfoStreamVersion Version { get; set; } 
      
      /// <summary>
      /// True if the model is Workshared, false otherwise.
      /// </summary>
      public bool IsWorkshared { get; set; } 
      
      /// <summary>
      /// The worksharing state of the model.
      /// </summary>
      public WorksharingState WorksharingState { get; set; } 

      /// <summary>
      /// The username of the user who last saved the model.
      /// </summary>
      public string Username { get; set; }
    
      /// <summary>
      /// The path to the base model when the model is local. Empty for other states.
      /// </summary>
      public string CentralPath { get; set; }
      
      /// <summary>
      /// Revit build the model was last saved in.
      /// </summary>
      public string BuildVersion { get; set; } 

      /// <summary>
      /// The last path the model was saved to, can be different from the
      /// current filename if the model has been Save As to a new name.
      /// </summary>
      public string SavedPath { get; set; } 

      /// <summary>
      /// The integer value of the default mode used when opening only some of the worksets within
      /// this model (for central models only).
      /// </summary>
      public int OpenWorksetDefault { get; set; } 

      /// <summary>
      /// Is the file a Revit LT file
      /// </summary>
      public bool IsLT { get; set; }
      
      /// <summary>
      /// The model identity of the base model. Invalid for non-local state.
      /// </summary>
      public ModelIdentity CentralIdentity { get; set; }

      /// <summary>
      /// The locale of the Revit instance that saved the model.
      /// </summary>
      public string LocaleWhenSaved { get; set; } 
      
      /// <summary>
      /// Constructor reset all member fields to default value.
      /// </summary>
      public BasicFileInfo()
      {
         // Defaults to BFISV_LocaleWhenSaved, so ToString prints the locale line unless a reader
         // sets a lower Version.
         Version = BasicFileInfoStreamVersion.BFISV_LocaleWhenSaved;
         IsWorkshared = true;
         WorksharingState = WorksharingState.WS_Central;
         Username = string.Empty;
         CentralPath = string.Empty;
         BuildVersion = string.Empty;
         SavedPath = string.Empty;
         OpenWorksetDefault = 3;
         IsLT = false;
         CentralIdentity = ModelIdentity.InvalidModelIdentity;
         // Placeholder shown in ToString until a saved locale is read in.
         LocaleWhenSaved = "???";
      }

      /// <summary>
      /// Returns a string that represents the model info.
      /// </summary>
      public override string ToString ()
      {
         StringBuilder sb = new StringBuilder();
         sb.Append("Worksharing: ");
         // When IsWorkshared is false, WorksharingState is ignored and "Not enabled" is printed
         // whatever its value.
         if(IsWorkshared)
         {
            if(WorksharingState == WorksharingState.WS_Local)
            {
               sb.Append("Local");
            }
            else if(WorksharingState == WorksharingState.WS_Central)
            {
               sb.Append("Central");
            }
            else if(WorksharingState == WorksharingState.WS_InProgress)
            {
               sb.Append("In progress");
            }
            else if(WorksharingState == WorksharingState.WS_CreatedLocal)
            {
               sb.Append("Created Local");
            }
            else
            {
               // States not listed print "Unknown" rather than throwing.
               sb.Append("Unknown");
            }
         }
         else
         {
            sb.Append("Not enabled");
         }         
         // Ends the worksharing line; every later line ends with its own line break.
         sb.AppendLine();
         sb.Append("Username: ");
         sb.AppendLine(Username);
         sb.Append("Central Model Path: ");
         sb.AppendLine(CentralPath);
         sb.Append("Revit Build: ");
         sb.AppendLine(BuildVersion);

         // Each optional line is printed only when Version is at or above the matching enum value,
         // so this relies on the enum's integer order. A lower Version leaves out the lines for
         // the fields above it.
         if ((int)Version >= (int)BasicFileInfoStreamVersion.BFISV_SavedPath)
         {
            sb.AppendLine(string.Format("Last Save Path: {0}", SavedPath));
         }
         if ((int)Version >= (int)BasicFileInfoStreamVersion.BFISV_OpenWorksetDefault)
         {
            sb.AppendLine(string.Format("Open Workset Default: {0}", OpenWorksetDefault));
         }
         if ((int)Version >= (int)BasicFileInfoStreamVersion.BFISV_IsLT)
         {
            sb.AppendLine(string.Format("Revit LT File: {0}", IsLT));
         }
         if ((int)Version >= (int)BasicFileInfoStreamVersion.BFISV_CentralIdentity)
         {
            // Dereferences CentralIdentity and its IdentityGUID, so both must be set whenever
            // Version reaches BFISV_CentralIdentity.
            sb.AppendLine(string.Format("Central Model Identity: {0}", CentralIdentity.IdentityGUID.GUID.ToString()));
         }
         if ((int)Version >= (int)BasicFileInfoStreamVersion.BFISV_LocaleWhenSaved)
         {
            sb.AppendLine(string.Format("Locale When Saved: {0}", LocaleWhenSaved));
         }
         
         return sb.ToString();
      }
   }
}
