using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using RevitServerToolCommand.Resources;

/// <summary>
/// Represents an entry in a revit.ini file used in the RevitServerTool command line.
/// </summary>
namespace RevitServerToolCommand
{
   /// <summary>
   /// An entry has the form "tool:machine:index=location"; the name part before '=' is also what
   /// UserName returns.
   /// </summary>
   internal class CommandIniFileEntry
   {
      private static char mEntryDelimiter = '=';
      private static int mNumberOfEntryParts = 2;
      private static int mNameSlot = 0;
      private static int mLocationSlot = 1;

      private static char mNameDelimiter = ':';
      private static int mNumberOfNameParts = 3;
      private static int mToolSlot = 0;
      private static int mMachineSlot = 1;
      private static int mIndexSlot = 2;

      private int mIndex;
      private string mExeFileName;
      private string mExeFolder;
      private string mRevitServerToolName;
      private string mLocation;
      private string mMachine;
      private string mTool;
      private string mUserName;

      /// <summary>
      /// True if defined for the running RevitServerTool.
      /// </summary>
      public bool IsCurrentEntry
      {
         get
         {
            // Only the folder is compared, so a copy of the tool with a different executable name
            // in the same folder still counts as current.
            return mLocation.Equals(mExeFolder, StringComparison.CurrentCultureIgnoreCase);
         }
      }

      /// <summary>
      /// The index as of 1.
      /// </summary>
      public int Index
      {
         get
         {
            return mIndex;
         }
      }

      /// <summary>
      /// The location of the RevitServerTool in this entry.
      /// </summary>
      public string Location
      {
         get
         {
            return mLocation;
         }
      }

      /// <summary>
      /// The text to use in the ini file.
      /// </summary>
      public string Text
      {
         get
         {
            return $"{mUserName}{mEntryDelimiter}{mLocation}";
         }
      }

      /// <summary>
      /// The user name to use in the ini file.
      /// </summary>
      public string UserName
      {
         get
         {
            return mUserName;
         }
      }

      /// <summary>
      /// True if in ini file and defines running RevitServerTool. 
      /// Checks for minimum index as 1 being used to imply default when not defined.
      /// </summary>
      public bool IsValid
      {
         get
         {
            // Index stays -1 after a failed parse and TryParse yields 0 on a bad number, so both
            // fail this check.
            return mIndex > 0 &&
               !string.IsNullOrEmpty(mTool) && 
               mTool.Equals(mRevitServerToolName, StringComparison.InvariantCultureIgnoreCase) &&
               !string.IsNullOrEmpty(mMachine) && 
               mMachine.Equals(Environment.MachineName, StringComparison.CurrentCultureIgnoreCase) &&
               !string.IsNullOrEmpty(mLocation) &&
               File.Exists(Path.Combine(mLocation, mExeFileName));
         }
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      public CommandIniFileEntry(string text)
      {
         // Must run first because the parse and the user name depend on the executable's folder
         // and name.
         setPathsAndNames();

         // Set the value used to indicate parse error in text.
         mIndex = -1;
         mMachine = null;
         mLocation = null;
         mTool = null;
         mUserName = null;

         parseText(text);
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      public CommandIniFileEntry(int index)
      {
         setPathsAndNames();

         mIndex = index;
         mMachine = Environment.MachineName;
         mLocation = mExeFolder;
         mTool = mRevitServerToolName;
         mUserName = buildUserName();
      }

      /// <summary>
      /// Build the user name.
      /// </summary>
      private string buildUserName()
      {
         // For tool "RST", machine "PC1" and index 2 this gives "RST:PC1:2".
         return string.Format("{0}{1}{2}{3}{4}", mTool, mNameDelimiter, mMachine, mNameDelimiter, mIndex);
      }

      /// <summary>
      /// Parse text and setup as the corresponding entry.
      /// Supports only two parts for parsing text into name and value.
      /// Assumes name has three parts for parsing into revit server tool name, machine name, and index.
      /// </summary>
      private void parseText(string text)
      {
         if (!string.IsNullOrEmpty(text))
         {
            string trimmedText = text.Trim();

            // Text with a second '=' splits into three parts and is rejected as a whole, leaving
            // Location null.
            string[] parts = trimmedText.Split(mEntryDelimiter);
            if (parts.Length == mNumberOfEntryParts)
            {
               string name = parts[mNameSlot];
               if (!string.IsNullOrEmpty(name))
               {
                  string[] nameParts = name.Split(mNameDelimiter);
                  // A name that does not have exactly three parts leaves tool, machine and index
                  // unset, but the location is still taken below.
                  if (nameParts.Length == mNumberOfNameParts)
                  {
                     mTool = nameParts[mToolSlot].Trim();
                     mMachine = nameParts[mMachineSlot].Trim();
                     int parsedIndex = -1;
                     // On failure TryParse sets parsedIndex to 0, not -1.
                     int.TryParse(nameParts[mIndexSlot].Trim(), out parsedIndex);
                     mIndex = parsedIndex;
                  }
               }
               mLocation = parts[mLocationSlot].Trim();
            }
         }

         // make sure user name is always valid if needed.
         mUserName = buildUserName();
      }

      /// <summary>
      /// Setup the paths and names from the runtime environment.
      /// </summary>
      private void setPathsAndNames()
      {
         // The executable's own path decides the folder, file name and tool name, so a renamed
         // copy uses a different tool name.
         string exeFilePath = Process.GetCurrentProcess().MainModule.FileName;
         mExeFileName = Path.GetFileName(exeFilePath);
         mExeFolder = Path.GetDirectoryName(exeFilePath);
         mRevitServerToolName = Path.GetFileNameWithoutExtension(exeFilePath);
      }
   }
}
