using System;
using System.IO;
using System.Web;

namespace Lanvinia
{
	/// <summary>
	///  Singleton, created on the first call of AppendGUIDStr.
	///  Redirects the console output to the file LanviniaNetworking.log in the temp directory.
	/// </summary>
	
public class Logger : IDisposable{
	private static FileStream _ostrm;
	private static StreamWriter _writer;

	private static Logger _instance = null;
	
	/// <summary>
	/// The first call also creates the logger, which sends Console output to the log file from then
	/// on. Each call appends a fresh random rid, so no two built query strings are ever the same.
	/// </summary>
	public static void AppendGUIDStr(ref string str)
	{	
		if( _instance == null )
			_instance = new Logger();
		// The "&" is only added when the string already has parameters, so an empty string becomes
		// "cid=4&rid=...".
		if( str.Length>0) str = str + "&";
		
		// using theclientid parameter, adding some backup parameters that make me google indeterminate
		str = str + "cid=4&rid=" + HttpUtility.UrlEncode( System.Guid.NewGuid().ToString() );
	}
	
	private Logger()
	{
		try
		{
			
			 string base_path = System.IO.Path.GetTempPath() + "\\LanviniaNetworking.log";
			// FileMode.Create empties any log left by an earlier session.
			_ostrm = new FileStream( base_path, FileMode.Create, FileAccess.Write);
			_writer = new StreamWriter( _ostrm );
			
			
		}
		catch (Exception e)
		{
			Console.WriteLine("Cannot open Redirect.txt for writing");
			Console.WriteLine(e.Message);
			// If the file cannot be opened, Console output is left where it was and logging
			// carries on there.
			return;
		}

        // AutoFlush makes each line land on disk at once, so the log is still complete if the host
        // process ends abruptly.
        _writer.AutoFlush = true;
		Console.SetOut(_writer);
		
		
	}
	
	public static string GetTimeStr()
	{
		/// just a handy statement to get the timestamp all events.
		return System.DateTime.Now.TimeOfDay.ToString() + " ";
	}
	
	void IDisposable.Dispose()
	{
		// when object is destroyed.
		_writer.Flush();
		_writer.Close();
		_ostrm.Flush();
		_ostrm.Close();
	}

}
}
