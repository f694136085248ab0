/*
 * Schedules automatic backups with three timers held in Static. A list-creation tick gathers the
 * targets due at the current minute into a batch, a backup tick runs queued batches one target at
 * a time, and a refresh tick reloads the network. startStopBackup switches the whole cycle on or
 * off and updates the status label. Batches pass from periodicTaskListCreation to
 * periodicTaskListBackup through listTotalTimerTask, oldest first. Each periodic task raises its
 * timer to a minimum interval when it runs, so a timer enabled with a short interval fires almost
 * at once and then settles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ReportUtility {
    class Timing {
        private int UnMinutoInMillisecondi = 60000;
        /// <summary>
        /// Static and public so overlapping ticks see the same flag; it stays true while a batch is
        /// being awaited.
        /// </summary>
        public static bool BackupTimingListInExecution = false;

        public List<Target> listActualTimerTask;
        /// <summary>
        /// Queue of pending batches. Only non-empty lists are added, so periodicTaskListBackup can
        /// always take the first element of a batch.
        /// </summary>
        public List<List<Target>> listTotalTimerTask = new List<List<Target>>();

        public void startStopBackup(bool check, bool closingMessage = false) {

            if (check) {
                Static.tSL_lbelInfoBackup.ItemAppearance.Normal.BackColor = Color.LightGoldenrodYellow;
                Static.tSL_lbelInfoBackup.Caption = "Backup activated";
                Static.tSL_lbelInfoBackup.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                startBackup();
            } else {
                Static.tSL_lbelInfoBackup.ItemAppearance.Normal.BackColor = SystemColors.Control;
                Static.tSL_lbelInfoBackup.Caption = "";
                Static.tSL_lbelInfoBackup.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                stopBackup();
            }
            // Applied after either branch, so it overrides the caption just set.
            if (closingMessage)
                Static.tSL_lbelInfoBackup.Caption = "Closing...";
        }

        #region TIMERS

        #region START - STOP
        private void startBackup() {

            Console.WriteLine(">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            listTotalTimerTask.Clear();

            // The backup timer is not enabled here; periodicTaskListCreation enables it after its
            // first tick.
            Static.timerListCreation.Enabled = true;
            Static.timerRefreshNet.Enabled = true;
            Static.timingBackupActive = true;

        }

        private void stopBackup() {

            Console.WriteLine("<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<");


            Static.timingBackupActive = false;

            // With a 10 ms interval, the first tick after the next start comes almost at once; the
            // periodic tasks raise the interval again.
            Static.timerListCreation.Enabled = false;
            Static.timerListCreation.Interval = 10;

            Static.timerListBackup.Enabled = false;
            Static.timerListBackup.Interval = 10;

            Static.timerRefreshNet.Enabled = false;
            Static.timerRefreshNet.Interval = 10;

            resetPeriodBackupValue();

        }

        #endregion START - STOP

        #region LIST CREATION
        public void periodicTaskListCreation() {

            if (Static.timerListCreation.Interval < UnMinutoInMillisecondi)
                Static.timerListCreation.Interval = UnMinutoInMillisecondi;

            var dateTimeIntesa = DateTime.Now;

            var fatto = false;
            // A fresh list each tick, since the previous one may already sit in
            // listTotalTimerTask.
            listActualTimerTask = new List<Target>();
            for (var i = 0; i < Static.anagraficaTarget.managed_target.Count; i++) {
                Target tgt = (Target)Static.anagraficaTarget.managed_target.GetByIndex(i);

                if (checkBackupStatus(dateTimeIntesa, tgt)) {
                    fatto = true;
                    listActualTimerTask.Add(tgt);
                }
            }

            if (fatto) { //Evita di aggiungere liste vuote
                listTotalTimerTask.Add(listActualTimerTask);
            }

            if (!Static.timerListBackup.Enabled)
                Static.timerListBackup.Enabled = true;
        }

        /// <summary>
        /// Returns true when the target is enabled and the current minute matches either one of its
        /// four checked fixed times or its cyclic schedule. Times are compared as minutes since
        /// midnight with exact equality, so this depends on being called once per minute. For
        /// cyclic targets it also updates periodBackupValue.
        /// </summary>
        public bool checkBackupStatus(DateTime date, Target tgt) {


            var nn = "<" + tgt.nodoRete.nr_alias + ">";

            var trovato = false;

            var v = new bool[]{
                tgt.bck_Timing_Check_1,
                tgt.bck_Timing_Check_2,
                tgt.bck_Timing_Check_3,
                tgt.bck_Timing_Check_4
            };
            var t = new string[]{
                tgt.bck_Timing_Selection_1,
                tgt.bck_Timing_Selection_2,
                tgt.bck_Timing_Selection_3,
                tgt.bck_Timing_Selection_4
            };

            var hh = "";
            var mm = "";
            int beginH;
            int beginM;
            int timeActualVal;
            if (tgt.bck_Abilitation) { //attivo abilitazione
                hh = date.ToString("HH");
                mm = date.ToString("mm");
                int.TryParse(hh, out beginH);
                int.TryParse(mm, out beginM);
                var timeActual = (beginH * 60) + beginM;

                var h = 0;
                var m = 0;
                var dataTimingVal = 0;
                if (tgt.bck_Abilitation_Timing) {  //attivo cadenza programmata
                    for (var i = 0; i < 4; i++) {
                        if (v[i]) { //tempo attivo?
                            // Each selection holds hour and minute separated by a comma, e.g.
                            // "14,30" gives 14*60+30 = 870, which matches at 14:30.
                            var data = t[i].Split(',');
                            h = 0;
                            m = 0;
                            int.TryParse(data[0], out h);
                            int.TryParse(data[1], out m);
                            dataTimingVal = (h * 60) + m;
                            if (timeActual == dataTimingVal) {
                                trovato = true;
                                Console.WriteLine(hh + "," + mm + " - Add Timing [" + i.ToString() + "] : " + nn);
                                break;
                            }
                        }
                    }
                }

                if (tgt.bck_Abilitation_Cycling) {  //attivo cadenza su ciclo

                    // -1 marks a first check: the target is backed up at once, and the next run is
                    // set bck_Cycling_Selection hours later at the same minute, wrapped past
                    // midnight. E.g. 6 hours at 20:15 gives 26-24 = 2, so periodBackupValue = 135
                    // (02:15).
                    if (tgt.periodBackupValue == -1) {  //prima volta

                        timeActualVal = tgt.bck_Cycling_Selection + beginH;
                        if (timeActualVal > 23) //sconfina la giornata, allora correggo ciclo della giornata
                            timeActualVal = timeActualVal - 24;
                        tgt.periodBackupValue = (timeActualVal * 60) + beginM;
                        Console.WriteLine(hh + "," + mm + " - Add Cyclic Start : " + nn);
                        trovato = true;

                    } else if (timeActual == tgt.periodBackupValue) {

                        timeActualVal = tgt.bck_Cycling_Selection + beginH;
                        if (timeActualVal > 23) //sconfina la giornata, allora correggo ciclo della giornata
                            timeActualVal = timeActualVal - 24;
                        tgt.periodBackupValue = (timeActualVal * 60) + beginM;

                        Console.WriteLine(hh + "," + mm + " - Add Cyclic : " + nn);
                        trovato = true;
                    }
                }
            }

            return trovato;
        }

        /// <summary>
        /// Marks every target's cycle as not started, so the first check after the next start backs
        /// each cyclic target up at once.
        /// </summary>
        public static void resetPeriodBackupValue() {
            for (var i = 0; i < Static.anagraficaTarget.managed_target.Count; i++) {
                ((Target)Static.anagraficaTarget.managed_target.GetByIndex(i)).periodBackupValue = -1;
            }
        }
        #endregion LIST CREATION

        #region LIST BACKUP
        public async Task periodicTaskListBackup() {

            var toContinue = true;

            if (Static.timerListBackup.Interval < UnMinutoInMillisecondi)
                Static.timerListBackup.Interval = UnMinutoInMillisecondi;

            // Skips the tick while an earlier run is still awaiting, since the timer can tick
            // again during the awaits. Only the oldest batch is taken per tick.
            if (listTotalTimerTask.Count > 0 && !BackupTimingListInExecution) {
                BackupTimingListInExecution = true;

                List<Target> listTimerTask = new List<Target>();
                listTimerTask = listTotalTimerTask.First();
                listTotalTimerTask.RemoveAt(0);
                Target tgt = listTimerTask.First();
                listTimerTask.RemoveAt(0);
                // startBackupTiming returns true after each awaited backup, so the loop runs the
                // batch's targets one after another until it is empty.
                toContinue = await startBackupTiming(tgt);

                while (listTimerTask.Count > 0 & toContinue) {
                    tgt = listTimerTask.First();
                    listTimerTask.RemoveAt(0);
                    toContinue = await startBackupTiming(tgt);
                }
                BackupTimingListInExecution = false;
            }
        }

        private async Task<bool> startBackupTiming(Target tgt) {
            await Static.bck.StartSequenceBackup(tgt);
            return true;
        }

        #endregion LIST BACKUP

        #region RE_NET
        public void periodicTaskRefreshNet() {

            // Five minutes, 300000 ms. The log line below always reports this minimum, 300 sec,
            // whatever the timer's interval.
            int tempoMinimoRefresh = 5 * UnMinutoInMillisecondi;

            if (Static.timerRefreshNet.Interval < tempoMinimoRefresh)
                Static.timerRefreshNet.Interval = tempoMinimoRefresh;

            // With automatic refresh disabled, the tick still happens but does nothing beyond the
            // interval check.
            if (!Static.opt_bck_DisableAutomaticRefresh) {
                Console.WriteLine("************** PT-RN " + DateTime.Now.ToString() + " (" + (tempoMinimoRefresh / 1000).ToString() + " sec) **************");
                Static.rete.Refresh();
            }
        }

        #endregion RE_NET

        #endregion TIMERS

    }
}
