/*
 * A compact colour picker: a caption label fills the left, and a right-docked panel holds a square
 * swatch label and a "..." button. The swatch's BackColor is the only store of the chosen colour.
 * The Color property reads and writes it, and the button opens a ColorDialog seeded from it that
 * writes back only on OK.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ReportUtility
{
	public class ColorSelector : System.Windows.Forms.UserControl
	{
		#region instance data
		private IContainer components;
		private System.Windows.Forms.Label lbl_color_selection;
		private System.Windows.Forms.Button button_color_selection;
		private System.Windows.Forms.Label lbl_color_selected;
		private System.Windows.Forms.Panel panBack;

		/// <summary>
		/// Used only to seed the swatch in the constructor.
		/// </summary>
		private Color colorSelected = Color.Yellow;
		#endregion

		#region constructors
		public ColorSelector()
		{
			InitializeComponent();

			// Runs after InitializeComponent so yellow replaces the designer's pale swatch colour.
			lbl_color_selected.BackColor = colorSelected;
		}
		#endregion

		#region properties
		[Browsable(true)]
		public string TextToShow
		{
			get
			{
				// Backed by the caption label itself, with no separate field.
				return lbl_color_selection.Text;
			}
			set
			{
				lbl_color_selection.Text = value;
			}
		}

		[Browsable(true)]
		public Color Color
		{
			get
			{
				// The swatch's BackColor is the stored colour, so colorSelected is not kept in
				// step. Returned unnamed, so ColorTranslator.ToHtml gives "#RRGGBB" (Mono's
				// FromHtml names known colours, e.g. White, which the options then see as changed).
				return Color.FromArgb(lbl_color_selected.BackColor.ToArgb());
			}
			set
			{
				lbl_color_selected.BackColor = value;
			}
		}
		#endregion

		#region event handling
		private void button_color_selection_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ColorDialog theDialog = new ColorDialog();

			// Basic palette only; the custom-colour section cannot be expanded.
			theDialog.AllowFullOpen = false;
			theDialog.Color = lbl_color_selected.BackColor;

			// Cancelling leaves the swatch, and so Color, unchanged.
			if (theDialog.ShowDialog() == DialogResult.OK)
			{
				lbl_color_selected.BackColor = theDialog.Color;
			}
		}
		#endregion

		#region utility
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbl_color_selection = new System.Windows.Forms.Label();
			this.button_color_selection = new System.Windows.Forms.Button();
			this.lbl_color_selected = new System.Windows.Forms.Label();
			this.panBack = new System.Windows.Forms.Panel();
			this.panBack.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbl_color_selection
			// 
			this.lbl_color_selection.AutoEllipsis = true;
			this.lbl_color_selection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_color_selection.Location = new System.Drawing.Point(0, 0);
			this.lbl_color_selection.Margin = new System.Windows.Forms.Padding(0);
			this.lbl_color_selection.Name = "lbl_color_selection";
			this.lbl_color_selection.Size = new System.Drawing.Size(170, 20);
			this.lbl_color_selection.TabIndex = 0;
			this.lbl_color_selection.Text = "Color:";
			this.lbl_color_selection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// button_color_selection
			// 
			this.button_color_selection.Dock = System.Windows.Forms.DockStyle.Right;
			this.button_color_selection.Location = new System.Drawing.Point(20, 0);
			this.button_color_selection.Name = "button_color_selection";
			this.button_color_selection.Size = new System.Drawing.Size(30, 20);
			this.button_color_selection.TabIndex = 1;
			this.button_color_selection.Text = "...";
			this.button_color_selection.UseVisualStyleBackColor = true;
			this.button_color_selection.Click += new System.EventHandler(this.button_color_selection_Click);
			// 
			// lbl_color_selected
			// 
			this.lbl_color_selected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_color_selected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.lbl_color_selected.Location = new System.Drawing.Point(0, 0);
			this.lbl_color_selected.Margin = new System.Windows.Forms.Padding(0);
			this.lbl_color_selected.Name = "lbl_color_selected";
			this.lbl_color_selected.Size = new System.Drawing.Size(20, 20);
			this.lbl_color_selected.TabIndex = 2;
			// 
			// panBack
			// 
			this.panBack.Controls.Add(this.lbl_color_selected);
			this.panBack.Controls.Add(this.button_color_selection);
			this.panBack.Dock = System.Windows.Forms.DockStyle.Right;
			this.panBack.Location = new System.Drawing.Point(120, 0);
			this.panBack.Name = "panBack";
			this.panBack.Size = new System.Drawing.Size(50, 20);
			this.panBack.TabIndex = 3;
			// 
			// ColorSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panBack);
			this.Controls.Add(this.lbl_color_selection);
			this.Name = "ColorSelector";
			this.Size = new System.Drawing.Size(170, 20);
			this.panBack.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
