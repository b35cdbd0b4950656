/*
 * Routes recording and playback to the Windows Forms, WPF and native-window journal managers. It
 * tries them in that fixed order and stops at the first one that reports the window or journal
 * line as its own. Recording errors become journal comments, while playback errors and lines that
 * no manager accepts are written as fatal errors.
 */
using System;
using AddInJournalEngine;

namespace AddInJournalClient
{
    class JournalManager
    {
        //Max polling count that wait for control state ready
        internal const int MAXPOLLINGCOUNT = 100;

        /// <summary>
        /// Record user's input
        /// </summary>
        /// <param name="hwnd"></param>
        public static void RecordWindowJournal(IntPtr hwnd)
        {
            Boolean bfind = false;
            try
            {
                // Each Record returns true when it has claimed the handle, so later managers are
                // not consulted for it.
                bfind = WinformJournalManager.Record(hwnd);
                if (bfind) return;
                bfind = WPFJournalManager.Record(hwnd);
                if (bfind) return;
                bfind = NativeWindowJournalManager.Record(hwnd);
                if (bfind) return;

            }
            catch (Exception e)
            {
                JournalWriter.WriteComment(e.ToString(), new object[] { });
            }
        }

        /// <summary>
        /// Playback fail, if can't find the window with hwnd
        /// </summary>
        /// <param name="journal"></param>
        public static void PlaybackAddInEvent(string journal)
        {
            try
            {
                Boolean bfind = WinformJournalManager.Playback(journal);
                if (bfind) return;
                bfind = WPFJournalManager.Playback(journal);
                if (bfind) return;
                bfind = NativeWindowJournalManager.Playback(journal);
                if (bfind) return;

                // Reached only when all three managers returned false for this line.
                JournalWriter.WriteFatalError("Can't parse journal: {0}", new object[] { journal });
            }
            catch (Exception e)
            {
                JournalWriter.WriteFatalError(e.ToString(), new object[] { });
            }
        }
    }
}
