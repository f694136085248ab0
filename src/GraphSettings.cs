/*
 * Shows one GraphElement row per series in Static.listSeriesDev and a chart-type selector. Each
 * time the form is shown, it rebuilds the shared Static maps (series index to group, and group to
 * its series) and fills the flow panel in series order. BlockEdit and RefreshSettings rely on that
 * order because they address rows by their position in the panel. The chart-type choice is held in
 * tempChartType and written to Static.chartType only by OK, while Cancel just hides the form.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ReportUtility
{
    public partial class GraphSettings : XtraForm
    {
        /// <summary>
        /// Holds the chosen chart type until OK copies it into Static.chartType; changing the combo
        /// selection updates it.
        /// </summary>
        System.Windows.Forms.DataVisualization.Charting.SeriesChartType tempChartType;
        public GraphSettings() => InitializeComponent();
        //----------------------------------------------------------------
        public void TranslateComponents()
        {
            this.Text = Static.getString("dialog.title.graphsettings");
            buttonOK.Text = Static.getString("dialog.ok");
            buttonCancel.Text = Static.getString("dialog.canc");

            lbl_gs_1.Text = Static.getString("cfg.runtime.logging");
            lbl_gs_2.Text = Static.getString("cfg.runtime.group");
            lbl_gs_3.Text = Static.getString("cfg.runtime.minmax");
            lbl_gs_4.Text = Static.getString("cfg.runtime.minmaxgroup");
            lbl_gs_5.Text = Static.getString("cfg.runtime.unit");
            
            lbl_ChartType.Text = Static.getString("cfg.runtime.typechart");
            // The items are rebuilt in Point, Line, StepLine order, which is the index order both
            // switch statements rely on; clearing the items also drops the current selection.
            cbB_ChartType.Items.Clear();
            cbB_ChartType.Items.Add(Static.getString("cfg.runtime.typechart.0"));
            cbB_ChartType.Items.Add(Static.getString("cfg.runtime.typechart.1"));
            cbB_ChartType.Items.Add(Static.getString("cfg.runtime.typechart.2"));
        }

        private void GraphSettings_Shown(object sender, EventArgs e)
        {
            int i = 0;
            string unitaMisura;
            string[] tempArray = Static.listaLogginUnits.Split(';');

            // Both shared maps are rebuilt from scratch on every showing, so the Add calls below
            // cannot hit keys left over from an earlier showing.
            Static.listaIndiceGruppo.Clear();
            Static.listaSeriePerGruppi.Clear();
            while (flowLayoutPanel1.Controls.Count > 0) flowLayoutPanel1.Controls[0].Dispose();
            flowLayoutPanel1.Controls.Clear();

            // Any chart type other than the three listed is displayed as StepLine.
            switch(Static.chartType)
            {
                case System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point:
                    cbB_ChartType.SelectedIndex = 0;
                    break;
                case System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line:
                    cbB_ChartType.SelectedIndex = 1;
                    break;
                case System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine:
                    cbB_ChartType.SelectedIndex = 2;
                    break;
                default:
                    cbB_ChartType.SelectedIndex = 2;
                    break;
            }
            // This runs after setting SelectedIndex, whose change handler has already set
            // tempChartType; this line makes the held value equal to the current setting.
            tempChartType = Static.chartType;

            for (i = 0; i < Static.listSeriesDev.Count; i++) // INIZIO FOR I
            {
                String nameAsse = Static.listSeriesDev[i].serie.Name;
                int gruppoAppartenenza = Static.listSeriesDev[i].group;
                unitaMisura         =   Static.listSeriesDev[i].unit;

                // Example: if series 0 and 2 are in group 1 and series 1 is in group 3, this gives
                // listaIndiceGruppo {0:1, 1:3, 2:1} and listaSeriePerGruppi {1:[0,2], 3:[1]}.
                Static.listaIndiceGruppo.Add(i, gruppoAppartenenza);

                if (Static.listaSeriePerGruppi.ContainsKey(gruppoAppartenenza))
                {                                                       // Se il gruppo di appartenenza esiste giÃ 
                    Static.listaSeriePerGruppi.IndexOfKey(gruppoAppartenenza);
                    Static.listaSeriePerGruppi[gruppoAppartenenza].Add(i);
                    Static.listaSeriePerGruppi[gruppoAppartenenza].Sort();
                }
                else
                {
                    ///////////////////////////////////////////////////////////
                    //      Prima volta che il gruppo           
                    //          Aggiungi un nuovo gruppo
                    ///////////////////////////////////////////////////////////
                    List<int> tempList = new List<int>();
                    tempList.Add(i);
                    Static.listaSeriePerGruppi.Add(gruppoAppartenenza, tempList);
                }

                Color curveColor            = Static.getColorSeries(i);
                Color colorGroup            = Static.getColorGroup(i);

                GraphElement graphElemnt = new GraphElement();
                graphElemnt.Margin = new Padding(1);
                graphElemnt.IndexSerie  = i;
                graphElemnt.NameSerie   = nameAsse;
                graphElemnt.UnitSerie   = unitaMisura;
                graphElemnt.Group       = gruppoAppartenenza;
                graphElemnt.ColorSerie  = curveColor;
                graphElemnt.ColorGroup  = colorGroup;
                // Rows are added in series order, so a row's position in the panel equals its
                // series index, which BlockEdit and RefreshSettings depend on.
                flowLayoutPanel1.Controls.Add(graphElemnt);
                graphElemnt.EnabledApply(false);
                graphElemnt.EnabledReload(false);
                graphElemnt.MinMax          = Static.listSeriesDev[i].mm_original;
                graphElemnt.MinMaxGroup     = Static.listMinMaxGroup[gruppoAppartenenza];
            }                                           // FINE FOR I :)            
        }
        //
        public void BlockEdit(int index, bool state)
        {
            int i = 0;
            // The foreach casts every panel control to GraphElement, and i counts the positions,
            // which match the series indices built in Shown.
            foreach (GraphElement ge in flowLayoutPanel1.Controls)
            {
                // When true, every row except the one at index is locked, and that row's Editable
                // is left as it was; when false, all rows are unlocked.
                if (state == true)
                {
                    if (i != index)
                        ge.Editable = false;
                }
                else
                    ge.Editable = true;
                i++;
            }
        }
        //  
        public void RefreshSettings()
        {
            int i = 0;
            foreach (GraphElement ge in flowLayoutPanel1.Controls)
            {
                ge.ColorSerie   =   Static.getColorSeries(i);
                ge.ColorGroup   =   Static.getColorGroup(i);
                ge.EnabledApply(false);
                ge.EnabledReload(false);
                ge.MinMax       =   Static.listSeriesDev[i].mm_original;
                // The group lookup goes through listaIndiceGruppo, so this needs the map built by
                // Shown and the same series count as when the rows were created.
                ge.MinMaxGroup  =   Static.listaGruppoMinMax[Static.listaIndiceGruppo[i]];
                i++;
            }
        }
        private void cbB_ChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbB_ChartType.SelectedIndex)
            {
                case 0:
                    tempChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
                    break;
                case 1:
                    tempChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    break;
                case 2:
                    tempChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
                    break;
                // An index of -1, which occurs when there is no selection (for example after
                // TranslateComponents clears the items), leaves the held chart type unchanged.
                default:
                    break;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Static.chartType            = tempChartType;
            // The form is hidden rather than closed, so the same instance can be shown again.
            this.Hide();
        }

        /// <summary>
        /// Static.chartType is left untouched, and the held value is reset from it the next time
        /// Shown runs.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e) => this.Hide();
    }
}
