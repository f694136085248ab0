using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ReportUtility {
	/// <summary>
	/// Picks the online device to read from: lists the configured targets (managed_target, keyed by
	/// MAC) and sets Static.targetOnLineSelected and Static.online_iFileAlia on OK or double-click.
	/// </summary>
	public partial class OnLineTarget : DevExpress.XtraEditors.XtraForm {
		public OnLineTarget() {
			InitializeComponent();
		}

		#region Funzionalità Form
		private void OnLineTarget_Shown(object sender, EventArgs e) {
			Static.targetOnLineSelected = null;
			LoadGridOnLineTarget();
		}

		private void LoadGridOnLineTarget() {
			Image nImage;

			dGV_OnLineTarget.Rows.Clear();
			foreach (DictionaryEntry de in Static.anagraficaTarget.managed_target) {
				Target t = (Target)de.Value;
				// Online state as in Options: the MAC was found by the last scan.
				if (Static.anagraficaTarget.filtered_target.ContainsKey(de.Key))
					nImage = Properties.Resources.ico_42_online;
				else
					nImage = Properties.Resources.ico_43_offline;
				dGV_OnLineTarget.Rows.Add(new object[] { nImage, t.nodoRete.nr_alias, t.nodoRete.nr_ip, t.nodoRete.nr_tipoStrumento, (string)de.Key });
			}
		}

		private void dGV_OnLineTarget_DoubleClick(object sender, EventArgs e) {
			if (SelezionaTarget())
				DialogResult = DialogResult.OK;
		}

		private void buttonOk_Click(object sender, EventArgs e) {
			if (SelezionaTarget())
				DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e) {
			Static.targetOnLineSelected = null;
		}
		#endregion Funzionalità Form

		#region Funzionalità Select
		private int getSelected() {
			var row = -1;

			if (dGV_OnLineTarget.SelectedRows.Count == 1) {
				row = dGV_OnLineTarget.SelectedRows[0].Index;
			}
			return row;
		}

		/// <summary>
		/// Same alias rule as the online zero sequence (Zero.cs): the alias, else nick + "-" + ip.
		/// </summary>
		private bool SelezionaTarget() {
			var riga = getSelected();

			if (riga < 0)
				return false;
			Target t = (Target)Static.anagraficaTarget.managed_target[(string)dGV_OnLineTarget.Rows[riga].Cells[4].Value];
			Static.targetOnLineSelected = t;
			if (t.nodoRete.nr_alias == "")
				Static.online_iFileAlia = t.nodoRete.nr_nickName + "-" + t.nodoRete.nr_ip;
			else
				Static.online_iFileAlia = t.nodoRete.nr_alias;
			return true;
		}
		#endregion Funzionalità Select

		public void TranslateComponents() {
			this.Text = Static.getString("online.title");
			ColumnAlias.HeaderText = Static.getString("online.alias");
			ColumnIp.HeaderText = Static.getString("online.ip");
			ColumnType.HeaderText = Static.getString("online.type");
			ColumnState.HeaderText = Static.getString("online.state");
			buttonOk.Text = Static.getString("archive.ok");
			buttonCancel.Text = Static.getString("archive.canc");
		}
	}
}
