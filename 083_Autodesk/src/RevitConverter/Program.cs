/*
 * Command-line host that finds the Revit engine install folder in the registry, loads the Revit
 * runtime through the resolver, then opens one .rvt file and streams its content to a peer process
 * over a native communication channel. Main checks the arguments and the install folder, then
 * hands off to ProcessRevitFile. That method reports progress stages, asks the peer whether to go
 * on with files saved by another release, sends the names of the printable 3D views, and exports
 * the view the peer picks, plus optional lights, RPCs and daylight. Static fields hold the channel
 * handle and the product, so the progress callback and the finally block can reach them. Every
 * exit from ProcessRevitFile runs that finally block, which sends the end marker, closes the
 * channel and disposes the product.
 */
using System;
using RevitAssemblyResolver;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.IO;
using Autodesk.Revit.DB.Visual;
using System.Runtime.InteropServices;

namespace RevitConverter
{
   class Program
   {
      /// <summary>
      /// Set only after a successful lookup; the finally block checks it for null before disposing,
      /// so an early failure leaves nothing to release.
      /// </summary>
      private static Product product;
      /// <summary>
      /// Channel handle shared by ProcessRevitFile and the progress callback; it stays IntPtr.Zero
      /// until the channel is created.
      /// </summary>
      private static IntPtr hCommCh = IntPtr.Zero;
      /// <summary>
      /// Once set, it stays true, so every later cancellable progress event is cancelled even if
      /// the peer stops asking.
      /// </summary>
      private static bool Cancelled = false;
      /// <summary>
      /// Counts position-changed events across the whole run and is never reset.
      /// </summary>
      private static int nPos = 0;

      /// <summary>
      /// Test the access of revit converter
      /// </summary>
      /// <param name="args">
      /// args[0]: canbus communication channel name
      /// args[1]: RVT full path
      /// args[2]: max project folder
      /// </param>
      /// <returns></returns>
      [STAThread]
      static int Main( string[] args )
      {
         // Three positional arguments are required; any extra ones are ignored.
         if ( args.Length < 3 )
         {
            Console.WriteLine( "Invalid application arguments, abort..." );
            return -1;
         }
         string commChName = args[ 0 ];
         string rvtFullPath = args[ 1 ];
         Util.MaxProjectFolder = args[ 2 ];

         // Determine the Revit install folder
         String userRoot = "HKEY_LOCAL_MACHINE";
         String subkey = "Software\\Autodesk\\RevitEngine\\2015\\RX-06:0000";
         String folderName = "INSTALLDIR";

         String registrykey = userRoot + "\\" + subkey;
         // In the case of failure, GetValue would return null
         String installDir = Registry.GetValue( registrykey, folderName, null ) as String;
         if ( installDir == null )
         {
            Console.WriteLine( "Failed to locate Revit 2015 installation, abort..." );
            return -1;
         }
         // The resolver is given the Rx subfolder beneath the registered install directory.
         installDir += "\\Rx";

         // Establish the connection first
         try
         {
            // The instance is not kept; a failure here is reported and ends the process with -1
            // before any channel is opened.
            Resolver resolver = new Resolver( installDir );
         } catch( Exception e )
         {
            Console.WriteLine( string.Format( "{0}", e.ToString() ) );
            Console.WriteLine( "Failed to connect to Revit Core Engine, abort..." );
            return -1;
         }

         // The exit code of the process is whatever ProcessRevitFile returns: 0 on success or when
         // the peer picks no view, -1 otherwise.
         return ProcessRevitFile( commChName, rvtFullPath );
      }

      /// <summary>
      /// Process the given revit file
      /// </summary>
      /// <param name="commChName">The communication channel name.</param>
      /// <param name="fileName">The Revit file to process.</param>
      /// <returns></returns>
      private static int ProcessRevitFile( string commChName, string fileName )
      {
         try
         {
            // Open the communication channel
            uint iCommChName = UInt32.Parse( commChName );
            // The same argument serves as the channel name and, parsed as an unsigned integer, as
            // the third argument; a non-numeric value throws in the parse above and is caught
            // below, giving -1.
            hCommCh = Util.CreateCommunicationChannel( commChName, 7, iCommChName );

            // Connect to Revit and initialize Revit
            Util.ReportProgressStage( hCommCh, "Connecting to Revit" );
            product = Product.GetInstalledProduct();
            if ( null == product )
            {
               System.Console.WriteLine( "Failed to retrieve the installed product, abort..." );
               return -1;
            }
            ClientApplicationId clientAppId = new ClientApplicationId( new Guid( "00000000-0000-0000-0000-000000000000" ),
                                          "3dsMax", "adsk");
            clientAppId.SetClientApplicationVer( "2015" );
            product.Init( clientAppId, "I am authorized by Autodesk to use this UI-less functionality." );

            // Query application object from Revit
            Application revitApp = product.Application;
            if ( null == revitApp )
            {
               System.Console.WriteLine( "NULL Revit Application object, abort..." );
               return -1;
            }
            // Hooked before the document is opened, so that loading the file reports progress to
            // the peer and can be cancelled.
            revitApp.ProgressChanged += RevitApp_ProgressChanged;
            Application.RegisterFailuresProcessor( new RevitConverterFailureProcessor() );

            OpenOptions openOptions = new OpenOptions();
            openOptions.DetachFromCentralOption = DetachFromCentralOption.DetachAndPreserveWorksets;
            FilePath filePath = new FilePath( fileName );
            // Extract returns null on any read failure; in that case the release check is skipped
            // and the open still goes ahead.
            RevitFileInfo fileInfo = RevitFileInfo.Extract( fileName );
            if ( null != fileInfo )
            {
               // Any saved-in release string without "2015", such as "Autodesk Revit 2014", counts
               // as older, and the peer is told before the file is loaded.
               bool isOlder = !fileInfo.SavedInVersion.Contains( "2015" );
               if ( isOlder )
               {
                  IntPtr pPreInfo = Util.IEDB_CreateRevitImportPreInfo( isOlder );
                  Util.PreInfo preInfo = Util.IEDB_SendRevitImportPreInfo( hCommCh, pPreInfo );
                  if ( 1 == preInfo.isCanceled )
                  {
                     return -1;
                  }
               }
            }
            // Open the Revit file
            Util.ReportProgressStage( hCommCh, "Loading file" );
            Document revitDoc = revitApp.OpenDocumentFile( filePath, openOptions );

            // Request views
            Util.ReportProgressStage( hCommCh, "Request views" );
            FilteredElementCollector collector = new FilteredElementCollector( revitDoc );
            // Template views and views that cannot be printed are skipped, so the peer is only
            // offered usable 3D views.
            FilteredElementIterator itor = collector.OfClass( typeof( View3D ) ).GetElementIterator();
            IList<ElementId> viewIdList = new List<ElementId>();
            while ( itor.MoveNext() )
            {
               View3D v = itor.Current as View3D;
               if ( v != null && !v.IsTemplate && v.CanBePrinted )
               {
                  viewIdList.Add( v.Id );
               }
            }

            if ( viewIdList.Count > 0 )
            {
               IntPtr uop = Util.IEDB_CreateRevitImportOptions();
               // Names are added in list order; the index the peer sends back is used directly on
               // viewIdList, so both sides must keep that order.
               foreach ( ElementId viewId in viewIdList )
               {
                  Util.IEDB_AddRevitView( uop, revitDoc.GetElement( viewId ).Name );
               }
               Util.RevitImportOption = Util.IEDB_SendRevitImportOptions( hCommCh, uop );
               int iViewToUse = Util.RevitImportOption.viewToUse;
               // -1 means the peer chose no view; this is not an error, and the method returns 0
               // after the finally block has run.
               if ( -1 == iViewToUse )
               {
                  return 0;
               }

               Util.ReportProgressStage( hCommCh, "Preparing view" );
               ElementId viewIdToUse = viewIdList[ iViewToUse ];
               MaxExportContext exportContext = new MaxExportContext( revitDoc, Path.GetFileName( fileName ), hCommCh );
               CustomExporter customExporter = new CustomExporter( revitDoc, exportContext );
               View3D viewToUse = revitDoc.GetElement( viewIdToUse ) as View3D;
               // The custom exporter walks the chosen view and feeds the export context before any
               // of the export calls below use what it gathered.
               customExporter.Export( viewToUse );

               // 0 selects geometry without combined meshes; any other value selects the combined
               // export.
               if ( 0 == Util.RevitImportOption.presetToUse )
               {
                  exportContext.ExportGeometryWithNoCombined();
               } else
               {
                  exportContext.ExportGeometryWithCombined();
               }

               // Each optional part is exported only when its flag is exactly 1, and each is
               // announced to the peer as its own stage.
               if ( 1 == Util.RevitImportOption.importLight )
               {
                  Util.ReportProgressStage( hCommCh, "Exporting lights" );
                  exportContext.ExportLights();
               }
               if ( 1 == Util.RevitImportOption.importRPC )
               {
                  Util.ReportProgressStage( hCommCh, "Exporting RPCs" );
                  exportContext.ExportRPCs();
               }
               if ( 1 == Util.RevitImportOption.importSunAndSky )
               {
                  Util.ReportProgressStage( hCommCh, "Exporting DayLight" );
                  exportContext.ExportDayLight( viewToUse );
               } 
            }

            Util.ReportProgressStage( hCommCh, "Done" );
            // The document is closed without saving, so the source file on disk is never changed.
            revitDoc.Close( false );
         } catch ( Exception e )
         {
            System.Console.WriteLine( e.StackTrace );
            return -1;
         } finally
         {
            // Runs on success, on errors and on every early return, so the peer always gets the
            // end marker before the channel is closed.
            Util.IEDB_SendEOFFlog( hCommCh );
            Util.CloseCommuChannel( hCommCh );
            if ( null != product )
            {
               product.Dispose();
            }
         }
         return 0;
      }

      public static void RevitApp_ProgressChanged(object sender, ProgressChangedEventArgs e)
      {
         if ( e.Stage == ProgressStage.PositionChanged )
         {
            int nNormalized = 100; // 0-100

            // update the progress
            nPos = nPos + 1;
            // The percentage wraps instead of being capped; for example, the 150th event reports
            // 50.
            int percent = nPos % nNormalized;
            int cancellable = e.Cancellable ? 1 : 0;
            int status = Util.ReportProgressStatus( hCommCh, cancellable, percent );
            // Revit is only asked to cancel when it marks the event as cancellable; a reply of 1
            // from the peer, or an earlier cancel, triggers it.
            if ( 1 == cancellable && (1 == status || Cancelled) )
            {
               Cancelled = true;
               e.Cancel();
            }
         }
      }

   }
}
