/*
 * P/Invoke bridge to a native data-bridge library, plus the structs that the library returns by
 * value. Most objects follow one pattern: a Create call returns a native pointer, Add, Append or
 * Set calls fill it in, and the matching Send call passes it over the channel handle. Two of the
 * Send calls return the peer's reply, either as the PreInfo or UserOptions struct or as an integer
 * status. The two Report helpers wrap the create-and-send pair for progress. A static options
 * field and a folder path are shared with the rest of the converter, and ToFloatArray narrows
 * vertex arrays to floats before they go to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace RevitConverter
{
   class Util
   {
#region User Data Retrieval
      /// <summary>
      /// Options for the import
      /// </summary>
      public struct UserOptions
      {
         /// <summary>
         /// view to use; 
         /// </summary>
         public int viewToUse;

         /// <summary>
         /// preset to use
         ///     0    no combined mesh
         ///     1    mesh combined by material
         /// </summary>
         public int presetToUse;

         /// <summary>
         /// whether to import sunAndSky, 0 - no, 1 - yes
         /// </summary>
         public int importSunAndSky;

         /// <summary>
         /// whether to import light
         /// </summary>
         public int importLight;

         /// <summary>
         /// never used
         /// </summary>
         public int importCamera;

         /// <summary>
         /// never used
         /// </summary>
         public int importMaterial;

         /// <summary>
         /// whether to import RPC
         /// </summary>
         public int importRPC;

         /// <summary>
         /// never used
         /// </summary>
         public int importBIM;

         /// <summary>
         /// never used
         /// </summary>
         public int detailLevel;

         /// <summary>
         /// used to convert the foot to centimeter; 1 when unchanged
         /// </summary>
         public float unitScaleFator;
      }

      /// <summary>
      /// Holds the last options reply from the peer; Program assigns it after sending the view list
      /// and then reads its fields to choose what to export.
      /// </summary>
      public static UserOptions RevitImportOption = new UserOptions();

      /// <summary>
      /// Returned by value from the pre-info exchange, so the field order and the int sizes must
      /// match the native layout.
      /// </summary>
      public struct PreInfo
      {
         /// <summary>
         /// 0 - do not need conversion; 1 - need to convert
         /// </summary>
         public int needOldFileConversion;

         /// <summary>
         /// user canceled the import
         /// </summary>
         public int isCanceled;
      }

#endregion

      /// <summary>
      /// Strings are marshalled as UTF-16 here and on every other import that takes a string;
      /// imports without string parameters leave CharSet at its default.
      /// </summary>
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr CreateCommunicationChannel( string name, int numSlots, uint peerProcId );

      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void CloseCommuChannel( IntPtr handle );

      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern IntPtr IEDB_CreateRevitImportOptions();

      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern void IEDB_AddRevitView( IntPtr pOptions, string viewName );

      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr IEDB_CreateRevitImportPreInfo( bool needOldFileConversion );

      /// <summary>
      /// Sends the pre-info to the peer and returns its reply; Program treats isCanceled == 1 as a
      /// request to stop.
      /// </summary>
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern PreInfo IEDB_SendRevitImportPreInfo( IntPtr hComm, IntPtr pInfo );

      /// <summary>
      /// Returns the UserOptions struct filled in by the peer, which includes the chosen index into
      /// the view list or -1 for none.
      /// </summary>
      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern UserOptions IEDB_SendRevitImportOptions( IntPtr hComm, IntPtr pOptions );

#region Import Filters
      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern IntPtr IEDB_CreateRevitImportFilters();

      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern void IEDB_AddFilterItem( IntPtr pOptions, string itemName );

      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern IntPtr IEDB_SendRevitImportFilters( IntPtr hComm, IntPtr pFilters );
#endregion

#region Mesh Geometry Import
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr IEDB_CreateMeshData( string geomId );

      /// <summary>
      /// Counts travel next to each array, since the native side cannot learn the length of a
      /// managed array on its own.
      /// </summary>
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern void IEDB_AppendMeshData( 
         IntPtr pMeshData,
         float[] pVertices,
         int vertNum,
         int[] pFaces,
         int faceNum,
         float[] pVertNormal,
         int normNum,
         int[] pNormIdxFaces,
         float[] pVertUV,
         int uvNum,
         int[] pUVIdxFaces,
         string faceSetMtlId
      );

      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void IEDB_SendMeshData( IntPtr hComm, IntPtr pMeshData );
#endregion

#region Geometry Object
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr IEDB_CreateGeomObject( string geomName );

      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern void IEDB_AppendSubGeometry( IntPtr pGeomObject, string subGeomId, string subGeomName,
                              string subGeomMtlId, float[] transform );

      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void IEDB_SendGeomObject( IntPtr hComm, IntPtr pGeomObject );
#endregion

#region Instance Object
      /// <summary>
      /// The transform is passed as a plain float array, the same way as in the sub-geometry,
      /// camera and light calls.
      /// </summary>
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr IEDB_CreateInstance( string instanceName, float[] transform, 
                                    string referringGeomName, string overrideMtlId );

      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern void IEDB_Instance_AddParam( IntPtr pInstance, string paramName, string value_as_string );

      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void IEDB_SendInstance( IntPtr hComm, IntPtr pInstance );
#endregion

#region Camera Object
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr IEDB_CreateCamera( string name, int isPespective, float targetDist, float[] transform );
      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void IEDB_SendCamera( IntPtr hComm, IntPtr pCamera );
#endregion

#region Light Object
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr IEDB_CreateLight( string name, string referringAssetName, float[] transform );
      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void IEDB_SendLight( IntPtr hComm, IntPtr pLight );

      // RPC is merged into light object for now.
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr IEDB_CreateRPC( string name, string referringAssetName, float[] transform );
      /// <summary>
      /// Takes the pointer returned by IEDB_CreateRPC, even though the parameter is named pLight.
      /// </summary>
      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void IEDB_SendRPC( IntPtr hComm, IntPtr pLight );
#endregion

#region Asset Object
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr IEDB_CreateAsset( string assetId );

      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void IEDB_SetAsset_Color( IntPtr pAsset, float[] color );

      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern void IEDB_SetAsset_DefinitionID( IntPtr pAsset, string defintion_id, int isModified );

      /// <summary>
      /// A property either carries its value as a string or, when isConnected is set, refers to
      /// another asset by its id.
      /// </summary>
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern void IEDB_Asset_AddProperty( IntPtr pAsset, string propertyName, string value_as_string,
                                 int isConnected, string connectedAssetId );

      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void IEDB_SendAsset( IntPtr hComm, IntPtr pAsset );
#endregion

#region DayLight Object
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr IEDB_CreateDayLight();

      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void IEDB_SendDayLight( IntPtr hComm, IntPtr pDayLight );
#endregion

#region EOF
      // Send EOF when all data retrieval is done. Used by Max importer.
      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void IEDB_SendEOFFlog( IntPtr hComm );
#endregion

#region Progress Reporting
      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr IEDB_CreateProgressStage( string stageName );

      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern void IEDB_SendProgressStage( IntPtr hComm, IntPtr stage );

      [DllImport( "ImpExpDataBridge.dll", CharSet = CharSet.Unicode )]
      public static extern IntPtr IEDB_CreateProgressStatus( int cancellable, int percent );

      /// <summary>
      /// Returns an int status from the peer; ReportProgressStatus passes it through unchanged.
      /// </summary>
      [DllImport( "ImpExpDataBridge.dll" )]
      public static extern int IEDB_SendProgressStatus( IntPtr hComm, IntPtr status );
      /// <summary>
      /// Each call builds a new native stage object and sends it at once, so the caller never holds
      /// the pointer.
      /// </summary>
      public static void ReportProgressStage( IntPtr hComm, string stageName )
      {
         IntPtr pStage = IEDB_CreateProgressStage( stageName );
         IEDB_SendProgressStage( hComm, pStage );
      }

      /// <summary>
      /// Program treats a return value of 1 as the peer asking to cancel.
      /// </summary>
      public static int ReportProgressStatus( IntPtr hComm, int cancellable, int percent )
      {
         IntPtr pStatus = IEDB_CreateProgressStatus( cancellable, percent );
         return IEDB_SendProgressStatus( hComm, pStatus );
      }

#endregion

#region Static Util Method
      /// <summary>
      /// Copies x, y, z triples from double to float, adding the matching offset component to each
      /// triple when one is given.
      /// </summary>
      public static float[] ToFloatArray( double[] pVertexArray, int numVert, double[] offset=null ) {
         // The result has the length of the whole input, but only the first numVert * 3 entries
         // are written; for example, an input of 12 doubles with numVert 3 fills 9 entries and
         // leaves the last 3 at zero.
         float[] result = new float[pVertexArray.Length];
         if ( offset == null ) {
            for ( int i = 0; i < numVert; ++i ) {
               for ( int j = 0; j < 3; ++j ) {
                  result[ i*3 + j ] = (float)( pVertexArray[ i*3 + j ] );
               }
            }
         } else {
            for ( int i = 0; i < numVert; ++i ) {
               for ( int j = 0; j < 3; ++j ) {
                  // offset is read at indices 0 to 2, so a non-null offset must have at least
                  // three entries.
                  result[ i*3 + j ] = (float)( pVertexArray[ i*3 + j ] + offset[j] );
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Set from the third command-line argument in Main before any other work starts.
      /// </summary>
      public static string MaxProjectFolder;
#endregion
   }
}
