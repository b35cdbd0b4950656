/*
 * Sets up the shared model settings for the chosen export/import type and then reads data from the
 * Revit model. For the RCBuilding type it reads the levels and lists their names in ComboBox1. It
 * then reads the load cases and combinations, and finally the structural elements through the
 * form, showing progress in Label4 and ProgressBar1. Every other type only reads the load cases
 * and combinations.
 */
using Microsoft.VisualBasic.CompilerServices;
using Autodesk.Revit.DB;

namespace RevitBranorioLink
{
	[StandardModule]
	internal sealed partial class Module_RCBuilding
	{
		public static void REVITModelInformation(Module_Declaration.ExportImportType itype)
		{
			// This runs for every type, before either branch reads anything.
			Module_ModelSettings.SetVariables(itype);
			int first;
			int last;
			if (itype == Module_Declaration.ExportImportType.RCBuilding)
			{
				Module_Declaration.Form1.ProgressBar1.Visible = true;
				Module_Declaration.Form1.Label4.Text = "";
				Module_Declaration.Form1.Refresh();
				Module_Declaration.Form1.Label4.Text = " Read level data...";
				Module_Declaration.Form1.Label4.Refresh();
				Module_Declaration.Form1.ProgressBar1.Visible = false;
				Module_Declaration.Form1.ProgressBar1.Value = 0;
				Module_Declaration.Form1.Label4.Text = "";
				Module_ReadElements.PopulateRLEVEL();
				first = 1;
				last = Module_Declaration.NLEVEL;
				// LEVELS is indexed from 1 to NLEVEL inclusive; with NLEVEL = 3, entries 1, 2 and
				// 3 are added, each with a leading space, and with NLEVEL = 0 nothing is added.
				for (int i = first; i <= last; i++)
				{
					Module_Declaration.Form1.ComboBox1.Items.Add(" " + Module_Declaration.LEVELS[i].Name);
				}
				Module_Declaration.Form1.Refresh();
				Module_Declaration.Form1.RichTextBox1.Text = "";
				Module_Declaration.Form1.Label4.Text = "Read load cases / load combinations";
				Module_Declaration.Form1.Label4.Refresh();
				Module_ReadElements.GetLoadCaseCombination_fromREVIT(Module_Declaration.LCASE_MAX_RCBuilding);
				Module_Declaration.Form1.Refresh();
				Module_Declaration.Form1.RichTextBox1.Text = "";
				Module_Declaration.Form1.Label4.Text = "";
				// A value of 1 shows the progress bar and status text; any other value hides
				// Button1 instead.
				if (Module_Declaration.SHOW_FORM_TYPE == 1)
				{
					Module_Declaration.Form1.ProgressBar1.Visible = true;
					Module_Declaration.Form1.ProgressBar1.Value = 0;
					Module_Declaration.Form1.Label4.Text = " Read structural element data...";
					Module_Declaration.Form1.Label4.Refresh();
				}
				else
				{
					Module_Declaration.Form1.Button1.Visible = false;
				}
				Module_Declaration.Form1.GetRevitModelElements();
				Module_Declaration.Form1.ProgressBar1.Visible = false;
				Module_Declaration.Form1.ProgressBar1.Value = 0;
				Module_Declaration.Form1.Label4.Text = "";
			}
			else
			{
				// This branch skips the levels and elements and uses the SLABS4 limit on load
				// cases.
				Module_ReadElements.GetLoadCaseCombination_fromREVIT(Module_Declaration.LCASE_MAX_SLABS4);
			}
		}

		private static int NSTOREYG;
	}
}
