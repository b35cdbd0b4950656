/*
 * Windows Forms window that links an open Revit model with external structural data files in .slb,
 * .rcb, .dat and PanelsPlus .dat form. The import handlers read a chosen file into module-level
 * state and then create Revit elements from it. The export handlers send a path chosen in a save
 * dialog to the writer modules. Button8 and Button7 pass the model to
 * Module_RCBuilding.REVITModelInformation. Most data lives in shared Module_Declaration fields
 * (FILE_NAME, DATA_DIR, LEVELS, counters, Errorlist) that other modules fill, so these handlers
 * mostly read and reset that shared state.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using File = System.IO.File;



namespace RevitBranorioLink
{
	/// <summary>
	/// Dialog with groups for import, export and Revit model reading, plus a text area for results
	/// and a hidden error report button.
	/// </summary>
	[DesignerGenerated()]
	public class ModelInformation : System.Windows.Forms.Form
	{
		/// <summary>
		/// Container for non-control components; Dispose releases it only when disposing is true.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Backing fields for the controls whose property setters attach event handlers; the
		/// handlers fire only after InitializeComponent has assigned the controls through those
		/// properties.
		/// </summary>
		private Button _Button1;
		private Button _Button2;
		private ComboBox _ComboBox1;
		private Button _Button3;
		private Button _Button5;
		private Button _Button4;
		private Button _Button7;
		private Button _Button8;
		private Button _Button9;
		private Button _Button10;
		private CheckBox _CheckBox11;
		private Button _Button11;

		/// <summary>
		/// Last filter index chosen in an open dialog. It is shared by both import handlers, so a
		/// choice made for one import carries into the next Button4 dialog.
		/// </summary>
		private int OpenFilterIndex;

		/// <summary>
		/// The Load, Paint, Shown and Disposed handlers are attached before InitializeComponent,
		/// which in turn wires the control handlers through the property setters.
		/// </summary>
		public ModelInformation()
		{
			this.Load += new EventHandler(this.ModelInformation_Load);
			this.Paint += new PaintEventHandler(this.ModelInformation_Paint);
			this.Shown += new EventHandler(this.ModelInformation_Shown);
			this.Disposed += new EventHandler(this.ModelInformation_Disposed);
			this.OpenFilterIndex = 0;
			this.InitializeComponent();
		}

		/// <summary>
		/// Disposes the component container when called from Dispose(true); the finally block makes
		/// sure the base form is disposed even if that throws.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds and positions every control. GroupBox3, Button9, CheckBox11, Button11 and the
		/// progress bar start hidden, and the Floor, Column, Wall and Beam boxes start checked.
		/// Layout is suspended until the end so the sizes and locations are applied in one pass.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ModelInformation));
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Button8 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Label3 = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.ComboBox1 = new System.Windows.Forms.ComboBox();
			this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
			this.Button2 = new System.Windows.Forms.Button();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.Label4 = new System.Windows.Forms.Label();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Button5 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.Button7 = new System.Windows.Forms.Button();
			this.Button6 = new System.Windows.Forms.Button();
			this.CheckBox10 = new System.Windows.Forms.CheckBox();
			this.CheckBox9 = new System.Windows.Forms.CheckBox();
			this.CheckBox8 = new System.Windows.Forms.CheckBox();
			this.CheckBox7 = new System.Windows.Forms.CheckBox();
			this.CheckBox6 = new System.Windows.Forms.CheckBox();
			this.CheckBox5 = new System.Windows.Forms.CheckBox();
			this.CheckBox4 = new System.Windows.Forms.CheckBox();
			this.CheckBox3 = new System.Windows.Forms.CheckBox();
			this.CheckBox2 = new System.Windows.Forms.CheckBox();
			this.CheckBox1 = new System.Windows.Forms.CheckBox();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.Button9 = new System.Windows.Forms.Button();
			this.Button10 = new System.Windows.Forms.Button();
			this.CheckBox11 = new System.Windows.Forms.CheckBox();
			this.Button11 = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.SuspendLayout();
			this.GroupBox1.Controls.Add(this.Button8);
			this.GroupBox1.Controls.Add(this.Button3);
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Controls.Add(this.Button1);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Controls.Add(this.ComboBox1);
			this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GroupBox1.Location = new System.Drawing.Point(12, 157);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(347, 136);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Export";
			this.Button8.Location = new System.Drawing.Point(27, 25);
			this.Button8.Name = "Button8";
			this.Button8.Size = new System.Drawing.Size(108, 22);
			this.Button8.TabIndex = 9;
			this.Button8.Text = "Read Elements...";
			this.Button8.UseVisualStyleBackColor = true;
			this.Button3.Location = new System.Drawing.Point(24, 79);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(151, 41);
			this.Button3.TabIndex = 6;
			this.Button3.Text = "Export to SLABS 2009";
			this.Button3.UseVisualStyleBackColor = true;
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(277, 55);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(39, 13);
			this.Label3.TabIndex = 8;
			this.Label3.Text = "Label3";
			this.Button1.Location = new System.Drawing.Point(182, 79);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(151, 41);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "Export to R/C Building 2009";
			this.Button1.UseVisualStyleBackColor = true;
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(231, 55);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(57, 13);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Elevation: ";
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(25, 55);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(80, 13);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Level to export:";
			this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox1.FormattingEnabled = true;
			this.ComboBox1.Location = new System.Drawing.Point(111, 52);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new System.Drawing.Size(120, 21);
			this.ComboBox1.TabIndex = 4;
			this.RichTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RichTextBox1.Location = new System.Drawing.Point(12, 299);
			this.RichTextBox1.Name = "RichTextBox1";
			this.RichTextBox1.Size = new System.Drawing.Size(347, 98);
			this.RichTextBox1.TabIndex = 0;
			this.RichTextBox1.Text = "";
			this.Button2.Location = new System.Drawing.Point(123, 486);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(133, 25);
			this.Button2.TabIndex = 2;
			this.Button2.Text = "Exit Link";
			this.Button2.UseVisualStyleBackColor = true;
			this.ProgressBar1.Location = new System.Drawing.Point(240, 426);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(133, 18);
			this.ProgressBar1.TabIndex = 3;
			this.ProgressBar1.Visible = false;
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(12, 426);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(39, 13);
			this.Label4.TabIndex = 4;
			this.Label4.Text = "Label4";
			this.GroupBox2.Controls.Add(this.Button5);
			this.GroupBox2.Controls.Add(this.Button4);
			this.GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GroupBox2.Location = new System.Drawing.Point(11, 9);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(347, 142);
			this.GroupBox2.TabIndex = 3;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Import ";
			this.Button5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Button5.Image = (System.Drawing.Image)resources.GetObject("Button5.Image");
			this.Button5.Location = new System.Drawing.Point(183, 15);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(151, 121);
			this.Button5.TabIndex = 5;
			this.Button5.Text = "Import R/C Building  2009 model";
			this.Button5.TextAlign = ContentAlignment.BottomCenter;
			this.Button5.TextImageRelation = TextImageRelation.ImageAboveText;
			this.Button5.UseVisualStyleBackColor = true;
			this.Button4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Button4.Image = (System.Drawing.Image)resources.GetObject("Button4.Image");
			this.Button4.Location = new System.Drawing.Point(18, 15);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(152, 121);
			this.Button4.TabIndex = 4;
			this.Button4.Text = "Import SLABS 2009 model";
			this.Button4.TextImageRelation = TextImageRelation.ImageAboveText;
			this.Button4.UseVisualStyleBackColor = true;
			this.GroupBox3.Controls.Add(this.Button7);
			this.GroupBox3.Controls.Add(this.Button6);
			this.GroupBox3.Controls.Add(this.CheckBox10);
			this.GroupBox3.Controls.Add(this.CheckBox9);
			this.GroupBox3.Controls.Add(this.CheckBox8);
			this.GroupBox3.Controls.Add(this.CheckBox7);
			this.GroupBox3.Controls.Add(this.CheckBox6);
			this.GroupBox3.Controls.Add(this.CheckBox5);
			this.GroupBox3.Controls.Add(this.CheckBox4);
			this.GroupBox3.Controls.Add(this.CheckBox3);
			this.GroupBox3.Controls.Add(this.CheckBox2);
			this.GroupBox3.Controls.Add(this.CheckBox1);
			this.GroupBox3.Location = new System.Drawing.Point(14, 9);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(344, 96);
			this.GroupBox3.TabIndex = 5;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "Read REVIT Model";
			this.GroupBox3.Visible = false;
			this.Button7.Location = new System.Drawing.Point(263, 59);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(75, 23);
			this.Button7.TabIndex = 6;
			this.Button7.Text = "Read Model";
			this.Button7.UseVisualStyleBackColor = true;
			this.Button6.Image = (System.Drawing.Image)resources.GetObject("Button6.Image");
			this.Button6.Location = new System.Drawing.Point(304, 15);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(34, 31);
			this.Button6.TabIndex = 10;
			this.Button6.UseVisualStyleBackColor = true;
			this.CheckBox10.AutoSize = true;
			this.CheckBox10.Enabled = false;
			this.CheckBox10.Location = new System.Drawing.Point(232, 19);
			this.CheckBox10.Name = "CheckBox10";
			this.CheckBox10.Size = new System.Drawing.Size(70, 17);
			this.CheckBox10.TabIndex = 9;
			this.CheckBox10.Text = "Pointload";
			this.CheckBox10.UseVisualStyleBackColor = true;
			this.CheckBox9.AutoSize = true;
			this.CheckBox9.Enabled = false;
			this.CheckBox9.Location = new System.Drawing.Point(163, 65);
			this.CheckBox9.Name = "CheckBox9";
			this.CheckBox9.Size = new System.Drawing.Size(66, 17);
			this.CheckBox9.TabIndex = 8;
			this.CheckBox9.Text = "Lineload";
			this.CheckBox9.UseVisualStyleBackColor = true;
			this.CheckBox8.AutoSize = true;
			this.CheckBox8.Enabled = false;
			this.CheckBox8.Location = new System.Drawing.Point(163, 42);
			this.CheckBox8.Name = "CheckBox8";
			this.CheckBox8.Size = new System.Drawing.Size(67, 17);
			this.CheckBox8.TabIndex = 7;
			this.CheckBox8.Text = "Pressure";
			this.CheckBox8.UseVisualStyleBackColor = true;
			this.CheckBox7.AutoSize = true;
			this.CheckBox7.Enabled = false;
			this.CheckBox7.Location = new System.Drawing.Point(163, 19);
			this.CheckBox7.Name = "CheckBox7";
			this.CheckBox7.Size = new System.Drawing.Size(63, 17);
			this.CheckBox7.TabIndex = 6;
			this.CheckBox7.Text = "Material";
			this.CheckBox7.UseVisualStyleBackColor = true;
			this.CheckBox6.AutoSize = true;
			this.CheckBox6.Enabled = false;
			this.CheckBox6.Location = new System.Drawing.Point(96, 65);
			this.CheckBox6.Name = "CheckBox6";
			this.CheckBox6.Size = new System.Drawing.Size(62, 17);
			this.CheckBox6.TabIndex = 5;
			this.CheckBox6.Text = "Bracing";
			this.CheckBox6.UseVisualStyleBackColor = true;
			this.CheckBox5.AutoSize = true;
			this.CheckBox5.Checked = true;
			this.CheckBox5.CheckState = CheckState.Checked;
			this.CheckBox5.Location = new System.Drawing.Point(96, 42);
			this.CheckBox5.Name = "CheckBox5";
			this.CheckBox5.Size = new System.Drawing.Size(53, 17);
			this.CheckBox5.TabIndex = 4;
			this.CheckBox5.Text = "Beam";
			this.CheckBox5.UseVisualStyleBackColor = true;
			this.CheckBox4.AutoSize = true;
			this.CheckBox4.Enabled = false;
			this.CheckBox4.Location = new System.Drawing.Point(96, 19);
			this.CheckBox4.Name = "CheckBox4";
			this.CheckBox4.Size = new System.Drawing.Size(61, 17);
			this.CheckBox4.TabIndex = 3;
			this.CheckBox4.Text = "Footing";
			this.CheckBox4.UseVisualStyleBackColor = true;
			this.CheckBox3.AutoSize = true;
			this.CheckBox3.Checked = true;
			this.CheckBox3.CheckState = CheckState.Checked;
			this.CheckBox3.Location = new System.Drawing.Point(22, 65);
			this.CheckBox3.Name = "CheckBox3";
			this.CheckBox3.Size = new System.Drawing.Size(47, 17);
			this.CheckBox3.TabIndex = 2;
			this.CheckBox3.Text = "Wall";
			this.CheckBox3.UseVisualStyleBackColor = true;
			this.CheckBox2.AutoSize = true;
			this.CheckBox2.Checked = true;
			this.CheckBox2.CheckState = CheckState.Checked;
			this.CheckBox2.Location = new System.Drawing.Point(22, 42);
			this.CheckBox2.Name = "CheckBox2";
			this.CheckBox2.Size = new System.Drawing.Size(61, 17);
			this.CheckBox2.TabIndex = 1;
			this.CheckBox2.Text = "Column";
			this.CheckBox2.UseVisualStyleBackColor = true;
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.Checked = true;
			this.CheckBox1.CheckState = CheckState.Checked;
			this.CheckBox1.Location = new System.Drawing.Point(22, 19);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.Size = new System.Drawing.Size(49, 17);
			this.CheckBox1.TabIndex = 0;
			this.CheckBox1.Text = "Floor";
			this.CheckBox1.UseVisualStyleBackColor = true;
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
			this.Button9.Location = new System.Drawing.Point(12, 401);
			this.Button9.Name = "Button9";
			this.Button9.Size = new System.Drawing.Size(85, 22);
			this.Button9.TabIndex = 6;
			this.Button9.Text = "Error Report";
			this.Button9.UseVisualStyleBackColor = true;
			this.Button9.Visible = false;
			this.Button10.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			this.Button10.FlatAppearance.BorderSize = 0;
			this.Button10.FlatStyle = FlatStyle.Flat;
			this.Button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			this.Button10.Location = new System.Drawing.Point(292, 401);
			this.Button10.Name = "Button10";
			this.Button10.Size = new System.Drawing.Size(66, 22);
			this.Button10.TabIndex = 7;
			this.Button10.Text = "web page";
			this.Button10.UseVisualStyleBackColor = true;
			this.CheckBox11.AutoSize = true;
			this.CheckBox11.Location = new System.Drawing.Point(13, 460);
			this.CheckBox11.Name = "CheckBox11";
			this.CheckBox11.Size = new System.Drawing.Size(78, 17);
			this.CheckBox11.TabIndex = 8;
			this.CheckBox11.Text = "PanelsPlus";
			this.CheckBox11.UseVisualStyleBackColor = true;
			this.CheckBox11.Visible = false;
			this.Button11.Location = new System.Drawing.Point(97, 457);
			this.Button11.Name = "Button11";
			this.Button11.Size = new System.Drawing.Size(126, 23);
			this.Button11.TabIndex = 9;
			this.Button11.Text = "Export to PanelsPlus";
			this.Button11.UseVisualStyleBackColor = true;
			this.Button11.Visible = false;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(378, 526);
			this.Controls.Add(this.Button11);
			this.Controls.Add(this.CheckBox11);
			this.Controls.Add(this.Button10);
			this.Controls.Add(this.Button9);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.RichTextBox1);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.GroupBox3);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ModelInformation";
			this.Text = "BRANORIO-REVIT Software Link ";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual GroupBox GroupBox1 { get; set; }

		/// <summary>
		/// Setting this property moves the Button1_Click handler from the old button to the new
		/// one, so replacing the control never leaves the handler on both buttons.
		/// </summary>
		internal virtual Button Button1
		{
			get
			{
				return this._Button1;
			}
			// Synchronized locks the form instance while the handler is swapped, so two concurrent
			// assignments cannot interleave the detach and attach steps.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A fresh delegate can still detach the old one, because delegates with the same
				// target and method compare equal.
				EventHandler handler = new EventHandler(this.Button1_Click);
				if (this._Button1 != null)
				{
					this._Button1.Click -= handler;
				}
				this._Button1 = value;
				if (this._Button1 != null)
				{
					this._Button1.Click += handler;
				}
			}
		}

		internal virtual Button Button2
		{
			get
			{
				return this._Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button2_Click);
				if (this._Button2 != null)
				{
					this._Button2.Click -= handler;
				}
				this._Button2 = value;
				if (this._Button2 != null)
				{
					this._Button2.Click += handler;
				}
			}
		}

		internal virtual RichTextBox RichTextBox1 { get; set; }

		internal virtual ProgressBar ProgressBar1 { get; set; }

		/// <summary>
		/// Wires ComboBox1_SelectedIndexChanged in the same detach-then-attach way, so level
		/// selection updates the labels and export buttons.
		/// </summary>
		internal virtual ComboBox ComboBox1
		{
			get
			{
				return this._ComboBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.ComboBox1_SelectedIndexChanged);
				if (this._ComboBox1 != null)
				{
					this._ComboBox1.SelectedIndexChanged -= handler;
				}
				this._ComboBox1 = value;
				if (this._ComboBox1 != null)
				{
					this._ComboBox1.SelectedIndexChanged += handler;
				}
			}
		}

		internal virtual Label Label1 { get; set; }

		internal virtual Button Button3
		{
			get
			{
				return this._Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button3_Click);
				if (this._Button3 != null)
				{
					this._Button3.Click -= handler;
				}
				this._Button3 = value;
				if (this._Button3 != null)
				{
					this._Button3.Click += handler;
				}
			}
		}

		internal virtual Label Label2 { get; set; }

		internal virtual Label Label3 { get; set; }

		internal virtual SaveFileDialog SaveFileDialog1 { get; set; }

		internal virtual Label Label4 { get; set; }

		internal virtual GroupBox GroupBox2 { get; set; }

		internal virtual Button Button5
		{
			get
			{
				return this._Button5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button5_Click);
				if (this._Button5 != null)
				{
					this._Button5.Click -= handler;
				}
				this._Button5 = value;
				if (this._Button5 != null)
				{
					this._Button5.Click += handler;
				}
			}
		}

		internal virtual Button Button4
		{
			get
			{
				return this._Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button4_Click);
				if (this._Button4 != null)
				{
					this._Button4.Click -= handler;
				}
				this._Button4 = value;
				if (this._Button4 != null)
				{
					this._Button4.Click += handler;
				}
			}
		}

		internal virtual GroupBox GroupBox3 { get; set; }

		internal virtual OpenFileDialog OpenFileDialog1 { get; set; }

		internal virtual CheckBox CheckBox7 { get; set; }

		internal virtual CheckBox CheckBox6 { get; set; }

		internal virtual CheckBox CheckBox5 { get; set; }

		internal virtual CheckBox CheckBox4 { get; set; }

		internal virtual CheckBox CheckBox3 { get; set; }

		internal virtual CheckBox CheckBox2 { get; set; }

		internal virtual CheckBox CheckBox1 { get; set; }

		internal virtual CheckBox CheckBox8 { get; set; }

		internal virtual CheckBox CheckBox10 { get; set; }

		internal virtual CheckBox CheckBox9 { get; set; }

		internal virtual Button Button6 { get; set; }

		internal virtual Button Button7
		{
			get
			{
				return this._Button7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button7_Click);
				if (this._Button7 != null)
				{
					this._Button7.Click -= handler;
				}
				this._Button7 = value;
				if (this._Button7 != null)
				{
					this._Button7.Click += handler;
				}
			}
		}

		internal virtual Button Button8
		{
			get
			{
				return this._Button8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button8_Click);
				if (this._Button8 != null)
				{
					this._Button8.Click -= handler;
				}
				this._Button8 = value;
				if (this._Button8 != null)
				{
					this._Button8.Click += handler;
				}
			}
		}

		/// <summary>
		/// The error report handler is attached here; the button itself stays hidden until a read
		/// reports errors.
		/// </summary>
		internal virtual Button Button9
		{
			get
			{
				return this._Button9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button9_Click);
				if (this._Button9 != null)
				{
					this._Button9.Click -= handler;
				}
				this._Button9 = value;
				if (this._Button9 != null)
				{
					this._Button9.Click += handler;
				}
			}
		}

		internal virtual Button Button10
		{
			get
			{
				return this._Button10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button10_Click_3);
				if (this._Button10 != null)
				{
					this._Button10.Click -= handler;
				}
				this._Button10 = value;
				if (this._Button10 != null)
				{
					this._Button10.Click += handler;
				}
			}
		}

		/// <summary>
		/// Attaches CheckBox11_CheckedChanged, which switches the export controls between the
		/// PanelsPlus button and the other two exports.
		/// </summary>
		internal virtual CheckBox CheckBox11
		{
			get
			{
				return this._CheckBox11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.CheckBox11_CheckedChanged);
				if (this._CheckBox11 != null)
				{
					this._CheckBox11.CheckedChanged -= handler;
				}
				this._CheckBox11 = value;
				if (this._CheckBox11 != null)
				{
					this._CheckBox11.CheckedChanged += handler;
				}
			}
		}

		internal virtual Button Button11
		{
			get
			{
				return this._Button11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Button11_Click);
				if (this._Button11 != null)
				{
					this._Button11.Click -= handler;
				}
				this._Button11 = value;
				if (this._Button11 != null)
				{
					this._Button11.Click += handler;
				}
			}
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			// Shared extracted model data is cleared before closing so a later session starts
			// empty.
			Module_ModelSettings.ClearExtractedModelInfo();
			this.Close();
		}

		private void ModelInformation_Disposed(object sender, EventArgs e)
		{
			// Hides the error report button on the form in Module_Declaration.Form1 once this
			// window is gone.
			Module_Declaration.Form1.Button9.Visible = false;
		}

		private void ModelInformation_Load(object sender, EventArgs e)
		{
			System.Windows.Forms.Form controlForm = this;
			// CentreingForm takes the form by ref, so it is passed through a local variable.
			Module_ModelSettings.CentreingForm(ref controlForm);
			this.RichTextBox1.Text = "";
			this.Label2.Visible = false;
			this.Label3.Visible = false;
			this.Label4.Text = "";
			ProgressBar1.Value = 0;
			this.ProgressBar1.Visible = false;
			// Resets extracted model data and the level list to the single " All levels" entry,
			// disabled until a read fills real levels.
			Module_ModelSettings.ClearExtractedModelInfo();
			Module_Declaration.Form1.ComboBox1.Items.Clear();
			Module_Declaration.Form1.ComboBox1.Items.Add(" All levels");
			Module_Declaration.Form1.ComboBox1.SelectedIndex = 0;
			Module_Declaration.Form1.ComboBox1.Enabled = false;
			this.Button1.Visible = true;
			this.Button3.Visible = true;
			this.Button1.Enabled = false;
			this.Button3.Enabled = false;
			this.Button9.Visible = false;
			this.Button11.Visible = false;
			// Enabling follows the same rule as CheckBox11_CheckedChanged: when checked, only the
			// PanelsPlus export is offered; otherwise both other exports and the level list are
			// enabled.
			if (this.CheckBox11.Checked)
			{
				this.Button11.Visible = true;
				this.Button1.Enabled = false;
				this.Button3.Enabled = false;
				this.ComboBox1.Enabled = false;
			}
			else
			{
				this.Button11.Visible = false;
				this.Button1.Enabled = true;
				this.Button3.Enabled = true;
				this.ComboBox1.Enabled = true;
			}
			Module_ModelSettings.CheckRoundColumnFamilyTypeExistorNot();
		}

		/// <summary>
		/// Writes geometry text for one selected element into RichTextBox1. Only Wall, Slab, Column
		/// and Brace have cases; other types leave the box unchanged.
		/// </summary>
		private void ShowSelectedElementInfo_InListbox(Module_Declaration.Enum_StructureType st, Element elem)
		{
			string wallGeometry;
			string slabGeometry;
			string columnGeometry;
			string braceGeometry;
			switch (st)
			{
				case Module_Declaration.Enum_StructureType.Wall:
					this.RichTextBox1.Text += "Category Name: " + elem.Category.Name.ToString();
					this.RichTextBox1.Text += "Level: " + elem.Level.Name;
					this.RichTextBox1.Text += "Elevation : " + elem.Level.Elevation.ToString("0.000");
					this.RichTextBox1.Text += "ID: " + elem.Id.ToString();
					wallGeometry = "";
					// ListGeometry fills the string through ref; the result replaces the box text
					// set above.
					Module_Utility.RvtUtils.ListGeometry(Command.rvtApp.Application, elem, ref wallGeometry);
					this.RichTextBox1.Text = wallGeometry;
					return;

				case Module_Declaration.Enum_StructureType.Slab:
					slabGeometry = "";
					Module_Utility.RvtUtils.ListGeometry(Command.rvtApp.Application, elem, ref slabGeometry);
					this.RichTextBox1.Text = slabGeometry;
					return;

				case Module_Declaration.Enum_StructureType.Column:
					columnGeometry = "";
					Module_Utility.RvtUtils.ListGeometry(Command.rvtApp.Application, elem, ref columnGeometry);
					this.RichTextBox1.Text = columnGeometry;
					return;

				case Module_Declaration.Enum_StructureType.Brace:
					braceGeometry = "";
					Module_Utility.RvtUtils.ListGeometry(Command.rvtApp.Application, elem, ref braceGeometry);
					this.RichTextBox1.Text = braceGeometry;
					return;
			}
		}

		/// <summary>
		/// SHOW_FORM_TYPE picks the mode: 0 lists geometry of the elements selected in Revit, and 1
		/// reads the whole model and prints element and error counts.
		/// </summary>
		public void GetRevitModelElements()
		{
			// Declared outside the loop, so an element that matches no test keeps the type found
			// for the previous element, or the enum default for the first one.
			Module_Declaration.Enum_StructureType structureType = default(Module_Declaration.Enum_StructureType);
			if (Module_Declaration.SHOW_FORM_TYPE == 0)
			{
				ElementSet selectedElements = Command.rvtDoc.Selection.Elements;
				foreach (Element element in selectedElements)
				{
					if (element is Wall)
					{
						structureType = Module_Declaration.Enum_StructureType.Wall;
					}
					if (element is Floor)
					{
						structureType = Module_Declaration.Enum_StructureType.Slab;
					}
					if (element is LineLoad)
					{
						structureType = Module_Declaration.Enum_StructureType.Lineload;
					}
					// Family instances are tested after the wall, floor and line load checks, and
					// a later match overwrites an earlier one.
					FamilyInstance instance = element as FamilyInstance;
					if (instance != null)
					{
						if (instance.StructuralType == StructuralType.Beam)
						{
							structureType = Module_Declaration.Enum_StructureType.Beam;
						}
						if (instance.StructuralType == StructuralType.Column)
						{
							structureType = Module_Declaration.Enum_StructureType.Column;
						}
						if (instance.StructuralType == StructuralType.Brace)
						{
							structureType = Module_Declaration.Enum_StructureType.Brace;
						}
					}
					this.ShowSelectedElementInfo_InListbox(structureType, element);
				}
			}
			if (Module_Declaration.SHOW_FORM_TYPE == 1)
			{
				Stopwatch stopwatch = new Stopwatch();
				stopwatch.Start();
				// ReadElements fills the NSLAB, NCOL and other counters and the error counts that
				// are printed below.
				Module_ReadElements.ReadElements();
				this.RichTextBox1.Text += "Elements imported:\r\n";
				this.RichTextBox1.Text += "  Slab numbers: " + Module_Declaration.NSLAB.ToString() + "\r\n";
				this.RichTextBox1.Text += "  Column numbers: " + Module_Declaration.NCOL.ToString() + "\r\n";
				this.RichTextBox1.Text += "  Beam numbers: " + Module_Declaration.NBEAM.ToString() + "\r\n";
				this.RichTextBox1.Text += "  Wall numbers: " + Module_Declaration.NWALL.ToString() + "\r\n";
				this.RichTextBox1.Text += "  Lineload numbers: " + Module_Declaration.NLINELOAD.ToString() + "\r\n";
				this.RichTextBox1.Text += "  Pointload numbers: " + Module_Declaration.NPOINTLOAD.ToString() + "\r\n";
				this.RichTextBox1.Text += "  Areaload numbers: " + Module_Declaration.NAREALOAD.ToString() + "\r\n";
				// The report button is shown again only when the read recorded at least one error
				// or warning.
				Module_Declaration.Form1.Button9.Visible = false;
				if (Module_Declaration.NError_Total > 0)
				{
					this.RichTextBox1.Text += "\r\n";
					this.RichTextBox1.Text += "\r\n";
					// Error details go to the RichTextBox of Module_Declaration.Form1, and each
					// category line appears only when its count is above zero.
					RichTextBox report = Module_Declaration.Form1.RichTextBox1;
					report.Text += "Errors(and Warnings) during import:\r\n";
					if (Module_Declaration.Nerror_Slab > 0)
					{
						report.Text += "  Slab: " + Module_Declaration.Nerror_Slab.ToString() + "\r\n";
					}
					if (Module_Declaration.Nerror_Column > 0)
					{
						report.Text += "  Column: " + Module_Declaration.Nerror_Column.ToString() + "\r\n";
					}
					if (Module_Declaration.Nerror_Beam > 0)
					{
						report.Text += "  Beam: " + Module_Declaration.Nerror_Beam.ToString() + "\r\n";
					}
					if (Module_Declaration.Nerror_Wall > 0)
					{
						report.Text += "  Wall: " + Module_Declaration.Nerror_Wall.ToString() + "\r\n";
					}
					if (Module_Declaration.Nerror_Lineload > 0)
					{
						report.Text += "  Lineload: " + Module_Declaration.Nerror_Lineload.ToString() + "\r\n";
					}
					if (Module_Declaration.Nerror_Pointload > 0)
					{
						report.Text += "  Pointload: " + Module_Declaration.Nerror_Pointload.ToString() + "\r\n";
					}
					if (Module_Declaration.Nerror_Areaload > 0)
					{
						report.Text += "  Areaload: " + Module_Declaration.Nerror_Areaload.ToString() + "\r\n";
					}
					Module_Declaration.Form1.Button9.Visible = true;
				}
				stopwatch.Stop();
				this.RichTextBox1.Text += "\r\n";
				// Milliseconds are divided by 1000 as a double, so 2345 ms prints as "2.345s".
				double seconds = stopwatch.ElapsedMilliseconds / 1000d;
				this.RichTextBox1.Text += "----Time: " + seconds.ToString() + "s";
				// Repaints the form so the appended text shows at once.
				this.Refresh();
			}
		}

		private void ModelInformation_Paint(object sender, PaintEventArgs e)
		{
		}

		private void ModelInformation_Shown(object sender, EventArgs e)
		{
		}

		private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 enables only Button1, and any later index enables only Button3, so each
			// export is offered for one kind of level choice.
			if (this.ComboBox1.SelectedIndex > 0)
			{
				this.Button1.Enabled = false;
				this.Button3.Enabled = true;
			}
			else
			{
				this.Button1.Enabled = true;
				this.Button3.Enabled = false;
			}
			string selectedLevel = this.ComboBox1.SelectedItem.ToString();
			this.Label2.Visible = false;
			this.Label3.Visible = false;
			int levelCount = Module_Declaration.NLEVEL;
			// LEVELS is 1-based up to NLEVEL. LTrim removes leading spaces from the item text
			// before matching, and if two levels share a name, the last match sets
			// SELECTED_LEVELINDEX.
			for (int levelIndex = 1; levelIndex <= levelCount; levelIndex++)
			{
				if (Module_Declaration.LEVELS[levelIndex].Name == Strings.LTrim(selectedLevel))
				{
					this.Label2.Visible = true;
					this.Label3.Visible = true;
					// "#.000" keeps three decimals and drops a zero integer part: 3.5 shows "3.500
					// m" and 0 shows ".000 m".
					this.Label3.Text = Module_Declaration.LEVELS[levelIndex].Elevation.ToString("#.000") + " m";
					Module_Declaration.SELECTED_LEVELINDEX = levelIndex;
				}
			}
		}

		/// <summary>
		/// Asks for an .slb path and passes it to Module_SLABS4.Export2SLABS; iResult is not
		/// checked afterwards.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			int iResult = 0;
			this.SaveFileDialog1.InitialDirectory = Module_Declaration.DATA_DIR;
			this.SaveFileDialog1.Filter = "SLABS 4 data files (*.slb)|*.slb";
			this.SaveFileDialog1.FilterIndex = 1;
			if (Module_Declaration.FILE_NAME == "")
			{
				this.SaveFileDialog1.FileName = "file.slb";
			}
			else
			{
				// Swaps the extension in the shared FILE_NAME, so "model.rcb" becomes "model.slb"
				// (the dot at index 5 is kept by Remove(6)), and later dialogs start from the new
				// name.
				int dotIndex = Module_Declaration.FILE_NAME.LastIndexOf(".");
				Module_Declaration.FILE_NAME = Module_Declaration.FILE_NAME.Remove(dotIndex + 1) + "slb";
				this.SaveFileDialog1.FileName = Module_Declaration.FILE_NAME;
			}
			if (this.SaveFileDialog1.ShowDialog() != DialogResult.Cancel)
			{
				string file = this.SaveFileDialog1.FileName;

				Module_SLABS4.Export2SLABS(file, ref iResult);
			}
		}

		/// <summary>
		/// Same flow as Button3_Click but for .rcb; it hands the path to
		/// Module_RCBuilding.Export2RCBuilding2009.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			int iResult = 0;
			this.SaveFileDialog1.InitialDirectory = Module_Declaration.DATA_DIR;
			this.SaveFileDialog1.Filter = "R/C Building 2009 data files (*.rcb)|*.rcb";
			this.SaveFileDialog1.FilterIndex = 1;
			if (Module_Declaration.FILE_NAME == "")
			{
				this.SaveFileDialog1.FileName = "file.rcb";
			}
			else
			{
				int dotIndex = Module_Declaration.FILE_NAME.LastIndexOf(".");
				Module_Declaration.FILE_NAME = Module_Declaration.FILE_NAME.Remove(dotIndex + 1) + "rcb";
				this.SaveFileDialog1.FileName = Module_Declaration.FILE_NAME;
			}
			if (this.SaveFileDialog1.ShowDialog() != DialogResult.Cancel)
			{
				string file = this.SaveFileDialog1.FileName;

				Module_RCBuilding.Export2RCBuilding2009(file, ref iResult);
			}
		}

		private void Button4_Click(object sender, EventArgs e)
		{

			// Import is refused while a model read is still held; unlike Button5_Click, open Revit
			// models are not checked here.
			if (Module_ModelSettings.isAnymodelSucceffulyRead())
			{
				MessageBox.Show("There is a model opened. Please manually close it first.", "Import Model", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				this.Refresh();
				this.OpenFileDialog1.InitialDirectory = Module_Declaration.DATA_DIR;
				this.OpenFileDialog1.FileName = Module_Declaration.FILE_NAME;
				this.OpenFileDialog1.Filter = "SLABS data files (*.slb)|*.slb|SLABS 4 data files (*.slb)|*.slb|All files (*.*)|*.*";
				// Reuses the last filter index chosen in either import dialog.
				this.OpenFileDialog1.FilterIndex = this.OpenFilterIndex;

				if (this.OpenFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
				{
					string fileName = this.OpenFileDialog1.FileName;
					this.OpenFilterIndex = this.OpenFileDialog1.FilterIndex;
					int iResult = 0;

					Module_SLABS4.ImportSlab4Datafile(fileName, ref iResult);

					// A nonzero iResult from the reader skips element creation.
					if (iResult == 0)
					{
						Module_SLABS4.CreateElements_fromSLABS4();
					}
					Module_Declaration.Form1.Button9.Visible = false;
				}
			}
		}

		private void Button5_Click(object sender, EventArgs e)
		{
			int modelOpen;
			// Import is refused if a model has already been read or a Revit model is reported
			// open.
			if (!Module_ModelSettings.isAnymodelSucceffulyRead() && !Module_ModelSettings.isAnyREVITModelsOpened())
			{
				modelOpen = 0;
			}
			else
			{
				modelOpen = 1;
			}
			if (modelOpen != 0)
			{
				MessageBox.Show("There is a model opened. Please manually close it first.", "Import Model", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				Module_Declaration.Form1.Refresh();
				this.Refresh();

				this.OpenFileDialog1.InitialDirectory = Module_Declaration.DATA_DIR;
				this.OpenFileDialog1.FileName = Module_Declaration.FILE_NAME;

				this.OpenFileDialog1.Filter = "R/C Building 2009 data files (*.rcb)|*.rcb|R/C Building data files (*.dat)|*.dat";
				// The filter is reset to 1 before showing, and the index the user leaves selected
				// then decides which reader runs.
				this.OpenFileDialog1.FilterIndex = 1;
				if (this.OpenFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
				{
					string fileName = this.OpenFileDialog1.FileName;
					this.OpenFilterIndex = this.OpenFileDialog1.FilterIndex;
					int iResult = 0;
					// All element creation runs inside one Revit transaction, so the document can
					// only be changed while it is started.
					Transaction trans = new Transaction(Command.rvtDoc.Document, "BuildingTransactionBug");
					trans.Start();
					bool rolledBack = false;
					try
					{
						// Filter 1 selects the .rcb reader and filter 2 the .dat reader.
						if (this.OpenFilterIndex == 1)
						{
							Module_RCBuilding.ImportRCBuildingDataFile_2009(fileName, ref iResult);
						}
						if (this.OpenFilterIndex == 2)
						{
							Module_RCBuilding.ImportRCBuildingDataFile(fileName, ref iResult);
						}
						if (iResult == 0)
						{
							Module_RCBuilding.CreateElements_fromRCBuilding();
						}
					}
					catch (Exception)
					{
						// Any exception rolls back every element made so far and is not shown to
						// the user. A nonzero iResult skips creation, but the transaction is still
						// committed.
						trans.RollBack();
						rolledBack = true;
					}
					if (!rolledBack)
					{
						trans.Commit();
					}

					Module_Declaration.Form1.Button9.Visible = false;
				}
			}
		}

		private void Button7_Click(object sender, EventArgs e)
		{
			Module_RCBuilding.REVITModelInformation(Module_Declaration.ExportImportType.RCBuilding);
		}

		/// <summary>
		/// Clears the level list back to " All levels" and disables Button1 on Form1 before reading
		/// the model again.
		/// </summary>
		private void Button8_Click(object sender, EventArgs e)
		{
			this.ComboBox1.Items.Clear();
			Module_Declaration.Form1.ComboBox1.Items.Add(" All levels");
			Module_Declaration.Form1.ComboBox1.SelectedIndex = 0;

			Module_Declaration.Form1.Button9.Visible = false;

			Module_Declaration.Form1.Button1.Enabled = false;

			Module_RCBuilding.REVITModelInformation(Module_Declaration.ExportImportType.RCBuilding);
		}

		/// <summary>
		/// Writes the error list to a temporary text file, opens it with OpenTextFile and then
		/// deletes it.
		/// </summary>
		private void Button9_Click(object sender, EventArgs e)
		{
			if (Module_Declaration.NError_Total > 0)
			{
				string path = Path.GetTempFileName();
				using (StreamWriter writer = new StreamWriter(path))
				{
					writer.WriteLine("Errors(and Warnings) during reading Revit Model:");
					// The header lists five error types numbered from 1, and each matches
					// getErrorDescription at index j-1.
					for (int j = 1; j <= 5; j++)
					{
						writer.WriteLine("Error type " + j.ToString() + ": " + Module_Declaration.getErrorDescription(j - 1));
					}
					writer.WriteLine();
					int errorNumber = 0;
					int total = Module_Declaration.NError_Total;
					for (int entry = 1; entry <= total; entry++)
					{
						// Every entry but the last is compared with the next one. The last has no
						// successor, so it always ends a run and is always written.
						if (entry != Module_Declaration.NError_Total)
						{
							if (Module_Declaration.Errorlist[entry].elmentId != Module_Declaration.Errorlist[entry + 1].elmentId)
							{
								errorNumber++;
								writer.WriteLine(this.BuildErrorLine(errorNumber, entry, true));
							}
						}
						else if (Module_Declaration.NError_Total == 1)
						{
							errorNumber++;
							writer.WriteLine(this.BuildErrorLine(errorNumber, entry, false));
						}
						else
						{
							errorNumber++;
							writer.WriteLine(this.BuildErrorLine(errorNumber, entry, false));
						}
					}
				}
				Module_Utility.OpenTextFile(path);
				File.Delete(path);
			}
		}

		/// <summary>
		/// Builds one report line with running number, element type, element ID and a description
		/// number.
		/// </summary>
		private string BuildErrorLine(int number, int index, bool importedIsWarning)
		{
			string line = "";
			line = line + number.ToString() + ":   ";
			line = line + "Element type:" + Module_Declaration.Errorlist[index].elementtype.ToString() + "   ";
			line = line + "Element ID:" + Module_Declaration.Errorlist[index].elmentId.ToString() + "   ";
			bool imported = Module_Declaration.Errorlist[index].ErrorType.ToString().StartsWith("Imported");
			// The label is "Warning" when the imported test equals the flag. A non-last entry
			// (flag true) whose type name starts with "Imported" reads as a warning, and so does a
			// last entry (flag false) whose type name does not.
			string label = (imported == importedIsWarning) ? "Warning Description:" : "Error Description:";
			// Enum value plus one, so value 0 prints "1", matching "Error type 1" in the header.
			int errorNumber = (int)Module_Declaration.Errorlist[index].ErrorType + 1;
			return line + label + errorNumber.ToString();
		}

		private void Button10_Click_3(object sender, EventArgs e)
		{
			// Opens the page with the shell's default handler for the address.
			Process.Start("http://www.revitlink.example/RevitLink/RevitLink2009.html");
		}

		private void Button11_Click(object sender, EventArgs e)
		{
			int iResult = 0;
			this.SaveFileDialog1.InitialDirectory = Module_Declaration.DATA_DIR;
			this.SaveFileDialog1.Filter = "PanelsPlus data files (*.dat)|*.dat";
			this.SaveFileDialog1.FilterIndex = 1;
			this.SaveFileDialog1.FileName = "file.dat";
			if (this.SaveFileDialog1.ShowDialog() != DialogResult.Cancel)
			{
				// PanelsPlus data is set up first and then saved to the chosen path; the result
				// code is not checked.
				Module_PanelsPlus.Set_up_PanelsPlus();
				Module_PanelsPlus.file_save_PanelsPlus(this.SaveFileDialog1.FileName, ref iResult);
			}
		}

		/// <summary>
		/// Swaps between the PanelsPlus export and the other exports; ModelInformation_Load applies
		/// the same rule when the window opens.
		/// </summary>
		private void CheckBox11_CheckedChanged(object sender, EventArgs e)
		{
			if (this.CheckBox11.Checked)
			{
				this.Button11.Visible = true;
				this.Button1.Enabled = false;
				this.Button3.Enabled = false;
				this.ComboBox1.Enabled = false;
			}
			else
			{
				this.Button11.Visible = false;
				this.Button1.Enabled = true;
				this.Button3.Enabled = true;
				this.ComboBox1.Enabled = true;
			}
		}
	}
}
