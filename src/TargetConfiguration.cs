/*
 * Loads one target's network and backup settings into the dialog's controls, checks the alias
 * while it is typed, and on OK writes the values back into shared Static tables. The caller fills
 * the form with setAll or the single setters, and setIndex chooses between editing an existing row
 * (index 0 or more) and adding a new one (-1). OK is enabled for a non-empty, unused alias with a
 * MAC other than Static.false_device_Mac. Find and IP editing are enabled for that MAC instead.
 * Find probes the typed IP for a MAC. ApplyCfg builds a fresh Target and stores it in
 * managed_target_mod and, field by field, in the parallel Static.mod_device_ arrays at the
 * target's index.
 */
#region using

using System;
using System.Windows.Forms;

#endregion

namespace ReportUtility
{
    public partial class TargetConfiguration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Row in the Static.mod_device_ arrays of the target being edited, or -1 when OK should
        /// add a new target. ApplyCfg resets it to -1 after each save, so a reused form needs
        /// setIndex again before it edits.
        /// </summary>
        private int indexOfTarget = -1;

        public TargetConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters. setIndex runs before setAlias because setting the alias text raises
        /// TextChanged, and the alias check needs the index to skip the target's own row. That
        /// check still sees the old MAC text, since setMac runs later. The Shown handler repeats
        /// the check with the final values.
        /// </summary>
        public void setAll(int index, string alias, string nick, string mac, string ip, string type, string user, string pasw, bool bck_Abil, bool bck_Abil_T, bool bck_Abil_C, bool t_check_1, bool t_check_2, bool t_check_3, bool t_check_4, string t_sel_1, string t_sel_2, string t_sel_3, string t_sel_4, int c_hour, bool bck_Abil_Type1, bool bck_Abil_Type2, bool bck_Abil_Type3, bool bck_Move_Type1, bool bck_Move_Type2, bool bck_Move_Type3)
        {
            setIndex(index);
            setAlias(alias);
            setNick(nick);
            setMac(mac);
            setIp(ip);
            setType(type);
            setUser(user);
            setPassword(pasw);
            setBckAbilitation(bck_Abil);
            // This two-flag overload sets the Time and Cycle checkboxes. The three-flag call
            // further down sets the three file-type checkboxes.
            setBckAbilitationType(bck_Abil_T, bck_Abil_C);
            setTimingCheck(t_check_1, t_check_2, t_check_3, t_check_4);
            setTimingSelection(t_sel_1, t_sel_2, t_sel_3, t_sel_4, c_hour);
            // c_hour is clamped here before it reaches the spinner. setTimingSelection receives it
            // too but does not read it.
            setCyclicSelection(c_hour);
            setBckAbilitationType(bck_Abil_Type1, bck_Abil_Type2, bck_Abil_Type3);
            setBckMoveType(bck_Move_Type1, bck_Move_Type2, bck_Move_Type3);
        }

        /// <summary>
        /// Fills every field from a Target, e.g. a new one that holds the defaults.
        /// </summary>
        public void setAll(int index, Target t)
        {
            // Every value is read through t and t.nodoRete, so neither may be null.
            setAll(index, t.nodoRete.nr_alias, t.nodoRete.nr_nickName, t.nodoRete.nr_mac, t.nodoRete.nr_ip, t.nodoRete.nr_tipoStrumento, t.user, t.pasw, t.bck_Abilitation, t.bck_Abilitation_Timing, t.bck_Abilitation_Cycling, t.bck_Timing_Check_1, t.bck_Timing_Check_2, t.bck_Timing_Check_3, t.bck_Timing_Check_4, t.bck_Timing_Selection_1, t.bck_Timing_Selection_2, t.bck_Timing_Selection_3, t.bck_Timing_Selection_4, t.bck_Cycling_Selection, t.bck_Abilitation_Type1, t.bck_Abilitation_Type2, t.bck_Abilitation_Type3, t.bck_Move_Type1, t.bck_Move_Type2, t.bck_Move_Type3);
        }

        public void setIndex(int index)
        {
            indexOfTarget = index;
        }

        public void setAlias(string alias)
        {
            txt_cfg_01.Text = alias;
        }

        public void setNick(string nick)
        {
            txt_cfg_02.Text = nick;
        }

        public void setMac(string mac)
        {
            txt_cfg_03.Text = mac;

            // The IP spinners and type buttons become editable only when the MAC equals
            // Static.false_device_Mac. They are locked for any other MAC.
            if (mac == Static.false_device_Mac)
            {
                setIPmodifiable(true);
            }
            else
            {
                setIPmodifiable(false);
            }
        }

        public void setIp(string ip)
        {
            // A string that does not split into four parts leaves all octets at -1 and falls into
            // the fallback below.
            string[] sp = ip.Split('.');

            int primo = -1;
            int seco = -1;
            int terzo = -1;
            int quarto = -1;

            if (sp.Length == 4)
            {
                int.TryParse(sp[0], out primo);
                int.TryParse(sp[1], out seco);
                int.TryParse(sp[2], out terzo);
                int.TryParse(sp[3], out quarto);
            }

            if (primo < 0 || seco < 0 || terzo < 0 || quarto < 0 || primo > 255 || seco > 255 || terzo > 255 || quarto > 255)
            {
                nud_cfg_04_01.Value = 127;
                nud_cfg_04_02.Value = 0;
                nud_cfg_04_03.Value = 0;
                nud_cfg_04_04.Value = 1;
            }
            else
            {
                nud_cfg_04_01.Value = primo;
                nud_cfg_04_02.Value = seco;
                nud_cfg_04_03.Value = terzo;
                nud_cfg_04_04.Value = quarto;
            }
        }

        public void setType(string type)
        {
            // Only the exact string "3850" selects the second button. Any other value, including
            // "2850" or an empty string, selects the first.
            if (type == "3850")
            {
                rb_cfg_05_01.Checked = false;
                rb_cfg_05_02.Checked = true;
            }
            else
            {
                rb_cfg_05_01.Checked = true;
                rb_cfg_05_02.Checked = false;
            }
        }

        public void setUser(string user)
        {
            txt_cfg_06.Text = user;
        }

        public void setPassword(string pasw)
        {
            txt_cfg_07.Text = pasw;
        }

        public void setBckAbilitation(bool bck_Abil)
        {
            cb_cfg_08.Checked = bck_Abil;
        }

        public void setBckAbilitationType(bool bck_Abil_T, bool bck_Abil_C)
        {
            cb_cfg_09_01.Checked = bck_Abil_T;
            cb_cfg_09_02.Checked = bck_Abil_C;
        }

        public void setTimingCheck(bool t_check_1, bool t_check_2, bool t_check_3, bool t_check_4)
        {
            cb_09_t_01.Checked = t_check_1;
            cb_09_t_02.Checked = t_check_2;
            cb_09_t_03.Checked = t_check_3;
            cb_09_t_04.Checked = t_check_4;
        }

        public void setTimingSelection(string t_sel_1, string t_sel_2, string t_sel_3, string t_sel_4, int c_hour)
        {
            // Each value is stored as "H,mm" by ApplyCfg. For example, "7,05" becomes "7:05", and
            // it is parsed with today's date as "<date> 7:05:00", so only the time of day matters
            // to the picker.
            string sel = "";
            DateTime auxDat = DateTime.Now;

            sel = t_sel_1.Replace(",", ":");
            auxDat = DateTime.Parse(auxDat.ToShortDateString().Trim() + " " + sel + ":00");
            dtp_09_t_01.Value = auxDat;

            sel = t_sel_2.Replace(",", ":");
            auxDat = DateTime.Parse(auxDat.ToShortDateString().Trim() + " " + sel + ":00");
            dtp_09_t_02.Value = auxDat;

            sel = t_sel_3.Replace(",", ":");
            auxDat = DateTime.Parse(auxDat.ToShortDateString().Trim() + " " + sel + ":00");
            dtp_09_t_03.Value = auxDat;

            sel = t_sel_4.Replace(",", ":");
            auxDat = DateTime.Parse(auxDat.ToShortDateString().Trim() + " " + sel + ":00");
            dtp_09_t_04.Value = auxDat;
        }

        /// <summary>
        /// Called from setMac and EnablingDisabling. Whichever runs last decides whether the IP
        /// spinners and type buttons are enabled.
        /// </summary>
        private void setIPmodifiable(bool en)
        {
            nud_cfg_04_01.Enabled = en;
            nud_cfg_04_02.Enabled = en;
            nud_cfg_04_03.Enabled = en;
            nud_cfg_04_04.Enabled = en;
            rb_cfg_05_01.Enabled = en;
            rb_cfg_05_02.Enabled = en;
        }

        /// <summary>
        /// Clamps the value to the spinner's range of 1 to 24, because assigning a NumericUpDown a
        /// Value outside Minimum/Maximum throws. For example, 0 becomes 1 and 30 becomes 24.
        /// </summary>
        private void setCyclicSelection(int c_hour)
        {
            int hours = c_hour;

            if (hours < 1)
            {
                hours = 1;
            }

            if (hours > 24)
            {
                hours = 24;
            }

            nud_09_c_01.Value = hours;
        }

        /// <summary>
        /// Overload with three flags, for the Logs, Alarms History and Audit Trail checkboxes.
        /// </summary>
        public void setBckAbilitationType(bool bck_Abil_T1, bool bck_Abil_T2, bool bck_Abil_T3)
        {
            cb_cfg_10_1.Checked = bck_Abil_T1;
            cb_cfg_10_2.Checked = bck_Abil_T2;
            cb_cfg_10_3.Checked = bck_Abil_T3;
        }

        /// <summary>
        /// Sets the three CheckButton toggles, whose designer texts are Copy when off and Move when
        /// on.
        /// </summary>
        public void setBckMoveType(bool bck_Move_1, bool bck_Move_2, bool bck_Move_3)
        {
            chkB_cfg_10_1.Checked = bck_Move_1;
            chkB_cfg_10_2.Checked = bck_Move_2;
            chkB_cfg_10_3.Checked = bck_Move_3;
        }

        /// <summary>
        /// Controls visibility only. Enabled is switched separately by EnablingDisabling.
        /// </summary>
        public void setVisibleFindButton(bool visible)
        {
            button_cfg_Find.Visible = visible;
        }

        /// <summary>
        /// The button's DialogResult is OK, so the form closes after this handler returns, with the
        /// values already stored.
        /// </summary>
        private void button_cfg_Ok_Click(object sender, System.EventArgs e)
        {
            this.ApplyCfg();
        }

        /// <summary>
        /// Builds a fresh Target from the controls and stores it keyed by MAC in
        /// managed_target_mod. It then copies each field into the Static.mod_device_ arrays at
        /// indexOfTarget.
        /// </summary>
        private void ApplyCfg()
        {
            bool adding = false;
            string mac;
            bool ok = true;

            Target t;

            if (indexOfTarget != -1)
            {
                // This MAC text must be a key of managed_target_mod. After a successful Find, it
                // is the MAC under which Find re-keyed the placeholder entry.
                mac = txt_cfg_03.Text;

                // A new Target takes the place of the edited one, which managed_target (the active
                // options) shares, so that Cancel in Options still throws the edit away.
                int smIndex = Static.anagraficaTarget.managed_target_mod.IndexOfKey(mac);
                t = new Target();
                Static.anagraficaTarget.managed_target_mod.SetByIndex(smIndex, t);
            }
            else
            {
                adding = true;
                t = new Target();
                // Postfix increment. The new target takes the old device count as its index: with
                // 3 devices it gets index 3, and the count becomes 4.
                indexOfTarget = Static.mod_gen_DevicesNumber++;
            }

            //modifica nodoRete
            t.nodoRete.nr_alias = txt_cfg_01.Text;
            t.nodoRete.nr_nickName = txt_cfg_02.Text;

            mac = txt_cfg_03.Text;

            // A new target's MAC containing '|' is a placeholder. It is bumped until no entry in
            // managed_target_mod uses it, so each placeholder key stays unique. The value chosen
            // is kept as the last one issued. An edited target keeps its MAC, which is its key.
            if (adding && mac.Contains("|"))
            {
                ok = Static.anagraficaTarget.managed_target_mod.ContainsKey(mac);

                while (ok)
                {
                    mac = this.incrementaMac(mac);
                    ok = Static.anagraficaTarget.managed_target_mod.ContainsKey(mac);
                }
                Static.last_false_device_Mac = mac;
            }

            t.nodoRete.nr_mac = mac;

            t.nodoRete.nr_ip = nud_cfg_04_01.Value.ToString() + "." + nud_cfg_04_02.Value.ToString() + "." + nud_cfg_04_03.Value.ToString() + "." + nud_cfg_04_04.Value.ToString();

            // Stores the bare codes "2850"/"3850", which setType reads back. The radio labels
            // carry an extra "T".
            if (rb_cfg_05_01.Checked)
            {
                t.nodoRete.nr_tipoStrumento = "2850";
            }
            else
            {
                t.nodoRete.nr_tipoStrumento = "3850";
            }

            t.user = txt_cfg_06.Text;
            t.pasw = txt_cfg_07.Text;

            t.bck_Abilitation = cb_cfg_08.Checked;
            t.bck_Abilitation_Timing = cb_cfg_09_01.Checked;
            t.bck_Abilitation_Cycling = cb_cfg_09_02.Checked;

            t.bck_Timing_Check_1 = cb_09_t_01.Checked;
            t.bck_Timing_Check_2 = cb_09_t_02.Checked;
            t.bck_Timing_Check_3 = cb_09_t_03.Checked;
            t.bck_Timing_Check_4 = cb_09_t_04.Checked;

            // Saved as hour and minutes separated by a comma, e.g. 7:05 gives "7,05".
            // setTimingSelection turns the comma back into a colon.
            t.bck_Timing_Selection_1 = dtp_09_t_01.Value.ToString("H,mm");
            t.bck_Timing_Selection_2 = dtp_09_t_02.Value.ToString("H,mm");
            t.bck_Timing_Selection_3 = dtp_09_t_03.Value.ToString("H,mm");
            t.bck_Timing_Selection_4 = dtp_09_t_04.Value.ToString("H,mm");

            // The spinner is limited to 1 to 24 with no decimals, so the cast gives a whole hour
            // in that range.
            t.bck_Cycling_Selection = (int)nud_09_c_01.Value;

            t.bck_Abilitation_Type1 = cb_cfg_10_1.Checked;
            t.bck_Abilitation_Type2 = cb_cfg_10_2.Checked;
            t.bck_Abilitation_Type3 = cb_cfg_10_3.Checked;

            t.bck_Move_Type1 = chkB_cfg_10_1.Checked;
            t.bck_Move_Type2 = chkB_cfg_10_2.Checked;
            t.bck_Move_Type3 = chkB_cfg_10_3.Checked;

            // Only a new target is added here. An edited one was already swapped into its existing
            // slot above.
            if (adding)
            {
                Static.anagraficaTarget.managed_target_mod.Add(t.nodoRete.nr_mac, t);
            }

            // Each Static.mod_device_ array must already have a slot at indexOfTarget. For an add,
            // that slot is the old device count.
            Static.mod_device_Alias[indexOfTarget] = t.nodoRete.nr_alias;
            Static.mod_device_Ip[indexOfTarget] = t.nodoRete.nr_ip;
            Static.mod_device_Mac[indexOfTarget] = t.nodoRete.nr_mac;
            Static.mod_device_Nick[indexOfTarget] = t.nodoRete.nr_nickName;
            Static.mod_device_Type[indexOfTarget] = t.nodoRete.nr_tipoStrumento;
            Static.mod_device_User[indexOfTarget] = t.user;
            Static.mod_device_Pasw[indexOfTarget] = t.pasw;

            Static.mod_device_bck_Abilitation[indexOfTarget] = t.bck_Abilitation;
            Static.mod_device_bck_Abilitation_Timing[indexOfTarget] = t.bck_Abilitation_Timing;
            Static.mod_device_bck_Abilitation_Cycling[indexOfTarget] = t.bck_Abilitation_Cycling;
            Static.mod_device_bck_Cycling_Selection[indexOfTarget] = t.bck_Cycling_Selection;

            Static.mod_device_bck_Timing_Check_1[indexOfTarget] = t.bck_Timing_Check_1;
            Static.mod_device_bck_Timing_Check_2[indexOfTarget] = t.bck_Timing_Check_2;
            Static.mod_device_bck_Timing_Check_3[indexOfTarget] = t.bck_Timing_Check_3;
            Static.mod_device_bck_Timing_Check_4[indexOfTarget] = t.bck_Timing_Check_4;

            Static.mod_device_bck_Timing_Selection_1[indexOfTarget] = t.bck_Timing_Selection_1;
            Static.mod_device_bck_Timing_Selection_2[indexOfTarget] = t.bck_Timing_Selection_2;
            Static.mod_device_bck_Timing_Selection_3[indexOfTarget] = t.bck_Timing_Selection_3;
            Static.mod_device_bck_Timing_Selection_4[indexOfTarget] = t.bck_Timing_Selection_4;

            Static.mod_device_bck_Abilitation_Type1[indexOfTarget] = t.bck_Abilitation_Type1;
            Static.mod_device_bck_Abilitation_Type2[indexOfTarget] = t.bck_Abilitation_Type2;
            Static.mod_device_bck_Abilitation_Type3[indexOfTarget] = t.bck_Abilitation_Type3;

            Static.mod_device_bck_Move_Type1[indexOfTarget] = t.bck_Move_Type1;
            Static.mod_device_bck_Move_Type2[indexOfTarget] = t.bck_Move_Type2;
            Static.mod_device_bck_Move_Type3[indexOfTarget] = t.bck_Move_Type3;

            // Resets to "add" mode so a later OK without setIndex does not overwrite this row.
            this.indexOfTarget = -1;
        }

        /// <summary>
        /// Treats the last three '|'-separated parts as one six-digit hex number and adds one. The
        /// first three parts are kept. The string needs at least six parts. For example,
        /// "x|y|z|00|00|FF" gives 0x0000FF = 255, then 256 = "000100", then "x|y|z|00|01|00".
        /// </summary>
        private string incrementaMac(string mac)
        {
            string[] sp = mac.Split('|');
            string rem = "0x" + sp[3] + sp[4] + sp[5];
            long def = Convert.ToInt64(rem, 16);

            def = def + 1;

            // restituisco l'mac in formato stringa esadecimale ma illecita perché mancano i :
            rem = def.ToString("X6");

            // Splits the six hex digits back into three pairs, so a carry moves into the middle or
            // first pair.
            return sp[0] + "|" + sp[1] + "|" + sp[2] + "|" + rem.Substring(0, 2) + "|" + rem.Substring(2, 2) + "|" + rem.Substring(4, 2);
        }

        /// <summary>
        /// Runs on every change of the alias text, pairing it with the current MAC text.
        /// </summary>
        private void txt_cfg_01_TextChanged(object sender, EventArgs e)
        {
            //blocco/sbocco OK
            this.EnablingDisabling(((TextBox)sender).Text, this.txt_cfg_03.Text);
        }

        /// <summary>
        /// The two flags cannot both be true for the same MAC. OK needs a real MAC, while Find and
        /// IP editing need Static.false_device_Mac. Both need an alias that is free and not empty.
        /// </summary>
        private void EnablingDisabling(string al, string mc)
        {
            bool en = false;

            en = !this.ifAliasExist(al) && (mc != Static.false_device_Mac);
            button_cfg_Ok.Enabled = en;

            en = !this.ifAliasExist(al) && (mc == Static.false_device_Mac);
            button_cfg_Find.Enabled = en;
            this.setIPmodifiable(en);
        }

        /// <summary>
        /// Returns true when the alias is unusable and paints the box yellow. Otherwise it paints
        /// the box white. Array.IndexOf gives the first matching row.
        /// </summary>
        private bool ifAliasExist(string txt)
        {
            bool exists = false;
            int f = Array.IndexOf(Static.mod_device_Alias, txt);
            if (txt == "")
            {
                txt_cfg_01.BackColor = System.Drawing.Color.Yellow;
                exists = true;
            }
            else if (indexOfTarget != -1)
            {
                // When editing, a match at the target's own row counts as free. For example,
                // editing row 2 with an alias that sits only at row 2 passes, while a match at row
                // 0 fails.
                if ((f >= 0) && (f != indexOfTarget))
                {
                    txt_cfg_01.BackColor = System.Drawing.Color.Yellow;
                    exists = true;
                }
                else
                {
                    txt_cfg_01.BackColor = System.Drawing.Color.White;
                    exists = false;
                }
            }
            else
            {
                if (f >= 0)
                {
                    txt_cfg_01.BackColor = System.Drawing.Color.Yellow;
                    exists = true;
                }
                else
                {
                    txt_cfg_01.BackColor = System.Drawing.Color.White;
                    exists = false;
                }
            }
            return exists;
        }

        /// <summary>
        /// Checks the alias once the form is shown, after the caller has set every field, including
        /// the MAC that setAll applies after the alias.
        /// </summary>
        private void TargetConfiguration_Shown(object sender, EventArgs e)
        {
            //blocco/sbocco OK
            this.EnablingDisabling(this.txt_cfg_01.Text, this.txt_cfg_03.Text);
        }

        /// <summary>
        /// Looks for a device at the IP in the spinners. On success, it fills in type, nick and MAC
        /// and re-keys any placeholder entry in managed_target_mod to the found MAC.
        /// </summary>
        private void button_cfg_Find_Click(object sender, EventArgs e)
        {
            bool go_on = false;
            Target t = new Target();

            t.nodoRete.nr_ip = nud_cfg_04_01.Value.ToString() + "." + nud_cfg_04_02.Value.ToString() + "." + nud_cfg_04_03.Value.ToString() + "." + nud_cfg_04_04.Value.ToString();
            t.nodoRete.nr_mac = t.nodoRete.getRealMac();
            t.nodoRete.nr_alias = txt_cfg_01.Text;
            t.nodoRete.automatic_scan = false;

            // Success needs a non-empty MAC from getRealMac and a true result from verificaArp for
            // that IP and MAC pair.
            if ((t.nodoRete.nr_mac != "") && (t.nodoRete.verificaArp(t.nodoRete.nr_ip, t.nodoRete.nr_mac)))
            {
                setType(t.nodoRete.nr_tipoStrumento);
                setNick(t.nodoRete.nr_nickName);
                go_on = true;
            }

            if (go_on)
            {
                // Writing the found MAC and re-running the checks enables OK and locks the IP and
                // Find, unless the found MAC equals Static.false_device_Mac.
                txt_cfg_03.Text = t.nodoRete.nr_mac;
                //blocco/sbocco OK
                EnablingDisabling(txt_cfg_01.Text, txt_cfg_03.Text);
                // The placeholder entry is swapped for t, which holds only the probed network
                // data. ApplyCfg replaces it with the full settings when OK is pressed.
                if (Static.anagraficaTarget.managed_target_mod.ContainsKey(Static.false_device_Mac))
                {
                    int smIndex = Static.anagraficaTarget.managed_target_mod.IndexOfKey(Static.false_device_Mac);
                    Static.anagraficaTarget.managed_target_mod.Remove(Static.false_device_Mac);
                    Static.anagraficaTarget.managed_target_mod.Add(t.nodoRete.nr_mac, t);
                }
                MessageBox.Show(Static.getString("msgbox.found"), Static.getString("msgbox.important"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBox.Show(Static.getString("msgbox.ipwrong"), Static.getString("msgbox.notfound"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Replaces the designer's English texts with strings from Static.getString. Each toggle
        /// gets its Copy text as its shown text and its off text, and its Move text as its on text.
        /// </summary>
        public void TranslateComponents()
        {
            this.Text = Static.getString("tgtcfg.title");
            button_cfg_Ok.Text = Static.getString("tgtcfg.ok");
            button_cfg_Cancel.Text = Static.getString("tgtcfg.canc");
            button_cfg_Find.Text = Static.getString("tgtcfg.find");
            lbl_cfg_01.Text = Static.getString("tgtcfg.tgtname");
            lbl_cfg_02.Text = Static.getString("tgtcfg.nickname");
            lbl_cfg_03.Text = Static.getString("tgtcfg.mac");
            lbl_cfg_04.Text = Static.getString("tgtcfg.ip");
            lbl_cfg_05.Text = Static.getString("tgtcfg.type");
            lbl_cfg_06.Text = Static.getString("tgtcfg.user");
            lbl_cfg_07.Text = Static.getString("tgtcfg.pass");
            cb_cfg_08.Text = Static.getString("tgtcfg.enablesaving");
            cb_cfg_09_01.Text = Static.getString("tgtcfg.time");
            cb_cfg_09_02.Text = Static.getString("tgtcfg.cycle");
            lbl_09_c_01.Text = Static.getString("tgtcfg.hours");
            cb_cfg_10_1.Text = Static.getString("tgtcfg.typefile1");
            cb_cfg_10_2.Text = Static.getString("tgtcfg.typefile2");
            cb_cfg_10_3.Text = Static.getString("tgtcfg.typefile3");
            chkB_cfg_10_1.Text = Static.getString("cfg.typef.copy");
            chkB_cfg_10_2.Text = Static.getString("cfg.typef.copy");
            chkB_cfg_10_3.Text = Static.getString("cfg.typef.copy");
            chkB_cfg_10_1.OffText = Static.getString("cfg.typef.copy");
            chkB_cfg_10_2.OffText = Static.getString("cfg.typef.copy");
            chkB_cfg_10_3.OffText = Static.getString("cfg.typef.copy");
            chkB_cfg_10_1.OnText = Static.getString("cfg.typef.move");
            chkB_cfg_10_2.OnText = Static.getString("cfg.typef.move");
            chkB_cfg_10_3.OnText = Static.getString("cfg.typef.move");

        }
    }
}
