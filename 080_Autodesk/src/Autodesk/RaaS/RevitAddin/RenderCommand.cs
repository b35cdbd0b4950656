/*
 * Runs the online rendering command. After making sure the user is logged in and the project is
 * saved, it lists the document's 3D views, lets the user pick views and job settings in a dialog,
 * exports the picked views to a temporary SPD file, and hands upload and job submission to a
 * background thread started by _Render. The command, the render threads and timer_Tick share
 * static state: JobList, the success and failure counters, the status flags and ThreadsPool.
 * timer_Tick runs once a second on a DispatcherTimer, polls job status on another thread at most
 * every 20 seconds, and shows ribbon balloons when the jobs end. locker guards JobList and
 * poollocker guards ThreadsPool.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.SPD;
using StorageItemType = Autodesk.RaaS.API.StorageItemType;
using RenderingStatus = Autodesk.RaaS.API.RenderingStatus;
using AdWebServicesBase = Autodesk.Revit.AdWebServicesBase;
using AdWebServicesBaseUI = Autodesk.Revit.AdWebServicesBaseUI;
using System.Windows.Threading;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using LogInState = Autodesk.PersonalAccount.LogInState;
using System.Web.Script.Serialization;
using Autodesk.RaaS.RevitAddin.Utility;
using System.Windows.Forms;



namespace Autodesk.RaaS.RevitAddin
{
	public class RenderCommand : IExternalCommand
	{
		/// <summary>
		/// Explicit interface entry point that forwards to the public Execute; message and elements
		/// are ignored.
		/// </summary>
		Result IExternalCommand.Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			return Execute(commandData.Application);
		}

		/// <summary>
		/// Every time a command is being executed, the add-in checks the account
		/// and the number of views to make sure everything can work.
		/// After that, the add-in will use SPD to export the 3D views to a temp path,
		/// then upload that file and submit the render job.
		/// </summary>
		public Result Execute(UIApplication application)
		{
			AdWebServicesBase adService = AdWebServicesBase.GetInstance();
			AdWebServicesBaseUI adServiceUI = AdWebServicesBaseUI.GetInstance();
			// When the user is not logged in, a login is attempted, and a Login call that returns
			// false ends the command with Failed.
			if (!adServiceUI.IsLoggedIn())
			{
				if (!adServiceUI.Login())
				{
					return Result.Failed;
				}
			}
			// Should prompt once
			_CheckFirstExperience();

			// An empty or stale PathName fails File.Exists, so the user is told to save the
			// project before anything is exported.
			string rvtFilePath = application.ActiveUIDocument.Document.PathName;
			if (!System.IO.File.Exists(rvtFilePath))
			{
				MSG.ShowSaveProjectMsg();
				return Result.Failed;
			}

			// Journal comments mark each stage in the Revit journal, so the point where a run
			// stopped can be found there.
			application.Application.WriteJournalComment("Raas: Begin getting view film sizes.", true);

			// The exporter is initialized with the active document before views are gathered, and
			// Export3dViews at 477 relies on that.
			Autodesk.Revit.DB.SPD.SPDExporter.Initialize(application.ActiveUIDocument.Document);

			ValteVioHelper apiHelper = new ValteVioHelper(application);
            // Views are keyed by string, and these keys are what the dialog returns in
            // SelectedCameras; the lookup at 454 depends on that match.
            IDictionary<string, ViewNameID> views = apiHelper.GetAll3DViews();

            if (views.Count == 0)
            {
                MSG.ShowErrorMessage(Properties.Resources.STR_ERROR_NOVIEW);
                return Result.Failed;
            }
            
            // renderSetting is later passed by ref to the dialog, which can change it, and the
            // same object is then used for image sizes (472) and resolution (520).
            RenderSetting renderSetting = new RenderSetting();
            renderSetting.ViewsList = views.Values.ToList<ViewNameID>();

            


            //  --------------------------------------Publisher--------------------------------------------

            string projectName = Path.GetFileName(rvtFilePath);
            string username = adService.GetUserNameW();
            string revitBuild = application.Application.VersionName;

            string jobJson;
            string[] selectedIndex;
            bool notifyUserByMail;
            // The dialog is disposed when the using block ends, so JobJson, NotifyUserByMail and
            // SelectedCameras are copied out before that.
            using (OnlineRenderDialogFly dialog = new OnlineRenderDialogFly(ref renderSetting, apiHelper.ActiveRevit3DView, username, projectName, revitBuild))
            {
                application.Application.WriteJournalComment("Raas: Finish preparing views, and start to display render dialog.", true);

                if (DialogResult.OK != dialog.ShowDialog())
                {
                    return Result.Failed;
                }
                application.Application.WriteJournalComment("Raas: Finish displaying render dialog, and start to do view exporting.", true);

                jobJson = dialog.JobJson;
                notifyUserByMail = dialog.NotifyUserByMail;

                // SelectedCameras is a comma-separated list of view keys, so "A,B" becomes the two
                // keys "A" and "B".
                selectedIndex = dialog.SelectedCameras.Split(',');
            }

            List<int> selectedViewIDs = new List<int>();
            for (int i = 0; i < selectedIndex.Length; i++)
            {
                // Each selected key is mapped through the views dictionary to its integer view id,
                // which is what the exporter takes.
                selectedViewIDs.Add(views[selectedIndex[i]].ViewId);
            }

            //-----------------------------------------Export to spd file----------------------
            string tempPath = System.IO.Path.GetTempPath();
            // The current tick count makes the file name distinct for each run, giving a path of
            // the form <temp>Revit2SPD<ticks>.spd.
            tempPath += "Revit2SPD" + DateTime.Now.Ticks.ToString() + ".spd";

            List<string> linklist = new List<string>();

            // The progress dialog gets its own thread and message loop (Application.Run), so it
            // keeps painting while the export blocks this thread; the short sleep lets it start
            // first.
            UploadingProgressDlg uploadDlg = new UploadingProgressDlg(0);
            Thread uploadThread = new Thread(delegate()
            {
                System.Windows.Forms.Application.Run(uploadDlg);
            });
            uploadThread.Start();
            Thread.Sleep(100);


            // Passed by ref, so the list of view ids can be changed here before it reaches the
            // exporter.
            renderSetting.getOrCheckImagesizeForSelection(ref selectedViewIDs);
            int result = 0;
            try
            {
                string texturepaths = string.Empty;
                // The return code is 0 on success. texturepaths comes back filled with the texture
                // paths the exporter reports, and linklist also comes back filled.
                result = (int)Autodesk.Revit.DB.SPD.SPDExporter.Export3dViews(tempPath, selectedViewIDs, ref linklist, ref texturepaths);

                application.Application.WriteJournalComment("Raas: Finish exporting the views which needs to be rendered.", true);

                // Only a successful export that still reports texture paths asks the user whether
                // to continue; choosing Cancel closes the progress dialog and ends the command.
                if (result == 0 && !string.IsNullOrEmpty(texturepaths))
                {
                    string message = Properties.Resources.STR_MISSTEXTUREDLG_Prompt + System.Environment.NewLine + System.Environment.NewLine + texturepaths;
                    TaskDialogResult res = TaskDialog.Show(Properties.Resources.STR_MISSTEXTUREDLG_TITLE, message, TaskDialogCommonButtons.Ok | TaskDialogCommonButtons.Cancel);
                    
                    if (res == TaskDialogResult.Cancel)
                    {
                        uploadDlg.Close();
                        return Result.Failed;
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any exception is turned into the code -1, so it goes through the same error
                // report as a nonzero exporter result.
                result = -1;
            }
   
            // The export counts as failed if the code is nonzero or no SPD file was written, and
            // the code is shown in the error message.
            if (result != 0 || !System.IO.File.Exists(tempPath))
            {
                uploadDlg.Close();
                NativeMSG.ShowErrorMsg(Properties.Resources.STR_ERROR_TRANSLATE, result.ToString());
                return Result.Failed;
            }


            uploadDlg.Close();
            //----------------------------------------------------------------------------------
            RevitRibbonUIUtils.startRenderInProgressAnimation();
            RevitRibbonUIUtils.updateProgress2Uploading(true);
            RevitRibbonUIUtils.makeRenderProgressVisible();
            // ProjectName is static and used later by timer_Tick for the balloon text, so each run
            // overwrites the previous name.
            ProjectName = Path.GetFileNameWithoutExtension(rvtFilePath);
            // The upload dialog is shared by all runs: it is shown if hidden, or brought to the
            // front if an earlier run left it open.
            if (UploadingProgressDialog.Visible == false)
            {
                UploadingProgressDialog.Show();
            }
            else
            {
                UploadingProgressDialog.Activate();
            }
            // The render resolution from renderSetting is written into the job JSON before
            // submission.
            jobJson = RetrievedJsonModifier.SetRenderResolutionToJsonString(jobJson, views, renderSetting);
            // _Render starts a thread and returns at once; the outcome is picked up later through
            // JobList and the flags read by timer_Tick.
            _Render(adServiceUI, username, jobJson, notifyUserByMail, tempPath);

            // The Tick handler is attached and the timer started only when no batch is being
            // watched; timer_Tick clears HookedAppEvent when polling ends.
            if (HookedAppEvent == false)
            {

                timer.Interval = TimeSpan.FromMilliseconds(1000);
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();
                HookedAppEvent = true;
            }

            return Result.Succeeded;
        }

        /// <summary>
        /// Background worker: authenticates to get a container id, uploads the SPD file, puts the
        /// stored file's URL into the job JSON, submits the jobs and adds the returned jobs to
        /// JobList.
        /// </summary>
        private static void _Render(AdWebServicesBaseUI adServiceUI, string username, string jobJson, bool notifyUserByMail,  string tempPath)
        {
            Thread renderThread = new Thread(delegate()
            {
                // ThreadRegister counts live render threads and is changed only with Interlocked;
                // timer_Tick treats 0 as "no submission still running".
                Interlocked.Increment(ref ThreadRegister);
                string timestring = DateTime.Now.ToString(" yyyy-MM-dd hh-mm-ss-fff");
                try
                {
                    string containerId;
                    // The container id obtained here is used both for the upload and for building
                    // the stored item URL.
                    RenderServiceEntry.UserStorageAuthentication(adServiceUI, out containerId);
                    string fileId;
             
                    RenderServiceEntry.UploadFile(adServiceUI, tempPath, containerId, out fileId);

                    // locker keeps the polling thread (694) from walking JobList while new jobs
                    // are being added to it.
                    lock (locker)
                    {
                        string sharinguri = NitrogenRestClient.GetStoredItemUrl(StorageItemType.File, "@me", "raas", containerId, fileId);
                        // The job JSON holds the $RAASDB_FILEURI placeholder, which is replaced
                        // here by the URL of the uploaded SPD file.
                        jobJson = jobJson.Replace("$RAASDB_FILEURI", sharinguri);
                        List<JobIdNamePair> newJobs;
                        RenderServiceEntry.Render(adServiceUI, jobJson, out newJobs);
                        JobList.AddRange(newJobs);

                        RenderServiceEntry.EmailNotification(username, notifyUserByMail);
                    }

                    // Tells timer_Tick to show the "rendering started" balloon once.
                    ShowNotification = true;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // An aborted thread sets the flag and returns with no message; the finally
                    // block still runs and removes the thread from the pool.
                    CaughtException = true;
                    return;
                }
                catch (AuthenticationException)
                {
                    // Every failure sets CaughtException, which lets timer_Tick reset the ribbon
                    // once no threads and no jobs remain.
                    CaughtException = true;
                    NativeMSG.ShowErrorMsg(Autodesk.RaaS.RevitAddin.Properties.Resources.STR_ERROR_AUTHEN);
                }
                catch (UploadException)
                {
                    CaughtException = true;
                    NativeMSG.ShowErrorMsg(Autodesk.RaaS.RevitAddin.Properties.Resources.STR_ERROR_FILEUPLOAD);
                }
                catch (QuotaUnavailableException)
                {
                    CaughtException = true;
                    // A quota error opens a dedicated dialog that shows the current user name
                    // instead of a plain message.
                    using (RenderErrorDlg dlg = new RenderErrorDlg())
                    {
                        AdWebServicesBase adService = AdWebServicesBase.GetInstance();
                        dlg.UserName = adService.GetUserNameW();
                        dlg.ShowDialog();
                    }
                }
                catch (System.Exception)
                {
                    CaughtException = true;
                    NativeMSG.ShowErrorMsg(null);
                }
                finally
                {
                    // If the current thread is the last thread in thread pool, the service is completed.
                    Interlocked.Decrement(ref ThreadRegister);
                    // The finished thread is found in the pool by ManagedThreadId and removed;
                    // when the pool becomes empty, the upload dialog is told that all threads are
                    // done.
                    lock (poollocker)
                    {
                        foreach (Thread th in ThreadsPool)
                        {
                            if (th.ManagedThreadId == Thread.CurrentThread.ManagedThreadId)
                            {
                                ThreadsPool.Remove(th);
                                break;
                            }
                        }
                        if (ThreadsPool.Count == 0)
                        {
                            UploadingProgressDialog.CompleteAllThreads();
                        }
                    }

                }
            });
            // The thread is added before Start, so its finally block always finds itself in the
            // pool.
            lock (poollocker)
            {
                ThreadsPool.Add(renderThread);
            }
            renderThread.Start();
        }

        /// <summary>
        /// FirstExperience starts true. Config.CheckFirstExperience refreshes it and gives the
        /// marker path. If the dialog returns Ignore, a marker file is created and the flag is
        /// cleared whether or not creation succeeds. Any other dialog result keeps the flag set, so
        /// the dialog shows again on the next command.
        /// </summary>
        private static void _CheckFirstExperience()
        {
            if (FirstExperience)
            {
                string markpath;
                FirstExperience = Config.CheckFirstExperience(out markpath);
                if (FirstExperience)
                {
                    using (FirstExperienceDialog dlg = new FirstExperienceDialog())
                    {
                        DialogResult result = dlg.ShowDialog();
                        if (result == System.Windows.Forms.DialogResult.Ignore)
                        {
                            try
                            {
                                FileStream fs = System.IO.File.Create(markpath);
                            }
                            catch (System.Exception)
                            {
                                FirstExperience = false;
                                //Silent
                            }
                            finally
                            {
                                FirstExperience = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the timer's dispatcher once a second while a batch is being watched; polling
        /// itself happens on a separate thread.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Failure path: an exception happened, no render thread is alive and no job is
            // pending, so the animation stops and the ribbon shows completed renderings if any run
            // ever succeeded.
            if (CaughtException && ThreadRegister == 0 && JobList.Count == 0)
            {
                // might not the real complete
                if (SuccessAtLeastOnce)
                {
                    RevitRibbonUIUtils.viewCompleteRenderings();
                }
                else
                {
                    RevitRibbonUIUtils.makeRenderProgressInvisible();
                }
                RevitRibbonUIUtils.stopRenderInProgressAnimation();
            }
            // While jobs are pending, the "rendering" balloon is shown once after submission, then
            // status is polled.
            if (JobList.Count > 0)
            {
                if (ShowNotification)
                {
                    RevitRibbonUIUtils.updateProgress2Uploading(false);
                    string viewsname = "\"" + ProjectName + "\" "; 
                    RevitRibbonUIUtils.showBalloon("RenderingID",
                        Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_RENDERING_TITLE,
                        String.Format(Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_RENDERING_MSG, viewsname),
                        Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_RENDERING_ACTION,
                        RevitRibbonUIUtils.defaultBalloonFunctionsHandler);
                    ShowNotification = false;
                }
                long curTicks = DateTime.Now.Ticks;
             
                // Ticks are 100 ns units, so a gap of 250,000,000 ticks is 25 seconds, which is
                // over 20 and triggers a query. Because LastQueryTickets starts at 0, the first
                // tick with jobs queries at once.
                TimeSpan timegap = new TimeSpan(curTicks - LastQueryTickets);
                if (timegap.TotalSeconds > 20)
                {
                    LastQueryTickets = curTicks;

                    AdWebServicesBaseUI adServiceUI = AdWebServicesBaseUI.GetInstance();
                    // Polling runs on its own thread, so network calls don't block the UI
                    // dispatcher that runs this handler.
                    new Thread(delegate()
                    {
                      
                        try
                        {
                            lock (locker)
                            {
                                // Jobs are checked from the front of the list. A success or
                                // failure is counted and removed, NotFound is removed without
                                // being counted, and any other status stops the loop, so later
                                // jobs wait until the front one ends.
                                while (JobList.Count > 0)
                                {
                                    
                                    
                                    string id = JobList[0].id;
                                    RenderingStatus stat;
                                    float progress;
                                    RenderServiceEntry.QueryRenderStatus(adServiceUI, id, out stat, out progress);
                                    if (stat == RenderingStatus.Succeed)
                                    {
                                        SuccessViewName = JobList[0].name;
                                        CountSuccessRendering++;
                                        JobList.RemoveAt(0);
                                    }
                                    else if (stat == RenderingStatus.Failed)
                                    {
                                        FailedViewName = JobList[0].name;
                                        CountFailRendering++;
                                        JobList.RemoveAt(0);
                                    }
                                    else if (stat == RenderingStatus.NotFound)
                                    {
                                        JobList.RemoveAt(0);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                if (JobList.Count == 0)
                                {
                                    // Set once every job is gone; the next tick on the UI thread
                                    // does the completion work below.
                                    FinishedQuery = true;
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                            // Any exception while polling ends polling as though every job were
                            // done.
                            FinishedQuery = true;
                        }
                    }) { Name = "queryrenderingthread" }.Start();
                }
            }

            if (FinishedQuery)
            {
       
                // Completion: the timer stops and HookedAppEvent is cleared, so the next Execute
                // attaches the handler and starts the timer again.
                timer.Stop();
                HookedAppEvent = false;
                FinishedQuery = false;
                if (CountSuccessRendering > 0)
                {
                    SuccessAtLeastOnce = true;
                }
                if (SuccessAtLeastOnce)
                {
                    RevitRibbonUIUtils.viewCompleteRenderings();
                }
                else
                {
                    RevitRibbonUIUtils.makeRenderProgressInvisible();
                }
                RevitRibbonUIUtils.stopRenderInProgressAnimation();

                    
                // Three outcomes: only successes, only failures, or both. If neither counter is
                // above zero (for example all NotFound), no balloon is shown.
                if (CountFailRendering == 0 && CountSuccessRendering > 0)
                {
                    RevitRibbonUIUtils.showBalloon("RenderComplete",
                            Autodesk.RaaS.RevitAddin.Properties.Resources.STR_RENDER_COMPLETE,
                            _GetSuccessRenderingInfo(),
                            Autodesk.RaaS.RevitAddin.Properties.Resources.STR_VIEW_IMAGES_NOW,
                            RevitRibbonUIUtils.defaultBalloonFunctionsHandler);
                }
                else if (CountFailRendering > 0 && CountSuccessRendering == 0)
                {
                    RevitRibbonUIUtils.showBalloon("RenderProblem",
                            Autodesk.RaaS.RevitAddin.Properties.Resources.STR_RENDER_PROBLEM,
                            _GetFailedRenderingInfo(),
                            Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_LEARNMORE,
                            RevitRibbonUIUtils.defaultBalloonFunctionsHandler);
                }
                else if (CountFailRendering > 0 && CountSuccessRendering > 0)
                {
                    string information = _GetSuccessRenderingInfo();
                    information += "\n\n";
                    information += (CountFailRendering == 1 ? Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_RENDFAILED_OLNLYONE : 
                        String.Format(Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_RENDERFAILED_OTHER, CountFailRendering));
                    RevitRibbonUIUtils.showBalloon("RenderComplete",
                            Autodesk.RaaS.RevitAddin.Properties.Resources.STR_RENDER_COMPLETE,
                            information,
                            Autodesk.RaaS.RevitAddin.Properties.Resources.STR_VIEW_IMAGES_NOW,
                            RevitRibbonUIUtils.defaultBalloonFunctionsHandler); ;
                }

                // Counters and the job list are reset so the next batch starts clean;
                // SuccessAtLeastOnce is kept.
                JobList.Clear();
                CountFailRendering = 0;
                CountSuccessRendering = 0;
            }
        }
        /// <summary>
        /// Chooses the text by count. One success names the view, two uses the "two" form, and more
        /// passes the name plus the number of others: 4 successes give
        /// STR_INFO_RENDERCOMPLETED_MORE with SuccessViewName and 3. SuccessViewName is the last
        /// job that succeeded.
        /// </summary>
        private static string _GetSuccessRenderingInfo()
        {
            string result;
            if (CountSuccessRendering == 1)
            {
                result = String.Format(Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_RENDERCOMPLETED, SuccessViewName);
            }
            else if (CountSuccessRendering - 1 == 1)
            {
                result = String.Format(Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_RENDERCOMPLETED_TWO, SuccessViewName);
            }
            else
            {
                result = String.Format(Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_RENDERCOMPLETED_MORE, SuccessViewName, CountSuccessRendering - 1);
            }
            return result;
        }

        /// <summary>
        /// Same scheme as _GetSuccessRenderingInfo, applied to failures and FailedViewName.
        /// </summary>
        private static string _GetFailedRenderingInfo()
        {
            string result;
            if (CountFailRendering == 1)
            {
                result = String.Format(Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_RENDERFAILED, FailedViewName);
            }
            else if (CountFailRendering - 1 == 1)
            {
                result = String.Format(Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_RENDERFAILED_TWO, FailedViewName);
            }
            else
            {
                result = String.Format(Autodesk.RaaS.RevitAddin.Properties.Resources.STR_INFO_RENDERFAILED_MORE, FailedViewName, CountFailRendering - 1);
            }
            return result;
        }
        /// <summary>
        /// True while the timer is running for a batch; Execute and timer_Tick use it to decide
        /// whether to start or stop the timer.
        /// </summary>
        private static bool HookedAppEvent = false;

        // Async render service
        private static List<JobIdNamePair> JobList = new List<JobIdNamePair>();
        /// <summary>
        /// A DispatcherTimer binds to the dispatcher of the thread that creates it, here the thread
        /// running the static initializer, and Tick is raised there.
        /// </summary>
        private static System.Windows.Threading.DispatcherTimer timer = new DispatcherTimer();
        /// <summary>
        /// Guards JobList between the render threads and the polling thread, and the lazy creation
        /// of the upload dialog.
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// Set by a render thread after a successful submission and cleared by timer_Tick once the
        /// balloon is shown.
        /// </summary>
        private static bool ShowNotification = false;
        private static bool CaughtException = false;
        /// <summary>
        /// Number of render threads still running; changed only through Interlocked.
        /// </summary>
        private static int ThreadRegister = 0;
        /// <summary>
        /// Written by the polling thread and consumed and cleared by timer_Tick.
        /// </summary>
        private static bool FinishedQuery = false;
        /// <summary>
        /// Per-batch counters, filled by polling and reset after the completion balloon.
        /// </summary>
        private static int CountSuccessRendering = 0;
        private static int CountFailRendering = 0;
        /// <summary>
        /// Stays true after any batch with a success and decides whether the ribbon offers
        /// completed renderings or hides the progress.
        /// </summary>
        private static bool SuccessAtLeastOnce = false;
        /// <summary>
        /// Tick count of the last status query; 0 makes the first query happen on the first tick
        /// that finds jobs.
        /// </summary>
        private static long LastQueryTickets = 0;
        private static bool FirstExperience = true;

        private static string ProjectName;
        private static string SuccessViewName;
        private static string FailedViewName;

        /// <summary>
        /// Created when the class loads, with the argument 1 where the export dialog uses 0.
        /// </summary>
        private static UploadingProgressDlg _uploadingProgressDialog = new UploadingProgressDlg(1);
        /// <summary>
        /// Returns the shared upload dialog, creating a new one under locker only if the field is
        /// null.
        /// </summary>
        public static UploadingProgressDlg UploadingProgressDialog
        {
            get
            {
                if (_uploadingProgressDialog != null)
                {
                    return _uploadingProgressDialog;
                }
                lock (locker)
                {
                    _uploadingProgressDialog = new UploadingProgressDlg(1);
                    return _uploadingProgressDialog;
                }
            }
        }
        
        /// <summary>
        /// Render threads that haven't finished yet. It is public and must only be touched under
        /// poollocker.
        /// </summary>
        public static List<Thread> ThreadsPool = new List<Thread>();
        public static readonly object poollocker = new object();

    }
}
