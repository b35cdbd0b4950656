/*
 * Appends timestamped lines to one log.txt under the user's Documents folder, creating that folder
 * when a Logger is constructed. PurgeLog empties the file, and LogException writes through Log.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace Melterex.Revit.Core.Logging;

public class Logger : ILogger{
    
    private static Logger _instance;
    /// <summary>
    /// Creates one shared Logger on first access, though the public constructor still allows other
    /// instances writing the same file.
    /// </summary>
    public static Logger Instance => _instance ??= new Logger();
    private string _path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Melterex", "logs");

    public Logger()
    {
        if (!Directory.Exists(_path))
        {
        Directory.CreateDirectory(_path);
        }
    }

    public void PurgeLog()
    {
        File.WriteAllText(Path.Combine(_path,"log.txt"), String.Empty);
    }

    public async Task PublishLog(){}
    
    public void Log(string message)
    {
        // AppendText creates log.txt if it is missing; disposing the writer closes the file after
        // every message.
        using (StreamWriter w = File.AppendText(Path.Combine(_path, "log.txt")))
        {
            w.WriteLine($"[{DateTime.Now.ToLongTimeString()}: {message}]");
        }
    }

    public void LogException(Exception ex)
    {
        Log(ex.Message + ex.StackTrace + ex.Source);
    }
}
