/*
 * Selects the grid view that matches the visible top tab and sub-tab, runs a backup call when the
 * application exits, and disposes designer components along with the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System.IO.Ports;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraEditors.DXErrorProvider;

namespace ReportUtility
{
	public partial class Form1 : XtraForm
	{
		private DevExpress.XtraGrid.Views.Grid.GridView getCurrentActiveTable()
		{
			DevExpress.XtraGrid.Views.Grid.GridView localGridView = null;
			// Only the first matching tab page counts, so the grid page wins over the audit page,
			// and the audit page wins over the alarm page.
			if (tabControl_GridGraph.TabPages.Contains(tabPage_Grid))
			{
				if (tabControl1.SelectedTabPage == tabPage_Loggin)
				{
					localGridView = Static.gridViewLoggingsT;
				}
				else if (tabControl1.SelectedTabPage == tabPage_Events)
				{
					localGridView = Static.gridViewEventssT;
				}
				else if (tabControl1.SelectedTabPage == tabPage_Recipe)
				{
					localGridView = Static.gridViewRecipesT;
				}
			}
			else if (tabControl_GridGraph.TabPages.Contains(tabPage_AuditTrail))
			{
				// Without the isCryptlogger flag, the user sees a denial message and no view is
				// chosen.
				if (Static.isCryptlogger)
				{
					localGridView = Static.gridViewAuditsT;
				}
				else
				{
					MessageBox.Show(Static.getString("msgbox.denied"), Static.getString("msgbox.attention"));
				}
			}
			else if (tabControl_GridGraph.TabPages.Contains(tabPage_Alarm))
			{
				localGridView = Static.gridViewAlarmssT;
			}
			// Returns null when nothing matched, for example when the grid page is present but no
			// known sub-tab is selected.
			return localGridView;
		}

		private void onApplicationExitWithBackupActive(object sender, EventArgs e)
		{
			backupTiming.startStopBackup(false, true);
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal and only when a container
			// exists.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
