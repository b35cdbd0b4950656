/*
 * Runs a background export from inside Revit. PerformExport starts a BIMReviewExporter and a
 * modeless progress form. On each idle pass, the Idling handler then polls the exporter and
 * updates the form. It tears everything down once the worker thread is no longer alive or reports
 * 99 or more. A DocumentChanged handler aborts the export if the model gains, loses or changes
 * elements, and closing the form stops it too. The exporter, the form and the two handler
 * delegates are shared instance state, and the static BIMReviewApp lets commands reach this
 * instance.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Attributes;
using System.IO;
using Autodesk.Revit.UI.Selection;
using System.Resources;
using Autodesk.Revit.Exceptions;

namespace LorviVia.BIMProject.RevitAddin
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    public sealed partial class BIMProjectApplication : IExternalApplication
    {
        private ProgressForm mProgressForm;
        /// <summary>
        /// Each of these two fields holds its registered delegate and also serves as the
        /// subscription flag. Null means not subscribed, so the Subscribe methods add a handler at
        /// most once and OnShutdown knows whether there is anything to remove.
        /// </summary>
        private EventHandler<IdlingEventArgs> mIdlingEvent;
        private EventHandler<DocumentChangedEventArgs> mDocumentChangedEvent;
        /// <summary>
        /// Non-null only while an export is being polled. The handlers test it before use, and
        /// setting it to null is what ends polling.
        /// </summary>
        private BIMReviewExporter mExporter;

        /// <summary>
        /// Set in OnStartup so ExportCommand, which Revit creates as a separate object, can call
        /// PerformExport on this instance.
        /// </summary>
        internal static BIMProjectApplication BIMReviewApp = null;

        public static readonly string AddInPath = typeof(BIMProjectApplication).Assembly.Location;
        private static readonly string ImagePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(AddInPath), "Images");

        #region IExternalApplication Interface

        public Result OnStartup(UIControlledApplication application)
        {
            BIMReviewApp = this;

            try
            {
                CreateRibbonPanel(application);
                // Application_Idling stays subscribed for the whole session. It is separate from
                // mIdlingEvent, which is added and removed for each export.
                application.Idling += new EventHandler<IdlingEventArgs>(Application_Idling);

                return Result.Succeeded;
            }
            catch (Exception ex)
            {
                // Any startup failure is shown in full, stack trace included, and reported to
                // Revit as Failed.
                MessageBox.Show(ex.ToString());
                return Result.Failed;
            }
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            // Only handlers still held in the fields are removed; an export that ended through the
            // handlers has already nulled them.
            if (mIdlingEvent != null)
            {
                application.Idling -= mIdlingEvent;
            }

            if (mDocumentChangedEvent != null)
            {
                application.ControlledApplication.DocumentChanged -= mDocumentChangedEvent;
            }

            return Result.Succeeded;
        }
        #endregion

        /// <summary>
        /// The export runs only when a document is active and the agent starts it; otherwise no
        /// handlers or form are created.
        /// </summary>
        public void PerformExport(UIApplication uiApplication, UIDocument document, string fileName)
        {
            // The check is on the application's active document, while the exporter is built from
            // the document passed in.
            if (uiApplication.ActiveUIDocument != null)
            {
                mExporter = new BIMReviewExporter(document);
                if (mExporter.StartExport(fileName))
                {
                    SubscribeToIdling(uiApplication);
                    SubscribeToChanges(uiApplication);

                    // The form is modeless, so this method returns at once and the export advances
                    // only through later Idling calls. DoEvents lets the form paint first.
                    mProgressForm = new ProgressForm(AddinStrings.BIMReviewProgressFormCaption);
                    mProgressForm.FormClosing += new FormClosingEventHandler(ProgressForm_FormClosing);
                    mProgressForm.Show();
                    Application.DoEvents();
                }
            }
        }

        public void ExportIdlingHandler(Object sender, IdlingEventArgs args)
        {
            if (mExporter != null)
            {
                // Revit raises Idling with the UIApplication as sender.
                UIApplication uiApplication = sender as UIApplication;
                if (uiApplication.ActiveUIDocument != null)
                {
                    using (Transaction transaction =
                        new Transaction(uiApplication.ActiveUIDocument.Document))
                    {
                        transaction.Start("Temp BIMReview Export Transaction");

                        int progress = 0;
                        // Once the worker thread has ended, Processing returns false and sets
                        // progress to -1, so the form receives -1 on the final pass.
                        bool active = mExporter.Processing(ref progress);

                        mProgressForm.UpdateProgress(progress);

                        // Example: a live worker reporting 99 ends the export here just as a
                        // finished one does. The exporter is then dropped without StopExport, so
                        // this pass does not wait for the thread.
                        if (!active || mProgressForm.Progress >= 99)
                        {
                            UnsubscribeFromIdling(sender as UIApplication);
                            UnsubscribeFromChanges(sender as UIApplication);

                            mExporter = null;

                            // Close raises ProgressForm_FormClosing, which finds mExporter already
                            // null and so stops nothing.
                            mProgressForm.Close();
                        }
                        transaction.Commit();
                    }

                    // Asks Revit to raise Idling again right away instead of waiting for user
                    // activity, which keeps the polling loop running.
                    args.SetRaiseWithoutDelay();
                }
            }
         }

        public void ExportDocumentChangedHandler(Object sender, DocumentChangedEventArgs args)
        {
            // Any added, deleted or modified element counts; for example, one moved wall gives a
            // modified count of 1 and aborts the export.
            if (
                args.GetAddedElementIds().Count > 0 ||
                args.GetDeletedElementIds().Count > 0 ||
                args.GetModifiedElementIds().Count > 0
            )
            {
                // The export has already ended on the host's thread, so StopExport returns at
                // once.
                mExporter.StopExport();

                mExporter = null;

                mProgressForm.Close();

                UnsubscribeFromIdling(sender as UIApplication);
                UnsubscribeFromChanges(sender as UIApplication);
            }
        }

        private void ProgressForm_FormClosing(Object sender, FormClosingEventArgs e)
        {
            if (mExporter != null)
            {
                // StopExport blocks the UI thread until the worker thread finishes.
                mExporter.StopExport();
                mExporter = null;
            }

            // Here the sender is the form, so both casts yield null and both handlers stay
            // registered. The next Idling pass reaches IdlingHandler with mExporter null and
            // removes them there.
            if (sender != null)
            {
                UnsubscribeFromIdling(sender as UIApplication);
                UnsubscribeFromChanges(sender as UIApplication);
            }
        }

        private void SubscribeToIdling(UIApplication uiApplication)
        {
            if (mIdlingEvent == null)
            {
                mIdlingEvent = new EventHandler<IdlingEventArgs>(IdlingHandler);
                uiApplication.Idling += mIdlingEvent;
            }
        }

        private void UnsubscribeFromIdling(UIApplication uiApplication)
        {
            if (mIdlingEvent != null)
            {
                // With a null application the delegate is kept, so a later call that has the
                // application can still remove it.
                if (uiApplication != null)
                {
                    uiApplication.Idling -= mIdlingEvent;
                    mIdlingEvent = null;
                }
            }
        }

        private void SubscribeToChanges(UIApplication uiApplication)
        {
            if (mDocumentChangedEvent == null)
            {
                mDocumentChangedEvent = new EventHandler<DocumentChangedEventArgs>(DocumentChangedHandler);
                uiApplication.Application.DocumentChanged += mDocumentChangedEvent;
            }
        }

        private void UnsubscribeFromChanges(UIApplication uiApplication)
        {
            if (mDocumentChangedEvent != null)
            {
                if (uiApplication != null)
                {
                    uiApplication.Application.DocumentChanged -= mDocumentChangedEvent;
                    mDocumentChangedEvent = null;
                }
            }
        }

        /// <summary>
        /// Per-export delegate. Once mExporter is null, it removes itself and the change handler
        /// and closes the form.
        /// </summary>
        public void IdlingHandler(Object sender, IdlingEventArgs args)
        {
            if (mExporter != null)
            {
                ExportIdlingHandler(sender, args);
            }
            else
            {
                UnsubscribeFromIdling(sender as UIApplication);
                UnsubscribeFromChanges(sender as UIApplication);

                mProgressForm.Close();
            }
        }

        public void DocumentChangedHandler(Object sender, DocumentChangedEventArgs args)
        {
            if (mExporter != null)
            {
                ExportDocumentChangedHandler(sender, args);
            }
            else
            {
                UnsubscribeFromIdling(sender as UIApplication);
                UnsubscribeFromChanges(sender as UIApplication);
            }
        }

        /// <summary>
        /// Session-long handler from OnStartup. It polls the exporter too and closes the form when
        /// no export is active, the exporter is gone or progress has reached 99; it never
        /// unsubscribes anything.
        /// </summary>
        private void Application_Idling(object sender, IdlingEventArgs e)
        {
            int progress = 0;
            bool active = false;

            if (mExporter != null)
            {
                active = mExporter.Processing(ref progress);
            }

            if (mProgressForm != null)
            {
                if (!active || mProgressForm.Progress >= 99 || mExporter == null)
                {
                    mProgressForm.Close();
                }
            }
        }

        /// <summary>
        /// Static, so each of these three values is shared by every document in the session.
        /// </summary>
        public static FormatOptions ProjectLengthUnitType;

        public static FormatOptions ProjectAreaUnitType;

        public static FormatOptions ProjectVolumeUnitType;
    }
}
