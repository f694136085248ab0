/*
 * Lets the user pick one archived target: the subfolder names under Static.opt_bck_DatalogPath
 * fill a single-column grid, and the chosen name goes into Static.targetArchiveSelected. Each
 * showing clears that value and reloads the grid. Double-click or the buttons then copy the
 * selected row's name, or an empty string when there isn't exactly one selected row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ReportUtility {
	public partial class ArchiveTarget : DevExpress.XtraEditors.XtraForm {
		public ArchiveTarget() {
			InitializeComponent();
		}

		#region Funzionalità Form
		private void ArchiveTarget_Shown(object sender, EventArgs e) {
			Static.targetArchiveSelected = "";
			LoadGridArchiveTarget();
		}

		/// <summary>
		/// Folders are sorted by full path and then shown by the name after the last slash or
		/// backslash. A missing archive path leaves the grid as it was.
		/// </summary>
		private void LoadGridArchiveTarget() {
			var i = -1;
			string strTarget = "";
			var path = Static.opt_bck_DatalogPath;

			if (Directory.Exists(path)) {
				List<string> subDirectoryList = Directory.GetDirectories(path).ToList();
				subDirectoryList.Sort();

				dGV_ArchiveTarget.Rows.Clear();
				for (int x = 0; x < subDirectoryList.Count; x++) {
					strTarget = subDirectoryList[x];
					i = strTarget.LastIndexOfAny(new[] { '\\', '/' });
					if (i >= 0) {
						strTarget = strTarget.Substring(i + 1, strTarget.Length - i - 1);
						dGV_ArchiveTarget.Rows.Add(new object[] { strTarget });
					}
				}
			}
		}

		/// <summary>
		/// Setting DialogResult closes the form when it is shown modally, so a double-click acts
		/// like OK.
		/// </summary>
		private void dGV_ArchiveTarget_DoubleClick(object sender, EventArgs e) {
			Static.targetArchiveSelected = SelezionaTarget();
			DialogResult = DialogResult.OK;
		}

		private void buttonOk_Click(object sender, EventArgs e) {
			Static.targetArchiveSelected = SelezionaTarget();
		}

		private void buttonCancel_Click(object sender, EventArgs e) {
			Static.targetArchiveSelected = SelezionaTarget();
		}
		#endregion Funzionalità Form

		#region Funzionalità Select
		private int getSelected() {
			var row = -1;

			if (dGV_ArchiveTarget.SelectedRows.Count == 1) {
				row = dGV_ArchiveTarget.SelectedRows[0].Index;
			}
			return row;
		}

		private string SelezionaTarget() {
			var riga = getSelected();

			if (riga >= 0) {
				return (string)dGV_ArchiveTarget.Rows[riga].Cells[0].Value;
			} else
				return "";
		}
		#endregion Funzionalità Select

		public void TranslateComponents() {
			buttonOk.Text = Static.getString("archive.ok");
			buttonCancel.Text = Static.getString("archive.canc");
		}
	}
}
