using System;
using System.Text;

using System.IO;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.IO
{
   /// <summary>
   ///   This class extracts Revit File information from the BasicFileInfo stream of the 
   ///   Compound Storage File Revit File Format.
   /// </summary>
   public class RevitFileInfo
   {
      private string m_centralPath;
      private bool m_isCentral;
      private bool m_isCreatedLocal;
      private bool m_isInProgress;
      private bool m_isLocal;
      private bool m_isWorkshared;
      private Language m_languageWhenSaved;
      private string m_savedInVersion;
      private string m_username;

      public string CentralPath
      {
         get { return m_centralPath; }
      }

      public bool IsCentral
      {
         get { return m_isCentral; }
      }

      public bool IsCreatedLocal
      {
         get { return m_isCreatedLocal; }
      }

      public bool IsInProgress
      {
         get { return m_isInProgress; }
      }

      public bool IsLocal
      {
         get { return m_isLocal; }
      }

      public bool IsWorkshared
      {
         get { return m_isWorkshared; }
      }

      /// <summary>
      ///   The display language used to save this Revit file.
      /// </summary>
      public Language LanguageWhenSaved
      {
         get { return m_languageWhenSaved; }
      }

      public string SavedInVersion
      {
         get { return m_savedInVersion; }
      }

      public string Username
      {
         get { return m_username; }
      }

      /// <summary>
      ///   Extracts the Revit File info from a given Revit File.
      /// </summary>
      /// <param name="filePath">The given Revit File.</param>
      /// <returns>The Revit File info.</returns>
      public static RevitFileInfo Extract( string filePath )
      {
         return ReadFromRVTFile( filePath );
      }

      /// <summary>
      ///   Reads the Revit file info from an olefs Revit File file.
      /// </summary>
      /// <param name="rvtFilePath">The Revit File.</param>
      /// <returns>The basic file info.</returns>
      private static RevitFileInfo ReadFromRVTFile( string rvtFilePath )
      {
         // A missing file returns null, not an exception.
         if ( !File.Exists( rvtFilePath ) )
         {
            return null;
         }
         // Must be ShareExclusive for some OLE operations.
         StorageMode grfMode = StorageMode.ShareExclusive;

         OleRootStorage ole = new OleRootStorage();
         RevitFileInfo areaInfo = null;
         MemoryStream memStream = new MemoryStream( 8192 );
         try
         {
            if ( !ole.Open( rvtFilePath, (int)grfMode ) )
            {
               return null;
            }

            // Throws when the stream is missing; the catch turns that into null.
            OleStream dataStream = ole.OpenStream( "BasicFileInfo", grfMode );
            if ( !dataStream.Export( memStream ) )
            {
               return null;
            }

            areaInfo = ReadFromStreamFile( memStream );

         } catch ( System.Exception )
         {
            // Any failure reading the header returns null, so callers treat the file as of unknown
            // release.
            return null;
         } finally
         {
            // The storage is released on every path and nothing is saved back.
            ole.Close( false );
         }
         return areaInfo;
      }

      /// <summary>
      ///   Read the version of the BasicFileInfo stream, and it's data,
      ///   giving access to information like revitBuildVersion, username, 
      ///   original Central File path, and Revit version used to save the file.
      /// </summary>
      /// <param name="memStream">The contents of the BasicFileInfo stream.</param>
      /// <returns></returns>
      private static RevitFileInfo ReadFromStreamFile( MemoryStream memStream )
      {
         RevitFileInfo areaInfo = new RevitFileInfo();
         using ( BinaryReader reader = new BinaryReader( memStream, Encoding.Unicode ) )
         {
            try
            {
               // Fields appear in a fixed order and later ones only exist in later stream
               // versions, so every read must stay in sequence even when the value is unused.
               BasicFileInfoStreamVersion streamVersion = (BasicFileInfoStreamVersion)reader.ReadInt32();
               bool sharingEnabled = reader.ReadBoolean();
               WorksharingState worksharingState = (WorksharingState)reader.ReadByte();
               areaInfo.m_isWorkshared = sharingEnabled;
               // The worksharing flags are only set when sharing is enabled; otherwise all stay
               // false.
               areaInfo.m_isLocal = ( sharingEnabled == true &&
                       worksharingState == WorksharingState.WS_Local );
               areaInfo.m_isCentral = ( sharingEnabled == true &&
                       worksharingState == WorksharingState.WS_Central );
               areaInfo.m_isCreatedLocal = ( sharingEnabled == true &&
                       worksharingState == WorksharingState.WS_CreatedLocal );
               areaInfo.m_isInProgress = ( sharingEnabled == true &&
                       worksharingState == WorksharingState.WS_InProgress );

               areaInfo.m_username = ReadString( reader );
               areaInfo.m_centralPath = ReadString( reader );
               // The release name is the version string with its build suffix removed.
               areaInfo.m_savedInVersion = FindReleaseName( ReadString( reader ) );
               areaInfo.m_languageWhenSaved = Language.Unknown;
               // Unused values are still read to move past them to later fields.
               if ( (int)streamVersion >= (int)BasicFileInfoStreamVersion.BFISV_LastSavePath )
               {
                  string lastSavedPath = ReadString( reader );
               }
               if ( (int)streamVersion >= (int)BasicFileInfoStreamVersion.BFISV_OpenWorksetDefault )
               {
                  Int32 currentUserWorksetData = reader.ReadInt32();
               }
               if ( (int)streamVersion >= (int)BasicFileInfoStreamVersion.BFISV_IsLT )
               {
                  bool isAlteredByLTApps = reader.ReadBoolean();
               }
               if ( (int)streamVersion >= (int)BasicFileInfoStreamVersion.BFISV_CentralModelIdentity )
               {
                  // Throws when the text is not a GUID, which makes the whole result null.
                  Guid guid = new Guid( ReadString( reader ) );
               }
               if ( (int)streamVersion >= (int)BasicFileInfoStreamVersion.BFISV_LocaleWhenSaved )
               {
                  string compliedLanguage = ReadString( reader );
                  areaInfo.m_languageWhenSaved = ConvertLanguageToType( compliedLanguage );
               }
               if ( (int)streamVersion >= (int)BasicFileInfoStreamVersion.BFISV_AllLocalChangesSavedToCentral )
               {
                  bool allLocalChangesSavedToCentral = reader.ReadBoolean();
               }
            } catch ( Exception ex )
            {
               ex.ToString();
               return null;
            } finally
            {
               // The stream is closed here, so the caller cannot reuse memStream.
               memStream.Close();
               reader.Close();
            }
         }
         return areaInfo;
      }

      /// <summary>
      ///   Read a length prefixed UTF-16 string from a stream.
      /// </summary>
      /// <param name="reader">A reader for the stream.</param>
      /// <returns>The string, or an empty string</returns>
      /// <remarks>Seek pointer must be in the correct place as we don't manipulate it.</remarks>
      private static string ReadString( BinaryReader reader )
      {
         // The length counts UTF-16 characters, so twice that many bytes are read; zero or
         // negative gives an empty string.
         int len = reader.ReadInt32();
         if ( len > 0 )
         {
            byte[] chars = reader.ReadBytes( 2 * len );
            char[] charsUTF16 = Encoding.Unicode.GetChars( chars );
            return new String( charsUTF16 );
         }
         return string.Empty;
      }

      /// <summary>
      ///   Find the expected Revit Release name based on the Revit version returned in the compound file
      /// </summary>
      /// <param name="savedInVersion">The construction revision of Revit stored by Revit when the file was saved.</param>
      /// <returns>The release name, including construction revision.</returns>
      private static string FindReleaseName( string savedInVersion )
      {
         string buildStr = "(";
         // Drops the parenthesised build suffix and the space before it, so "Autodesk Revit 2015
         // (Build: X)" becomes "Autodesk Revit 2015".
         if ( savedInVersion.Contains( buildStr ) )
         {
            // Assumes one character sits before "("; if the string starts with "(" the index is -1
            // and Substring throws.
            int index = savedInVersion.IndexOf( buildStr ) - 1;
            return savedInVersion.Substring( 0, index );
         }
         return savedInVersion;
      }

      /// <summary>
      ///   Convert the language string stored in the Revit file to an enum value.
      /// </summary>
      /// <param name="language">The language value as a string.</param>
      /// <returns>The language as an enum type.</returns>
      private static Language ConvertLanguageToType( string language )
      {
         // Codes are compared without case; any unlisted code gives Unknown.
         if ( string.Compare( language, "CHS", true ) == 0 ) return Language.Chinese_Simplified;

         if ( string.Compare( language, "CHT", true ) == 0 ) return Language.Chinese_Traditional;

         if ( string.Compare( language, "CSY", true ) == 0 ) return Language.Czech;

         if ( string.Compare( language, "DEU", true ) == 0 ) return Language.German;

         if ( string.Compare( language, "ENU", true ) == 0 ) return Language.English_USA;

         if ( string.Compare( language, "ESP", true ) == 0 ) return Language.Spanish;

         if ( string.Compare( language, "FRA", true ) == 0 ) return Language.French;

         if ( string.Compare( language, "HUN", true ) == 0 ) return Language.Hungarian;

         if ( string.Compare( language, "ITA", true ) == 0 ) return Language.Italian;

         if ( string.Compare( language, "JPN", true ) == 0 ) return Language.Japanese;

         if ( string.Compare( language, "KOR", true ) == 0 ) return Language.Korean;

         if ( string.Compare( language, "PLK", true ) == 0 ) return Language.Polish;

         if ( string.Compare( language, "PTB", true ) == 0 ) return Language.Brazilian_Portuguese;

         if ( string.Compare( language, "RUS", true ) == 0 ) return Language.Russian;

         if ( string.Compare( language, "NLD", true ) == 0 ) return Language.Dutch;

         return Language.Unknown;
      }
   }
}
