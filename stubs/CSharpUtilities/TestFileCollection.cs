// Stands in for CSharpUtilities.TestFileCollection of the 3D-content host's test tools: finds a test
// data path, given relative to the source tree, from the running test's folder upwards.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace CSharpUtilities
{
    public class TestFileCollection : IEnumerable<string>
    {
        private readonly string mRelativePath;

        public TestFileCollection(string relativePath)
        {
            mRelativePath = relativePath.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Yields the full path of the nearest folder or file at the relative path, or nothing.
        /// </summary>
        public IEnumerator<string> GetEnumerator()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            for (; dir != null; dir = dir.Parent)
            {
                string candidate = Path.Combine(dir.FullName, mRelativePath);
                if (Directory.Exists(candidate) || File.Exists(candidate))
                {
                    yield return candidate;
                    yield break;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
