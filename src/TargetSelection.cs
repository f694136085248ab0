using System;
using System.Reflection;
using System.Windows.Forms;

namespace ReportUtility {
	/// <summary>
	/// Instrument finder ("Trovastrumenti", Options › Targets › Scan): shows the devices found by the
	/// network scan in Static.dgv_Instruments and, on OK or double-click, copies the chosen one into
	/// the connected Target and sets Static.indexDeviceOnListManaged.
	/// </summary>
	public partial class TargetSelection : DevExpress.XtraEditors.XtraForm {
		public bool isOpen = false;
		private Target connectedTarget;
		private bool scanWasRunning;
		// Rete signals nothing when a scan ends: its running flag is private, so it is read here.
		private static readonly FieldInfo scanInExecution = typeof(Rete).GetField("scanInExecution", BindingFlags.NonPublic | BindingFlags.Instance);

		public TargetSelection() {
			InitializeComponent();
		}

		/// <summary>
		/// The Target that OK fills with the chosen device.
		/// </summary>
		public void Connect(Target t) {
			connectedTarget = t;
		}

		public void ReloadOnLineTargetsOnGrid() {
			Static.rete.pubblicaTabellaNodiAlrania();
		}

		#region Funzionalità Form
		private void TargetSelection_Shown(object sender, EventArgs e) {
			isOpen = true;
			scanWasRunning = false;
			timerScan.Enabled = true;
		}

		private void TargetSelection_FormClosing(object sender, FormClosingEventArgs e) {
			timerScan.Enabled = false;
			isOpen = false;
		}

		private void buttonScan_Click(object sender, EventArgs e) {
			Static.rete.Refresh();
			// A scan shorter than a tick is still followed by a reload.
			scanWasRunning = true;
			buttonScan.Enabled = false;
		}

		/// <summary>
		/// The scan runs on a worker thread; the grid is refilled here, on the UI thread, once it
		/// has ended, since filtered_target is rebuilt while it runs.
		/// </summary>
		private void timerScan_Tick(object sender, EventArgs e) {
			bool running = (bool)scanInExecution.GetValue(Static.rete);

			if (scanWasRunning && !running) {
				ReloadOnLineTargetsOnGrid();
			}
			scanWasRunning = running;
			buttonScan.Enabled = !running;
		}

		private void dgv_Instruments_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			if (e.RowIndex >= 0 && SelezionaTarget())
				DialogResult = DialogResult.OK;
		}

		private void buttonOk_Click(object sender, EventArgs e) {
			if (SelezionaTarget())
				DialogResult = DialogResult.OK;
		}
		#endregion Funzionalità Form

		#region Funzionalità Select
		/// <summary>
		/// Copies the selected row into the connected Target; the index is that of the MAC among the
		/// configured devices, or -1 for a new one.
		/// </summary>
		private bool SelezionaTarget() {
			if (Static.dgv_Instruments.SelectedRows.Count != 1)
				return false;
			DataGridViewRow row = Static.dgv_Instruments.SelectedRows[0];
			nodoRete nodo = connectedTarget.nodoRete;

			nodo.nr_ip = (string)row.Cells[Static.COL_DGV_F_IP].Value;
			nodo.nr_mac = (string)row.Cells[Static.COL_DGV_F_MAC].Value;
			nodo.nr_tipoStrumento = (string)row.Cells[Static.COL_DGV_F_TYPE].Value;
			nodo.nr_nickName = (string)row.Cells[Static.COL_DGV_F_NICK].Value;
			nodo.nr_alias = (string)row.Cells[Static.COL_DGV_F_ALIAS].Value;
			Static.indexDeviceOnListManaged = Array.IndexOf(Static.mod_device_Mac, nodo.nr_mac, 0, Static.mod_gen_DevicesNumber);
			return true;
		}
		#endregion Funzionalità Select

		public void TranslateComponents() {
			this.Text = Static.getString("ts.title");
			buttonScan.Text = Static.getString("ts.scan");
			ColumnIp.HeaderText = Static.getString("ts.ip");
			ColumnMac.HeaderText = Static.getString("ts.mac");
			ColumnType.HeaderText = Static.getString("ts.type");
			ColumnNick.HeaderText = Static.getString("ts.nick");
			ColumnAlias.HeaderText = Static.getString("ts.alias");
			buttonOk.Text = Static.getString("archive.ok");
			buttonCancel.Text = Static.getString("archive.canc");
		}
	}
}
