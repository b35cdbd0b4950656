/*
 * Holds one source/destination string pair taken from one line of a parameter change configuration
 * file.
 */
namespace GarsaRia
{
    public class Param
    {
        #region "Properties"
        string SourceParam_Temp;
        public string SourceParam { set { SourceParam_Temp = value; } get { return SourceParam_Temp; } }

        string DestParam_Temp;
        public string DestParam { set { DestParam_Temp = value; } get { return DestParam_Temp; } }
        #endregion

        #region  "Constructors"
        /// <summary>
        /// Stores both values as given, with no check for null or empty strings.
        /// </summary>
        public Param(string source, string Dest)
        {
            SourceParam = source;
            DestParam = Dest;
        }
        #endregion

    }
}
