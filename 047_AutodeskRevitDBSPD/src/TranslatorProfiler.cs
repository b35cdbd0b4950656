/*
 * Keeps four stopwatches that callers start and stop around the phases of a translation, and
 * writes their totals to the Revit journal. The timers are exposed directly, so time is only
 * measured where calling code starts and stops them. Reset zeroes all four between runs, and Print
 * reads their elapsed times without stopping them.
 */
using System;
using System.Diagnostics;

namespace Autodesk.Revit.DB.SPD
{
    public class TranslatorProfiler
    {
        #region Member variables
        private Stopwatch m_meshRetrievingTimer;        // profile mesh retrieving
        private Stopwatch m_transformCollapseTimer;     // collapse transform during mesh retrieving
        private Stopwatch m_assetTranslationTimer;      // asset translation
        private Stopwatch m_nodePreprocessTimer;        // preprocess the nodes
        #endregion Member variables

        #region Properties
        public Stopwatch MeshRetrievingTimer
        {
            get { return m_meshRetrievingTimer; }
        }

        public Stopwatch TransformCollapseTimer
        {
            get { return m_transformCollapseTimer; }
        }

        public Stopwatch AssetTranslationTimer
        {
            get { return m_assetTranslationTimer; }
        }

        public Stopwatch NodePreprocessTimer
        {
            get { return m_nodePreprocessTimer; }
        }

        #endregion Properties

        #region Methods
        /// <summary>
        /// All four stopwatches begin stopped at zero, so calling Print before any timing reports
        /// 0.000000s on every line.
        /// </summary>
        public TranslatorProfiler()
        {
            m_meshRetrievingTimer = new Stopwatch();
            m_transformCollapseTimer = new Stopwatch();
            m_assetTranslationTimer = new Stopwatch();
            m_nodePreprocessTimer = new Stopwatch();
        }

        /// <summary>
        /// Stopwatch time accumulates across Start and Stop pairs, so without this call a second
        /// run's figures would include the first run's.
        /// </summary>
        public void Reset()
        {
            m_meshRetrievingTimer.Reset();
            m_transformCollapseTimer.Reset();
            m_assetTranslationTimer.Reset();
            m_nodePreprocessTimer.Reset();
        }

        public void Print()
        {
            double meshRetrieving = m_meshRetrievingTimer.Elapsed.TotalSeconds;
            double transformCollapse = m_transformCollapseTimer.Elapsed.TotalSeconds;
            double assetTranslation = m_assetTranslationTimer.Elapsed.TotalSeconds;
            double nodePreprocess = m_nodePreprocessTimer.Elapsed.TotalSeconds;

            // The last line is the sum of the four phases; for example, 1.5 + 0.25 + 0.2 + 0.05
            // prints as 2.000000s.
            double translation = assetTranslation + nodePreprocess + transformCollapse + meshRetrieving;
            // No format provider is passed, so the decimal separator follows the current culture.
            // The labels list asset translation before node preprocess, matching argument
            // positions {1} and {2}.
            string message = String.Format("Mesh data retrieving time: {0:f6}s\r\n" +
            "            Asset translation time: {1:f6}s\r\n" +
            "            Node preprocess time: {2:f6}s\r\n" +
            "            Transform collapse time: {3:f6}s\r\n" +
            "            RAAS_SPD_TRANSLATOR_COST: {4:f6}s",
                                            meshRetrieving, assetTranslation, nodePreprocess, 
                                            transformCollapse, translation);
            // Dereferences SPDExporter.s_currentDoc, so that static must be set before Print is
            // called.
            SPDExporter.s_currentDoc.Application.WriteJournalComment(message, false);
        }
        #endregion Methods
    }
}
