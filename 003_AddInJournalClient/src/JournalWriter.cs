using System;

namespace AddInJournalClient
{
    /// <summary>
    /// Writing a add-in event journal line.
    /// </summary>
    public class JournalWriter 
    {
        /// <summary>
        /// Type name of the host-side writer, called by reflection through the Injector rather than
        /// referenced directly.
        /// </summary>
        static readonly string RevitJournalWriter = "AddInJournaling.AddInJournalWriter";
        
        /// <summary>
        /// Write an AddInEvent record.
        /// </summary>
        /// <param name="format">The format of content output.</param>
        /// <param name="args">Arguments to fill the format.</param>
        public static void WriteAddInEvent(string journalFormat, params object[] args)
        {            
            try
            {
                // Encode the event method and parameters to Journal string
                string journalLine = string.Format(journalFormat, args);
                
                // Write journal to the Revit journal.
                AddInJournalEngine.Injector.InvokeMethod(RevitJournalWriter, "WriteAddInEvent", journalLine);
            }
            catch (Exception)
            {
                // Swallow the problem since it should not fail in Revit.
            }
        }

        /// <summary>
        /// Write a Journal record that is commented out.
        /// </summary>       
        /// <remarks>A comment line helps to debug journals.</remarks>
        public static void WriteComment(string journalFormat, params object[] args)
        {
            try
            {
                // Encode the event method and parameters to Journal string
                string journalLine = string.Format(journalFormat, args);
               
                // Write journal to the Revit journal.
                AddInJournalEngine.Injector.InvokeMethod(RevitJournalWriter, "WriteComment", journalLine);
            }
            catch (Exception)
            {
                // Swallow the problem since it should not fail in Revit.
            }
        }

        /// <summary>
        /// Write a Journal record that has an FYI record type.
        /// </summary>        
        /// <remarks>An FYI line helps progress tracking.</remarks>        
        public static void WriteFYI(string journalFormat, params object[] args)
        {
            try
            {
                // Encode the event method and parameters to Journal string
                string journalLine = string.Format(journalFormat, args);
                
                // Write journal to the Revit journal.
                AddInJournalEngine.Injector.InvokeMethod(RevitJournalWriter, "WriteFYI", journalLine);
            }
            catch (Exception)
            {
                // Swallow the problem since it should not fail in Revit.
            }
        }

        /// <summary>
        /// Write an error to journal if the event is not supported.
        /// </summary>       
        /// <remarks>An error does not fail playback.</remarks>
        public static void WriteError(string journalFormat, params object[] args)
        {
            try
            {
                // Encode the event method and parameters to Journal string
                string journalLine = string.Format(journalFormat, args);
                
                // Write journal to the Revit journal.
                AddInJournalEngine.Injector.InvokeMethod(RevitJournalWriter, "WriteError", journalLine);
            }
            catch (Exception)
            {
                // Swallow the problem since it should not fail in Revit.
            }
        }

        /// <summary>
        /// Write a fatal error to the journal if an event is not supported then fail playback.
        /// </summary>       
        /// <remarks>
        /// A fatal error returns back to Revit negative value in RunPlayback that returns a failure code.
        /// Playing back reports failure in the status bar and cancels playing the journal file.
        /// </remarks>
        public static void WriteFatalError(string journalFormat, params object[] args)
        {
            try
            {
                // Encode the event method and parameters to Journal string
                string journalLine = string.Format(journalFormat, args);
               
                // Write journal to the Revit journal.
                AddInJournalEngine.Injector.InvokeMethod(RevitJournalWriter, "WriteFatalError", journalLine);
            }
            catch (Exception)
            {
                // Swallow the problem since it should not fail in Revit.
            }
        }
    }
}
