/*
 * Drives the audit trail and alarm history paths of the main form against the archive folder under
 * the test output directory, and checks what ends up in Static's shared grid views, header fields
 * and tab control. Every test calls TestApp.Start first, directly or through LoadRange. LoadRange
 * follows the order the audit flow needs: point the backup path and archive name at the test data,
 * list the audit files, set the date window as the selection dialog would, then run the async load
 * while pumping messages. The sort test reaches the form's private sort handler, its column-order
 * dictionary and the trace box's key handler by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ReportUtility.Tests
{
    /// <summary>
    /// Audit trail and alarm history on tests/data/audit, laid out as the PC archive:
    /// Test2850\.AuditTrail holds two files of range 0001 with five rows each (15/01 08:00 - 16/01 12:00,
    /// 16/01 12:00 - 17/01 18:00), Test2850\.AlarmHistory one backup copy of an alarm history.
    /// </summary>
    public class AuditTests
    {
        /// <summary>
        /// Built from the test host's base directory, so the audit data has to sit under data/audit
        /// next to the test binaries.
        /// </summary>
        static string Archive { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "audit"); } }

        static Form1 LoadRange(DateTime start, DateTime end)
        {
            Form1 form = TestApp.Start();
            Static.opt_bck_DatalogPath = Archive;
            Static.targetArchiveSelected = "Test2850";
            // Listing must come before the load, because it fills the file count and the first and
            // last dates that the first test checks.
            Static.audit.OttieniElencoAudit(Static.AUDIT_ON_PC, true);
            // What the selection dialog gives on OK.
            Static.dtStart = start;
            Static.dtEnd = end;
            // DoEvents keeps this thread handling messages until the task ends, so work the load
            // posts back to the UI thread can run; GetResult then rethrows any exception from the
            // load.
            Task t = form.CaricaAudit(Static.AUDIT_ON_PC);
            while (!t.IsCompleted) Application.DoEvents();
            t.GetAwaiter().GetResult();
            return form;
        }

        /// <summary>
        /// With the view sorted or filtered, row is a position in the view as shown, not in the
        /// underlying table.
        /// </summary>
        static string User(int row) { return Static.gridViewAuditsT.GetRowCellValue(row, "User").ToString(); }

        [Fact]
        public void AuditRangeFromPcLoadsTheRowsOfTheWindow()
        {
            TestApp.Start();
            Static.opt_bck_DatalogPath = Archive;
            Static.targetArchiveSelected = "Test2850";
            Static.audit.OttieniElencoAudit(Static.AUDIT_ON_PC, true);
            // Two files, so the span runs from the first file's start, 15/01 08:00, to the second
            // file's end, 17/01 18:00.
            Assert.Equal(2, Static.countFilesAudit);
            Assert.Equal(new DateTime(2024, 1, 15, 8, 0, 0), Static.dtFirst);
            Assert.Equal(new DateTime(2024, 1, 17, 18, 0, 0), Static.dtLast);

            // Both files touch the window; the first and last lose the rows outside it (2 + 2).
            LoadRange(new DateTime(2024, 1, 15, 9, 0, 0), new DateTime(2024, 1, 17, 12, 0, 0));
            // Ten rows in all, less two before 09:00 in the first file and two after 17/01 12:00
            // in the second, gives six.
            Assert.Equal(6, Static.gridViewAuditsT.RowCount);
            Assert.Equal(new DateTime(2024, 1, 15, 9, 30, 15), Static.gridViewAuditsT.GetRowCellValue(0, "Date"));
            Assert.Equal("oper[OPERATOR]", User(0));
            Assert.Equal("admin[SUPERVISOR]", User(5));
            Assert.Equal("Test2850", Static.iFileAlia);
            // The header date is the window start, not the first loaded row's 09:30:15, and it is
            // compared as DateTime.ToString text in the current culture.
            Assert.Equal(new DateTime(2024, 1, 15, 9, 0, 0).ToString(), Static.iFileDate);
            Assert.Equal("00-0C-C6-12-34-56", Static.iFileMac_);
            // The load leaves only the audit trail page on the tab control, and that page is
            // selected.
            Assert.Equal(1, Static.static_tabControl_GridGraph.TabPages.Count);
            Assert.Same(Static.static_tabPage_AuditTrail, Static.static_tabControl_GridGraph.SelectedTabPage);

            // A window inside the first file alone still loads that file.
            Static.dtStart = new DateTime(2024, 1, 15, 9, 0, 0);
            Static.dtEnd = new DateTime(2024, 1, 16, 11, 0, 0);
            SequenceTests.Wait(Static.audit.OttieniElencoDaCaricare(Static.AUDIT_ON_PC));
            Assert.Single(Static.listFilesToLoad);
            LoadRange(Static.dtStart, Static.dtEnd);
            // The first file kept three rows after 09:00 in the wider window; ending at 16/01
            // 11:00 drops one more, leaving two.
            Assert.Equal(2, Static.gridViewAuditsT.RowCount);
        }

        [Fact]
        public void SingleArchiveAuditFileTakesItsHeaderDatesFromTheName()
        {
            TestApp.Start();
            // Opening one .adt file directly uses no listing and no date window, so all five rows
            // of the file load.
            Static.log.apriAuditTrail(Path.Combine(Archive, "Test2850", ".AuditTrail", "AT_0001_20240115_080000_20240116_120000.adt"));
            Assert.Equal(5, Static.gridViewAuditsT.RowCount);
            // Start and end come from the two stamps in the file name, 20240115_080000 and
            // 20240116_120000.
            Assert.Equal(new DateTime(2024, 1, 15, 8, 0, 0).ToString(), Static.iFileDate);
            Assert.Equal(new DateTime(2024, 1, 16, 12, 0, 0).ToString(), Static.iFileDat2);
        }

        [Fact]
        public void AuditCsvRowsLeaveOutTheTimeColumnAsTheHeaderDoes()
        {
            TestApp.Start();
            Static.log.apriAuditTrail(Path.Combine(Archive, "Test2850", ".AuditTrail", "AT_0001_20240115_080000_20240116_120000.adt"));

            Static.log.generateAuditCsv();

            // The column header is at index 4, so four header lines come first; with five data
            // rows the list has 4 + 1 + 5 = 10 lines.
            Assert.Equal("Index;Date;User;Type;Description;old;New;UM;Note;", Static.listCsvToSave[4]);
            Assert.Equal(10, Static.listCsvToSave.Count);
            Assert.StartsWith("0003;" + new DateTime(2024, 1, 15, 9, 30, 15) + ";oper[OPERATOR];", Static.listCsvToSave[7]);
            // The header ends with ';' after its nine names, so nine separators per data row means
            // no extra time field.
            Assert.All(Static.listCsvToSave.GetRange(5, 5), l => Assert.Equal(9, l.Split(';').Length - 1));
        }

        [Fact]
        public void HeaderClicksSortOnTwoColumnsAndTheGridFollowsSortAndFilter()
        {
            // The window covers both files completely, so all ten rows load.
            Form1 form = LoadRange(new DateTime(2024, 1, 15, 8, 0, 0), new DateTime(2024, 1, 17, 18, 0, 0));
            MethodInfo sort = typeof(Form1).GetMethod("SortExecution", BindingFlags.Instance | BindingFlags.NonPublic);
            var order = (Dictionary<string, string>)typeof(Form1).GetField("orderColumnSorted", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            DataView dv = Static.dataSetAudit.Tables[0].DefaultView;
            // Stands for a header click on the column with index c.
            Action<int> click = c => sort.Invoke(form, new object[] { c });

            click(Static.COL_DGV_ADT_USERS);
            Assert.Equal("User ASC", dv.Sort);
            Assert.Equal("admin[SUPERVISOR]", User(0));
            click(Static.COL_DGV_ADT_DATET);                     // a new column becomes the primary
            Assert.Equal("Date ASC,User ASC", dv.Sort);
            click(Static.COL_DGV_ADT_DATET);                     // primary ASC -> DESC
            Assert.Equal("Date DESC,User ASC", dv.Sort);
            // Date descending puts the latest row first, 17/01 17:59:59.
            Assert.Equal(new DateTime(2024, 1, 17, 17, 59, 59), Static.gridViewAuditsT.GetRowCellValue(0, "Date"));
            click(Static.COL_DGV_ADT_USERS);                     // the secondary moves up, keeping its direction
            Assert.Equal("User ASC,Date DESC", dv.Sort);
            // Values hold the direction followed by the rank, 1 for the primary and 2 for the
            // secondary.
            Assert.Equal("ASC1", order["User"]);
            Assert.Equal("DESC2", order["Date"]);
            // User ascending puts admin rows first, and Date descending within them gives 17/01
            // 09:05 as the latest admin row.
            Assert.Equal(new DateTime(2024, 1, 17, 9, 5, 0), Static.gridViewAuditsT.GetRowCellValue(0, "Date"));
            click(Static.COL_DGV_ADT_GROUP);                     // a third column drops the oldest
            Assert.Equal("Group ASC,User ASC", dv.Sort);
            click(Static.COL_DGV_ADT_GROUP);
            click(Static.COL_DGV_ADT_GROUP);                     // primary DESC -> removed
            Assert.Equal("User ASC", dv.Sort);
            Assert.Equal(new[] { "User" }, new List<string>(order.Keys));

            // AuditFilter's expressions (text dates) run on the same view, and the grid shows the result.
            dv.RowFilter = "(Date >= '2024/01/16 00.00.00' And Date <= '2024/01/16 23.59.99') AND (User like '*oper[[]*')";
            Assert.Equal(3, Static.gridViewAuditsT.RowCount);
            Assert.Equal(new DateTime(2024, 1, 16, 10, 0, 0), Static.gridViewAuditsT.GetRowCellValue(0, "Date"));

            // The trace box's FILTER line filters the grid's bound copy and outlasts its rebuilds.
            MethodInfo trace = typeof(Form1).GetMethod("textBoxTrace_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            // Writes one line into the trace box and calls the key handler as if Return had been
            // pressed.
            Action<string> filter = l => { Static.txtBoxTrace.Lines = new[] { l }; trace.Invoke(form, new object[] { Static.txtBoxTrace, new KeyEventArgs(Keys.Return) }); };
            filter("FILTER Note = 'Login'");
            click(Static.COL_DGV_ADT_DATET);
            Assert.Equal(1, Static.gridViewAuditsT.RowCount);
            // An empty FILTER drops only the trace filter; the RowFilter set above still leaves
            // three rows.
            filter("FILTER ");
            Assert.Equal(3, Static.gridViewAuditsT.RowCount);
        }

        [Fact]
        public void AlarmHistoryFromPcTakesItsDateAndTimeFromTheBackupName()
        {
            Form1 form = TestApp.Start();
            // The backup name holds the date and the time, split at the double underscore into
            // 2024_01_15 and 18_00_00.
            form.ApriStoricoAllarmi(Path.Combine(Archive, "Test2850", ".AlarmHistory", "2024_01_15__18_00_00_alarm_log.his"));
            Assert.Equal(5, Static.gridViewAlarmssT.RowCount);
            Assert.Equal("ACK", Static.gridViewAlarmssT.GetRowCellValue(2, "State").ToString());
            Assert.Equal("2024_01_15", Static.DateFileAlarm);
            Assert.Equal("18_00_00", Static.TimeFileAlarm);
            // The alias equals the archive folder two levels above the file.
            Assert.Equal("Test2850", Static.iFileAlia);
            Assert.Same(Static.static_tabPage_Alarm, Static.static_tabControl_GridGraph.SelectedTabPage);
            Assert.Equal(1, Static.static_tabControl_GridGraph.TabPages.Count);
        }
    }
}
