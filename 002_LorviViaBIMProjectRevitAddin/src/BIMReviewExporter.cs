/*
 * Adapts an ExporterThreadAgent to polling. StartExport creates the agent for the stored document
 * and file name and reports whether it started. Processing reads the agent's progress while its
 * thread lives, and StopExport waits for that thread before dropping it.
 */
using System;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace LorviVia.BIMProject.RevitAddin
{
    /// <summary>
    /// Wraps one export agent per export; the owner polls it from Idling and drops the instance
    /// when the export ends.
    /// </summary>
    sealed class BIMReviewExporter
    {
        private ExporterThreadAgent mThreadAgent;
        private UIDocument mDocument;

        /// <summary>
        /// Private so that every exporter has a document.
        /// </summary>
        private BIMReviewExporter()
        {
        }

        public BIMReviewExporter(UIDocument document)
        {
            mDocument = document;
        }

        public bool StartExport(String fileName)
        {
            mThreadAgent = new ExporterThreadAgent(mDocument, fileName);
            return mThreadAgent.Start();
        }

        public Boolean Processing(ref int progress)
        {
            if (mThreadAgent != null && 
                mThreadAgent.ThreadIsAlive)
            {
                progress = mThreadAgent.Progress;
                return true;
            }
            // A result of -1 with false means no export is running, whether it never started or
            // has finished.
            progress = -1;
            return false;
        }

        public void StopExport()
        {
            if (mThreadAgent != null)
            {
                if (mThreadAgent.ThreadIsAlive)
                {
                    mThreadAgent.WaitForFinish();
                }
                mThreadAgent = null;
            }
        }
    }
}
