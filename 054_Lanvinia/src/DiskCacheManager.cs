/*
 * Serves URL contents as in-memory streams, reading a cached copy from the temp directory first
 * and falling back to an HTTP GET. Each URL maps to a file by formatting its MD5 hex digest into a
 * path template, and the same template's {0} becomes a wildcard when pruning. After each network
 * fetch the data is written to disk and the cache is then trimmed to the byte budget, keeping the
 * newest files. Failures in fetching or saving are swallowed, so callers see null rather than an
 * exception.
 */
using System;
using System.Net;
using System.IO;
using System.Linq;

namespace Lanvinia
{
    internal class DiskCacheManager	
    {
        string _base_path;
        long _max_disk_size;

        public DiskCacheManager( string base_path = null, int max_disk_size = 10*1024*1024 )
        {
            _base_path = base_path;
            if(_base_path == null)
            {
                // The path is a format template whose {0} receives the hash, so a URL hashing to
                // ab12… is stored as Lanviniaab12….cache in the temp directory.
                _base_path = Path.GetTempPath() + "\\Lanvinia{0}.cache";
            }

            _max_disk_size = max_disk_size;
        }

        string GetCacheFileName(string url)
        {	  
            var md5 = GetMd5Hash( url );
            return string.Format( _base_path, md5 );
        }

        /// <summary>
        /// The returned stream is positioned at 0; null means both the cache read and the network
        /// fetch failed.
        /// </summary>
        public System.IO.Stream this[string url]
        {
            get
            {
                System.IO.Stream result = FetchDisk( url );
                if( result != null)
                    return result;

                result = FetchNetwork( url );
                if(result != null)
                {
                    // SaveOnDisk reads the stream to its end and then rewinds it, so result is
                    // still readable from the start by the caller.
                    SaveOnDisk( result, url );
                    Prune();
                }
                return result;
            }
        }

        private void Prune()
        {
            // Delete files if the size exceeds the threshold
            var dir_string = System.IO.Path.GetDirectoryName( _base_path );
            var file_string = System.IO.Path.GetFileName( _base_path );

            var cache_directory = new DirectoryInfo( dir_string );
            // Formatting the file-name part with * turns the template into a pattern that matches
            // all cache files.
            var files = cache_directory.GetFiles( string.Format( file_string, "*" ) );

            var remaining_space = _max_disk_size;
            // Newest files are counted first, and once the running total passes the limit, that
            // file and every older one are deleted. Example: with the 10 MiB default and newest
            // files of 6, 3 and 2 MiB, the 2 MiB file takes the remainder to -1 MiB and is
            // removed.
            foreach(var file in files.OrderByDescending( item => item.CreationTime ))
            {
                remaining_space -= file.Length;
                if( remaining_space < 0)
                    File.Delete( file.FullName );
            }
        }

        private void SaveOnDisk( Stream s, string url )
        {
            try
            {
                FileStream file = new FileStream(GetCacheFileName(url), FileMode.OpenOrCreate, FileAccess.Write);			 
                byte[] data = new byte[4096];
                int bytesRead = 0;
                while (0 < (bytesRead = s.Read(data, 0, data.Length)) )
                {
                    file.Write(data, 0, bytesRead);
                }
                file.Close();
                s.Seek(0, SeekOrigin.Begin);
            }
            catch(Exception) { }
        }

        private Stream FetchNetwork( string url )
        {
            try
            {
                System.IO.MemoryStream result = new MemoryStream();
                
                System.Net.WebRequest req1 = System.Net.WebRequest.Create(url);
                req1.Proxy = null;
                
                req1.Method = "GET";

                System.Net.WebResponse resp = req1.GetResponse();
                // Any status description other than OK counts as failure; the throw is caught
                // below and the method returns null.
                if (((HttpWebResponse)resp).StatusDescription.ToString() != "OK")
                    throw new Exception("ThumbnailWidget REQUEST FAILED!");

                Stream output = resp.GetResponseStream();

                byte[] data = new byte[4096];
                int bytesRead = 0;
                while (0 < (bytesRead = output.Read(data, 0, data.Length)) )
                {
                    result.Write(data, 0, bytesRead);
                }
                output.Close();
                // result si not null, we've got some data.

                result.Seek(0, SeekOrigin.Begin);

                return result;
            }
            catch(Exception) { }

            return null;
        }

        private Stream FetchDisk( string url )
        {
            try
            {
                System.IO.MemoryStream result = new MemoryStream();

                // FileMode.Open throws when no cached file exists, and the catch turns that miss
                // into a null result.
                FileStream file = new FileStream(GetCacheFileName(url), FileMode.Open, FileAccess.Read);

                byte[] data = new byte[4096];
                int bytesRead = 0;
                while (0 < (bytesRead = file.Read(data, 0, data.Length)) )
                {
                    result.Write(data, 0, bytesRead);
                }
                file.Close();

                result.Seek(0, SeekOrigin.Begin);
                return result;
            }
            catch(Exception) { }
            return null;
        }

        static string GetMd5Hash(string input)
        {
            using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create())
            {
                // Convert the input string to a byte array and compute the hash. 
                byte[] data = md5Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));

                // Create a new Stringbuilder to collect the bytes 
                // and create a string.
                var sBuilder = new System.Text.StringBuilder();

                // Loop through each byte of the hashed data  
                // and format each one as a hexadecimal string. 
                for (int i = 0; i < data.Length; i++)
                {
                    // x2 gives two lowercase hex digits per byte, so the 16-byte digest becomes a
                    // 32-character file name.
                    sBuilder.Append(data[i].ToString("x2"));
                }

                // Return the hexadecimal string. 
                return sBuilder.ToString();
            }
        }
    }
}
