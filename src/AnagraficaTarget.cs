/*
 * Builds the table of managed devices from the per-device option arrays kept in Static, and keeps
 * the instruments grid in step when a device is reported. Both populate methods clear the table,
 * then create one Target per configured device and key it by MAC. The first copies every option
 * field, including credentials and backup scheduling; the second copies only the network identity.
 * aggiorna_target only acts on the grid when the instrument finder form is open: it updates the IP
 * of a row whose MAC matches, or else adds the device to the tree of listed devices.
 */
using System;
using System.Linq;
using System.Collections;

namespace ReportUtility
{
    public class AnagraficaTarget
    {
        /// <summary>
        /// Keyed by MAC address, so SortedList keeps the devices ordered by MAC text and rejects a
        /// second entry with the same MAC.
        /// </summary>
        public SortedList managed_target = new SortedList();
        public SortedList managed_target_mod = new SortedList();
        public SortedList filtered_target = new SortedList();

        /// <summary>
        /// Rebuilds the whole table from the options, copying network identity, login and every
        /// backup scheduling flag into each Target.
        /// </summary>
        public void populate_managed_target_from_options()
        {
            // Erases managed_target
            managed_target.Clear();

            // Every Static.opt_device_* array read below must hold at least opt_gen_DevicesNumber
            // entries, or indexing throws.
            for (int i = 0; i < Static.opt_gen_DevicesNumber; i++)
            {
                // create a target
                Target target = new Target();

                // fill target from options
                target.nodoRete.nr_alias = Static.opt_device_Alias[i];
                target.nodoRete.nr_ip = Static.opt_device_Ip[i];
                target.nodoRete.nr_mac = Static.opt_device_Mac[i];
                target.nodoRete.nr_strumento28503850 = "X";
                target.nodoRete.nr_tipoStrumento = Static.opt_device_Type[i];
                target.nodoRete.nr_nickName = Static.opt_device_Nick[i];
                target.user = Static.opt_device_User[i];
                target.pasw = Static.opt_device_Pasw[i];
                target.bck_Abilitation = Static.opt_device_bck_Abilitation[i];
                target.bck_Abilitation_Timing = Static.opt_device_bck_Abilitation_Timing[i];
                target.bck_Abilitation_Cycling = Static.opt_device_bck_Abilitation_Cycling[i];
                target.bck_Cycling_Selection = Static.opt_device_bck_Cycling_Selection[i];
                target.bck_Timing_Check_1 = Static.opt_device_bck_Timing_Check_1[i];
                target.bck_Timing_Check_2 = Static.opt_device_bck_Timing_Check_2[i];
                target.bck_Timing_Check_3 = Static.opt_device_bck_Timing_Check_3[i];
                target.bck_Timing_Check_4 = Static.opt_device_bck_Timing_Check_4[i];
                target.bck_Timing_Selection_1 = Static.opt_device_bck_Timing_Selection_1[i];
                target.bck_Timing_Selection_2 = Static.opt_device_bck_Timing_Selection_2[i];
                target.bck_Timing_Selection_3 = Static.opt_device_bck_Timing_Selection_3[i];
                target.bck_Timing_Selection_4 = Static.opt_device_bck_Timing_Selection_4[i];
                target.bck_Abilitation_Type1 = Static.opt_device_bck_Abilitation_Type1[i];
                target.bck_Abilitation_Type2 = Static.opt_device_bck_Abilitation_Type2[i];
                target.bck_Abilitation_Type3 = Static.opt_device_bck_Abilitation_Type3[i];
                target.bck_Move_Type1 = Static.opt_device_bck_Move_Type1[i];
                target.bck_Move_Type2 = Static.opt_device_bck_Move_Type2[i];
                target.bck_Move_Type3 = Static.opt_device_bck_Move_Type3[i];

                // add target to managed ones
                Static.anagraficaTarget.managed_target.Add(target.nodoRete.nr_mac, target);
            }
        }

        /// <summary>
        /// Same rebuild, but only alias, IP, MAC, type and nickname are copied; user, password and
        /// backup fields keep whatever a new Target starts with.
        /// </summary>
        public void populate_managed_target_and_grid_from_options()
        {
            // Erases managed_target
            managed_target.Clear();

            for (int i = 0; i < Static.opt_gen_DevicesNumber; i++)
            {
                // create a target
                Target target = new Target();
                
                // complete filling target from options
                target.nodoRete.nr_alias = Static.opt_device_Alias[i];
                target.nodoRete.nr_ip = Static.opt_device_Ip[i];
                target.nodoRete.nr_mac = Static.opt_device_Mac[i];
                target.nodoRete.nr_strumento28503850 = "X";
                target.nodoRete.nr_tipoStrumento = Static.opt_device_Type[i];
                target.nodoRete.nr_nickName = Static.opt_device_Nick[i];

                // add target to managed ones
                Static.anagraficaTarget.managed_target.Add(target.nodoRete.nr_mac, target);
            }
        }

        /// <summary>
        /// Reconciles one reported device with the finder grid: matched by MAC, its IP cell is
        /// refreshed, and an unmatched device is added to the tree.
        /// </summary>
        public void aggiorna_target(Target tgt)
        {
            bool mod = false;
            bool ts = false;

            // GET from options and ts settings the switches
            mod = Static.opt.isOpen;     // whether "Options" form is active or not
            ts = Static.ts.isOpen;       // whether "Trovastrumenti" form is active or not

            // Stays -1 when the finder form is closed or no row carries this MAC, and both cases
            // show up as -1 in the trace.
            int target_row = -1;

            if (ts == true)
            {
                // ts open
                // what was present in the grid of active TS form..?
                var matchingRows =
                    from r in Static.dgv_Instruments.Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                    where r.Cells[Static.COL_DGV_F_MAC].Value.ToString().Equals(tgt.nodoRete.nr_mac)
                    select r;
                // Only the first matching row is used if the grid lists a MAC twice.
                var row = matchingRows.FirstOrDefault();
                if (row != null)
                    target_row = row.Index;

                // if MAC found in grid of active TS form
                if (target_row != -1)
                {
                    // Rewrites the IP cell only when it differs, so an unchanged device leaves the
                    // grid untouched.
                    if ((String)row.Cells[Static.COL_DGV_F_IP].Value != tgt.nodoRete.nr_ip)
                    {
                        // update grid
                        row.Cells[Static.COL_DGV_F_IP].Value = tgt.nodoRete.nr_ip;
                    }
                }
                else
                {
                    // Add node to TreeView were devices are listed
                    Static.rete.aggiungiNodoAlrania(tgt);
                }
            }

            // -1 when the MAC is not among the configured devices; the index is used only in the
            // trace line.
            var vr = Array.IndexOf(Static.opt_device_Mac, tgt.nodoRete.nr_mac);
            Console.WriteLine("MAC : " + tgt.nodoRete.nr_mac + " - with IP : " + tgt.nodoRete.nr_ip + " - is index " + vr + " from options - mod(" + mod + "," + ts + ") riga tabella " + target_row);
        }
    }
}
