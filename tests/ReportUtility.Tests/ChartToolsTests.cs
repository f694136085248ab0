/*
 * Exercises the Graph tab's handlers on one chart report: legend ticks for groups and members, the
 * logarithmic toggle, crosshair texts, the cursor button, the Graph settings dialog and the
 * console button. Each test instance starts the app and opens the report through Open, which loads
 * the csv and builds the tab; a second Open checks what a new report resets. The form's private
 * handlers are found by reflection and given event arguments built through non-public
 * constructors, so the tests act like the chart and ribbon raising their events. Static fields
 * shared by all tests hold the chart, diagram, series lists and dialog that the assertions read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Xunit;

namespace ReportUtility.Tests
{
    /// <summary>
    /// The Graph tab's tools on a report with event texts (tests/data/chart): T1, T2 in group 1,
    /// P1 in group 2; Status Start / "Cycle aborted", Recording Start_Rec, Power_On, DI1 ON / "Door open".
    /// </summary>
    public class ChartToolsTests
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so the app is started before Open
        /// loads the report.
        /// </summary>
        private readonly Form1 form = TestApp.Start();

        public ChartToolsTests()
        {
            Open();
        }

        private static void Open()
        {
            Static.online_iFileAlia = "";
            Static.log.apri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "chart", "000000002_2024_01_15__10_00_00_CHART.csv"));
            Static.log.PreparaTab();
        }

        // The form's private handlers, called as the ribbon and the chart call them.
        private void Call(string handler, params object[] args)
        {
            // A wrong handler name yields null and Invoke throws NullReferenceException;
            // exceptions inside the handler arrive wrapped in TargetInvocationException.
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private static T Make<T>(params object[] args)
        {
            // Builds T through a non-public constructor whose parameters match the types of args.
            return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic, null, args, null);
        }

        private static Series Named(string name)
        {
            // Groups appear as legend series of their own, so "Group 1" is found the same way as a
            // member; First throws when no series has the name.
            return Static.chartC_LogginEvents.Series.Cast<Series>().First(s => s.Name == name);
        }

        private static SecondaryAxisY Axis(string title)
        {
            return Static.diagram.SecondaryAxesY.Cast<SecondaryAxisY>().First(a => a.Title.Text == title);
        }

        // The chart flips the tick, then raises LegendItemChecked.
        private void Tick(Series s, bool state)
        {
            s.CheckedInLegend = state;
            Call("chartCLogginEvents_LegendItemChecked", Static.chartC_LogginEvents, Make<LegendItemCheckedEventArgs>(s, state));
        }

        [Fact]
        public void LegendGroupTickTogglesItsSeriesAndAxis()
        {
            Series t1 = Static.listSeriesDev[0].serie, t2 = Static.listSeriesDev[1].serie, p1 = Static.listSeriesDev[2].serie;

            Tick(Named("Group 1"), false);
            Assert.False(t1.CheckedInLegend);
            Assert.False(t2.CheckedInLegend);
            Assert.True(p1.CheckedInLegend);
            Assert.Equal(DevExpress.Utils.DefaultBoolean.False, Axis("Group 1").Visibility);
            // Group 2's axis is only checked as not hidden, since it may be left at Default rather
            // than True.
            Assert.NotEqual(DevExpress.Utils.DefaultBoolean.False, Axis("Group 2").Visibility);

            Tick(Named("Group 1"), true);
            Assert.True(t1.CheckedInLegend && t2.CheckedInLegend);
            Assert.Equal(DevExpress.Utils.DefaultBoolean.True, Axis("Group 1").Visibility);

            // A member ticked back on ticks its group again; unticking a member leaves the group.
            Tick(Named("Group 2"), false);
            Tick(p1, true);
            Assert.True(Named("Group 2").CheckedInLegend);
            Tick(t1, false);
            Assert.True(Named("Group 1").CheckedInLegend && t2.CheckedInLegend);
        }

        [Fact]
        public void LogScaleToggleTurnsTheGroupAxesLogarithmicAndBack()
        {
            Assert.True(Static.tsb_LogDec.Enabled);
            for (int i = 0; i < 2; i++)
            {
                // Two passes check both directions, turning the log scale on and then off again.
                bool was = Static.isGraphLogarithmic;
                Call("tSB_Logarithmic_ItemClick", null, null);
                Assert.NotEqual(was, Static.isGraphLogarithmic);
                // Exactly two group axes remain after each rebuild; only they become logarithmic,
                // and any other secondary axis stays linear.
                Assert.Equal(2, Static.diagram.SecondaryAxesY.Cast<SecondaryAxisY>().Count(a => a.Title.Text.StartsWith("Group ")));
                foreach (SecondaryAxisY a in Static.diagram.SecondaryAxesY)
                    Assert.Equal(a.Title.Text.StartsWith("Group ") && Static.isGraphLogarithmic, a.Logarithmic);
                // The rebuilt series are still bound to the group axes.
                Assert.Same(Axis("Group 1"), Static.listSeriesDev[1].serie.View.AxisY);
            }
        }

        [Fact]
        public void CrosshairRewritesCodesAndShowsEventTexts()
        {
            var texts = new Dictionary<string, List<string>>();
            foreach (Static.SerieExtended ev in Static.listEventsDev)
            {
                // Each point becomes a crosshair element whose starting text is its raw value,
                // which the draw handler may rewrite.
                var elements = ev.serie.Points.Cast<SeriesPoint>()
                    .Select(p => Make<CrosshairLegendElement>(ev.serie, p, p.Values[0].ToString("G"))).ToList();
                Call("chartCLogginEvents_CustomDrawCrosshair", Static.chartC_LogginEvents, Make<CustomDrawCrosshairEventArgs>(elements));
                texts[ev.serie.Name] = elements.Select(el => el.Text).ToList();
            }
            // Status and Recording show names instead of codes, Power shows true, and DI1 keeps
            // its raw 1 for the first point and shows the event text for the second.
            Assert.Equal(new[] { "Start", "Cycle aborted" }, texts["Status"]);
            Assert.Equal(new[] { "Start_Rec" }, texts["Recording"]);
            Assert.Equal(new[] { "true" }, texts["Power"]);
            Assert.Equal(new[] { "1", "Door open" }, texts["DI1"]);
        }

        [Fact]
        public void CursorTurnsTheCrosshairOnAndAReportResetsIt()
        {
            Assert.False(Static.tsb_Cursor.Checked);
            Assert.Equal(DevExpress.Utils.DefaultBoolean.False, Static.chartC_LogginEvents.CrosshairEnabled);
            // The button is checked first, as a click would check it, before the handler runs.
            Static.tsb_Cursor.Checked = true;
            Call("tSB_Cursor_ItemClick", null, null);
            Assert.Equal(DevExpress.Utils.DefaultBoolean.True, Static.chartC_LogginEvents.CrosshairEnabled);

            Open();
            // Opening a report turns the cursor flag and the crosshair off again.
            Assert.False(Static.cursorEnabled);
            Assert.Equal(DevExpress.Utils.DefaultBoolean.False, Static.chartC_LogginEvents.CrosshairEnabled);
        }

        // Opens Graph settings; once its rows are filled, sets group 1 to 0..50 as a row's Apply
        // does, picks the step-line type and presses the given button.
        private void EditGraphSettings(string button)
        {
            // BeginInvoke posts the edits to the dialog's thread, so they run in a later message,
            // after every Shown handler has finished.
            EventHandler shown = (o, e) => Static.graphSet.BeginInvoke((Action)(() =>
            {
                Static.modifyMinMax(1, new Static.MinMax { min = 0, max = 50 });
                Field<ComboBox>("cbB_ChartType").SelectedIndex = 2;
                Field<Button>(button).PerformClick();
            }));
            // graphSet is a shared static dialog, so the handler is removed in finally to keep it
            // from firing in later tests.
            Static.graphSet.Shown += shown;
            try { Call("tSB_GraphSettings_ItemClick", null, null); }
            finally { Static.graphSet.Shown -= shown; }
        }

        private static T Field<T>(string name)
        {
            // Reads a private control of the shared dialog, such as the chart type combo or one of
            // its buttons.
            return (T)typeof(GraphSettings).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Static.graphSet);
        }

        [Fact]
        public void GraphSettingsCancelDiscardsTheEdits()
        {
            EditGraphSettings("buttonCancel");
            // Cancel leaves group 1 at 21.5..38 in listaGruppoMinMax and on its axis, and the
            // series keep their non-step view.
            Assert.Equal(21.5, Static.listaGruppoMinMax[1].min);
            Assert.Equal(38.0, Static.listaGruppoMinMax[1].max);
            Assert.Equal(21.5, Convert.ToDouble(Axis("Group 1").WholeRange.MinValue));
            Assert.Equal(38.0, Convert.ToDouble(Axis("Group 1").WholeRange.MaxValue));
            Assert.False(Static.listSeriesDev[0].serie.View is StepLineSeriesView);
        }

        [Fact]
        public void GraphSettingsOkAppliesThemToTheChart()
        {
            // OK changes the static chartType, so it is saved here and put back in finally for the
            // tests that follow.
            FieldInfo chartType = typeof(Static).GetField("chartType");
            object line = chartType.GetValue(null);
            try
            {
                EditGraphSettings("buttonOK");
                Assert.Equal(0.0, Static.listMinMaxGroup[1].min);
                Assert.Equal(50.0, Static.listMinMaxGroup[1].max);
                Assert.Equal(0.0, Convert.ToDouble(Axis("Group 1").WholeRange.MinValue));
                Assert.Equal(50.0, Convert.ToDouble(Axis("Group 1").WholeRange.MaxValue));
                // Group 2 keeps its own minimum of 1.013, so only the edited group's range
                // changes.
                Assert.Equal(1.013, Convert.ToDouble(Axis("Group 2").WholeRange.MinValue));
                Assert.True(Static.listSeriesDev[0].serie.View is StepLineSeriesView);
                Assert.Same(Axis("Group 1"), Static.listSeriesDev[0].serie.View.AxisY);
            }
            finally
            {
                chartType.SetValue(null, line);
            }
        }

        [Fact]
        public void MessagesButtonOpensAndCollapsesTheConsole()
        {
            // The starting state is read first, so the test holds whichever way the splitter
            // starts.
            bool start = Static.splitC_General.Collapsed;
            Static.tSB_MinMaxConsole.PerformClick();
            Assert.Equal(!start, Static.splitC_General.Collapsed);
            Static.tSB_MinMaxConsole.PerformClick();
            Assert.Equal(start, Static.splitC_General.Collapsed);
            // Opened by a report's error trace: the next click collapses it.
            Static.splitC_General.Collapsed = false;
            Static.tSB_MinMaxConsole.PerformClick();
            Assert.True(Static.splitC_General.Collapsed);
        }
    }
}
