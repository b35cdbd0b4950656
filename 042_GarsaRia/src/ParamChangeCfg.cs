/*
 * Loads parameter change configurations from files with the extension ParamCfg. GetCfgs scans a
 * folder and creates one ParamChangeCfg per file, named after the file without its extension, with
 * an empty Params list. ReadConfig must then be called on each one to fill Params from that file's
 * lines. Errors are shown in a message box and not thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GarsaRia
{
    public class ParamChangeCfg
    {
        #region "Properties"
        string CfgName_Temp;
        public string CfgName { set { CfgName_Temp = value; } get { return CfgName_Temp; } }

        List<Param> Params_Temp;
        public List<Param> Params { set { Params_Temp = value; } get { return Params_Temp; } }
        string File_Temp;
        string File { set { File_Temp = value; } get { return File_Temp; } }
        #endregion

        #region  "Constructors"
        public ParamChangeCfg(string file)
        {
            File = file;
            CfgName = System.IO.Path.GetFileNameWithoutExtension(file);
            Params = new List<Param>();
        }
        #endregion

        #region  "Methods"
        public void ReadConfig()
        {
            try
            {
                string[] lines = System.IO.File.ReadAllLines(File, System.Text.Encoding.UTF8);
                // An empty file leaves the previous Params list in place. Otherwise the list is
                // rebuilt, so repeated calls replace the entries instead of appending to them.
                if ((lines != null) && lines.Count() > 0)
                {
                    Params = new List<Param>();
                    foreach (string l in lines)
                    {
                        // Lines without '|' are skipped. The line "a|b|c" gives source "a" and
                        // destination "b", and "c" is dropped. The line "a|" gives an empty
                        // destination.
                        if (l.Contains("|"))
                        {

                            Param p = new Param(l.Split('|')[0], l.Split('|')[1]);
                            Params.Add(p);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception is swallowed, so a caller cannot tell a failed read from a
                // successful one.
                Microsoft.VisualBasic.Interaction.MsgBox("Fehler beim Lesen der Konfigs" + "\r\n\r\n" + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            }
        }
        #endregion

        #region "Shared"

        #region  "Methods"
        public static List<ParamChangeCfg> GetCfgs(System.IO.DirectoryInfo folder)
        {
            try
            {
                List<ParamChangeCfg> Cfgs = new List<ParamChangeCfg>();
                // Only the folder's top level is searched, and the files are not read here.
                System.IO.FileInfo[] files = folder.GetFiles("*.ParamCfg");
                if ((files != null) && files.Count() > 0)
                {
                    foreach (System.IO.FileInfo f in files)
                    {
                        ParamChangeCfg c = new ParamChangeCfg(f.FullName);
                        Cfgs.Add(c);
                    }
                }
                return Cfgs;

            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("Fehler beim Lesen der Konfigs" + "\r\n\r\n" + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                // On error this returns null rather than an empty list, so callers must handle
                // both.
                return null;
            }

        }
        #endregion


        #endregion
    }

}
