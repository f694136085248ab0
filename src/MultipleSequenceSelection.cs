using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ReportUtility {
	/// <summary>
	/// Choice of how to load a file split into parts: from the selected part on up to about
	/// 5,000,000 points (">>"), the selected part only (">"), or every part decimated ("|>").
	/// The caller fills Static.infoMultipleFile and Static.slistMultiple first.
	/// </summary>
	public partial class MultipleSequenceSelection : DevExpress.XtraEditors.XtraForm {
		public MultipleSequenceSelection() {
			InitializeComponent();
		}

		#region Funzionalità Form
		private void MultipleSequenceSelection_Shown(object sender, EventArgs e) {
			LoadGridParts();
			rB_MaxPoints.Checked = Static.multipleFileSelection == Static.MPS_SEL_MAX_POINTS;
			rB_OnlyOne.Checked = Static.multipleFileSelection == Static.MPS_SEL_ONLY_ONE;
			rB_All.Checked = Static.multipleFileSelection == Static.MPS_SEL_ALL_FILTERED;
			lbl_SeriesV.Text = Static.infoMultipleFile.numSeries.ToString("N0");
			lbl_PointsV.Text = Static.infoMultipleFile.numPointsEachSerie.ToString("N0");
			lbl_DimFileV.Text = Static.infoMultipleFile.dimFile.ToString("N0");
			lbl_DimTotV.Text = Static.infoMultipleFile.dimTotFiles.ToString("N0");
			AggiornaStima();
		}

		// The parts in the order the caller gives them; the row of Static.multipleFileSelected is selected.
		private void LoadGridParts() {
			List<string> parti;

			dGV_Parts.Rows.Clear();
			if (Static.slistMultiple.TryGetValue(Static.infoMultipleFile.nameHead, out parti)) {
				foreach (string p in parti)
					dGV_Parts.Rows.Add(new object[] { p });
			}
			if (dGV_Parts.Rows.Count > 0) {
				var riga = Math.Min(Math.Max(Static.multipleFileSelected, 0), dGV_Parts.Rows.Count - 1);
				dGV_Parts.CurrentCell = dGV_Parts.Rows[riga].Cells[0];
				dGV_Parts.Rows[riga].Selected = true;
			}
			buttonOk.Enabled = dGV_Parts.Rows.Count > 0;
		}

		private void Selezione_Changed(object sender, EventArgs e) {
			AggiornaStima();
		}

		private void dGV_Parts_DoubleClick(object sender, EventArgs e) {
			if (getSelected() >= 0) {
				SalvaSelezione();
				DialogResult = DialogResult.OK;
			}
		}

		private void buttonOk_Click(object sender, EventArgs e) {
			SalvaSelezione();
		}
		#endregion Funzionalità Form

		#region Funzionalità Select
		private int getSelected() {
			var row = -1;

			if (dGV_Parts.SelectedRows.Count == 1) {
				row = dGV_Parts.SelectedRows[0].Index;
			}
			return row;
		}

		private int getMode() {
			if (rB_OnlyOne.Checked)
				return Static.MPS_SEL_ONLY_ONE;
			if (rB_All.Checked)
				return Static.MPS_SEL_ALL_FILTERED;
			return Static.MPS_SEL_MAX_POINTS;
		}

		private void SalvaSelezione() {
			Static.multipleFileSelected = Math.Max(getSelected(), 0);
			Static.multipleFileSelection = getMode();
		}

		// Points the chosen mode loads, computed as Log.OttieniElencoFileMultipliDaCaricare selects the parts.
		private void AggiornaStima() {
			var info = Static.infoMultipleFile;
			long perParte = info.numSeries * info.numPointsEachSerie;
			long punti = 0;

			switch (getMode()) {
				case Static.MPS_SEL_ONLY_ONE:
					punti = perParte;
					break;
				case Static.MPS_SEL_MAX_POINTS:
					// Parts are added from the selected one while the count is below 5,000,000.
					for (int i = Math.Max(getSelected(), 0); i < dGV_Parts.Rows.Count && punti < Static.MAX_NUMBER_POINTS_SERIES; i++)
						punti += perParte;
					break;
				case Static.MPS_SEL_ALL_FILTERED:
					// Every part, keeping one row in step (1 when the sizes are unknown).
					if (info.dimFile > 0)
						punti = info.dimTotFiles * perParte / info.dimFile / Math.Max(1L, info.dimTotFiles * perParte / info.dimFile / Static.MAX_NUMBER_POINTS_SERIES);
					else
						punti = perParte * dGV_Parts.Rows.Count;
					break;
			}
			lbl_EstimateV.Text = punti.ToString("N0");
		}
		#endregion Funzionalità Select

		public void TranslateComponents() {
			this.Text = Static.getString("mps.title");
			rB_MaxPoints.Text = ">>  " + Static.getString("mps.maxpoints");
			rB_OnlyOne.Text = ">  " + Static.getString("mps.onlyone");
			rB_All.Text = "|>  " + Static.getString("mps.all");
			lbl_Series.Text = Static.getString("mps.series");
			lbl_Points.Text = Static.getString("mps.points");
			lbl_DimFile.Text = Static.getString("mps.dimfile");
			lbl_DimTot.Text = Static.getString("mps.dimtot");
			lbl_Estimate.Text = Static.getString("mps.estimate");
			buttonOk.Text = Static.getString("archive.ok");
			buttonCancel.Text = Static.getString("archive.canc");
		}
	}
}
