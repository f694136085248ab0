/*
 * Shows one data series as a row with its name, colour swatch, group number, the series' own
 * min/max, editable group min/max limits, unit and Apply/Reload buttons, and lets the user move
 * the series to another group or change that group's limits. Typing in the group box locks the
 * limit boxes, and typing in a limit box locks the group box, so each Apply commits one kind of
 * change. Apply either calls Static.modifyGroup or, after checking the new limits against the
 * combined original range of every series in the group, calls Static.modifyMinMax. Decimal
 * formatting and group data come from Static lists indexed by IndexSerie and by the group number,
 * so IndexSerie and Group must be set before MinMax or MinMaxGroup. The name label gets "] " or "
 * [" markers when the series range goes past the group limits, and double-clicking it copies the
 * series range into the limit boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ReportUtility
{
    public partial class GraphElement : UserControl
    {
        /// <summary>
        /// Last confirmed group number. GroupModify compares the text box against it, and it
        /// selects the group's decimal count in Static.listaGruppoNumerodecimali.
        /// </summary>
        private int originalGroup;
        private int actualGroup;
        private int _IndexSerie;
        private double minValue;
        private double maxValue;
        private double minValueGroup;
        private double maxValueGroup;
        private bool _editable = true;
        /// <summary>
        /// _mm holds the series limits and _mmg the group limits as last applied; MinMaxModify
        /// compares the text boxes against _mmg.
        /// </summary>
        private Static.MinMax _mm = new Static.MinMax();
        private Static.MinMax _mmg = new Static.MinMax();
        /// <summary>
        /// Filled by MinMaxRealGroupGeneration with the widest original range across the series of
        /// a group.
        /// </summary>
        private Static.MinMax _mmg_real = new Static.MinMax();

        public GraphElement()
        {
            InitializeComponent();
        }

        #region BROWSABLE PROPERTY
        [System.ComponentModel.Browsable(true)]
        public int IndexSerie
        {
            get { return _IndexSerie; }
            set { _IndexSerie = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public string NameSerie
        {
            get { return labelName.Text; }
            set { labelName.Text = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public string UnitSerie
        {
            get { return labelUnit.Text; }
            set { labelUnit.Text = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public int Group
        {
            get 
            { 
                // Reading Group stores the parsed text in originalGroup even when Apply was not
                // pressed; if the text does not parse, the last stored value is returned.
                if(Int32.TryParse(textBoxGroup.Text,out actualGroup)) originalGroup = actualGroup;
                return originalGroup; 
            }
            set 
            { 
                originalGroup = value;
                // Setting Text raises TextChanged, so GroupModify runs, finds the text equal to
                // originalGroup and disables Apply/Reload.
                textBoxGroup.Text = originalGroup.ToString();
            }
        }

        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Color ColorSerie
        {
            get { return labelColor.BackColor; }
            set { labelColor.BackColor = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Color ColorGroup
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public Static.MinMax MinMax
        {
            get 
            {
                // Values are read back from the label text, so they carry only the displayed
                // precision; text that does not parse yields 0.
                double.TryParse(labelMin.Text,out minValue);
                double.TryParse(labelMax.Text, out maxValue);
                _mm.min = minValue;
                _mm.max = maxValue;
                return _mm; 
            }
            set 
            {
                _mm = value;
                // Formatting reads Static.listSeriesDev[IndexSerie], so IndexSerie must already
                // point at a valid series.
                ApplicaMinimiMassimi();
            }
        }
        [System.ComponentModel.Browsable(true)]
        public Static.MinMax MinMaxGroup
        {
            get 
            {
                double.TryParse(textBoxMinGroup.Text, out minValueGroup);
                double.TryParse(textBoxMaxGroup.Text, out maxValueGroup);
                _mmg.min = minValueGroup;
                _mmg.max = maxValueGroup;
                return _mmg; 
            }
            set 
            {
                _mmg.Set(value);
                // Formatting uses the decimal count of originalGroup, so Group must be set first.
                ApplicaMinimiMassimiGruppo();
            }
        }
        [System.ComponentModel.Browsable(true)]
        public bool Editable
        {
            get { return _editable; }
            set 
            { 
                _editable = value;
                // GroupModify, MinMaxModify, Apply and Reload later set Enabled on these boxes
                // directly, without reading _editable.
                textBoxGroup.Enabled = _editable;
                textBoxMinGroup.Enabled = _editable;
                textBoxMaxGroup.Enabled = _editable;
            }
        }
        #endregion

        public void EnabledApply(Boolean value)
        {
            // Changing Enabled raises buttonApply_EnabledChanged, which reports the state to
            // Static.graphElementEditable.
            buttonApply.Enabled = value;
        }
        public void EnabledReload(Boolean value)
        {
            buttonReload.Enabled = value;
        }

        private void ApplicaMinimiMassimi()
        {
            // The series decimal count indexes Static.numericPlace, which supplies the format
            // string for ToString.
            int deci = Static.listSeriesDev[IndexSerie].numDecimal;
            String s = "";
            s = _mm.min.ToString(Static.numericPlace[deci]);
            labelMin.Text = s;
            s = _mm.max.ToString(Static.numericPlace[deci]);
            labelMax.Text = s;
            SegnalaUscitaLimiti();
        }
        private void ApplicaMinimiMassimiGruppo()
        {
            // Group limits use the group's decimal count, not the series count used for the
            // labels.
            int deci = Static.listaGruppoNumerodecimali[originalGroup];
            String s = "";
            s = _mmg.min.ToString(Static.numericPlace[deci]);
            textBoxMinGroup.Text = s;
            s = _mmg.max.ToString(Static.numericPlace[deci]);
            textBoxMaxGroup.Text = s;
            SegnalaUscitaLimiti();
        }

        private void SegnalaUscitaLimiti()
        {
            // Compares the stored _mm and _mmg values, not the text. Example: series -5..120 with
            // group 0..100 gives "] Name [". Each marker is added once and removed when the value
            // is back in range.
            if (_mm.min < _mmg.min)
            {
                if (!labelName.Text.StartsWith("] ")) labelName.Text = "] " + labelName.Text;
            }
            else
            {
                if (labelName.Text.StartsWith("] ")) labelName.Text = labelName.Text.Substring(2);
            }

            if (_mm.max > _mmg.max)
            {
                if (!labelName.Text.EndsWith(" [")) labelName.Text = labelName.Text + " [";
            }
            else
            {
                if (labelName.Text.EndsWith(" [")) labelName.Text = labelName.Text.Substring(0, labelName.Text.Length - 2);
            }
        }

        private void GroupModify()
        {
            // The comparison is on strings, so "05" counts as a change from group 5.
            if (textBoxGroup.Text == originalGroup.ToString())
            {
                buttonApply.Enabled = false;
                buttonReload.Enabled = false;
                textBoxMinGroup.Enabled = true;
                textBoxMaxGroup.Enabled = true;
            }
            else
            {
                buttonApply.Enabled = true;
                buttonReload.Enabled = true;
                textBoxMinGroup.Enabled = false;
                textBoxMaxGroup.Enabled = false;
            }
        }
        private void MinMaxModify()
        {
            // A value typed with different digits from the group format counts as a change, even
            // when it is numerically equal.
            if (textBoxMinGroup.Text == _mmg.min.ToString(Static.numericPlace[Static.listaGruppoNumerodecimali[originalGroup]]) && textBoxMaxGroup.Text == _mmg.max.ToString(Static.numericPlace[Static.listaGruppoNumerodecimali[originalGroup]]))
            {
                buttonApply.Enabled = false;
                buttonReload.Enabled = false;
                textBoxGroup.Enabled = true;
            }
            else
            {
                buttonApply.Enabled = true;
                buttonReload.Enabled = true;
                textBoxGroup.Enabled = false;
            }
        }

        private void Apply()
        {
            uint g = 0;
            double mi = 0;
            double ma = 0;
            Boolean ok = false;
            Boolean okMiMa = false;
            Boolean cG = true;
            Boolean cMi = true;
            Boolean cMa = true;
            // The unsigned parse rejects negative group numbers.
            cG = UInt32.TryParse(textBoxGroup.Text, out g);
            cMi = double.TryParse(textBoxMinGroup.Text, out mi);
            cMa = double.TryParse(textBoxMaxGroup.Text, out ma);

            if (!cG || !cMi || !cMa)
            {
                // A bad group number is reported before any min/max error.
                if (!cG) MessageBox.Show(Static.getString("msgbox.value.group"));
                else MessageBox.Show(Static.getString("msgbox.value.minmax"));
            }
            else 
            {
                // A group change takes precedence, and the typed limits are not applied in the
                // same click.
                if (g != originalGroup)
                {
                    originalGroup = (int)g;
                    Static.modifyGroup(_IndexSerie, (int)g);
                    ok = true;
                }
                else
                {
                    MinMaxRealGroupGeneration(g);
                    // If the limits equal the current ones, ok stays false and the buttons keep
                    // their state.
                    if (mi != _mmg.min || ma != _mmg.max)
                    {
                        // Example: the series in the group span -10..50, so new limits 0..50 cut
                        // the curves (0 > -10) and need confirmation. Answering No changes
                        // nothing.
                        if (mi > _mmg_real.min || ma < _mmg_real.max)
                        {
                            if (MessageBox.Show("I limiti del gruppo taglieranno parte delle curve. Vuoi procedere comunque?" , "Attenzione",MessageBoxButtons.YesNo)
                              == DialogResult.Yes)
                            {
                                okMiMa = true;
                                ok = true;
                            }
                        }
                        else
                        {
                            okMiMa = true;
                            ok = true;
                        }
                    }                    
                }
                if(okMiMa)
                {
                    _mmg.min = mi;
                    _mmg.max = ma;
                    Static.modifyMinMax(originalGroup,_mmg);
                    // This rewrites the boxes in canonical format. Their TextChanged handlers then
                    // run MinMaxModify, which sees equal text.
                    ApplicaMinimiMassimiGruppo();
                }
                if(ok)
                {
                    buttonApply.Enabled = false;
                    buttonReload.Enabled = false;
                    textBoxMinGroup.Enabled = true;
                    textBoxMaxGroup.Enabled = true;
                }
                
            }
        }
        private void Reload()
        {
            // The restored text triggers GroupModify, and the next call discards any typed limits
            // by rewriting them from _mmg.
            textBoxGroup.Text = originalGroup.ToString();
            ApplicaMinimiMassimiGruppo();
            buttonApply.Enabled = false;
            buttonReload.Enabled = false;
            textBoxMinGroup.Enabled = true;
            textBoxMaxGroup.Enabled = true;
        }
       

        /// <summary>
        /// The first series seeds the range and later ones only widen it. Example: originals 0..10
        /// and -5..8 give -5..10. An empty group leaves the previous result in place.
        /// </summary>
        private void MinMaxRealGroupGeneration(uint g)
        {

            int id;
            String s;
            int gr;
            Static.MinMax mm = new Static.MinMax();
            // The group number indexes the list of series ids that belong to it.
            List<int> lis = Static.listaSeriePerGruppi[(int)g];
            for (int i = 0; i < lis.Count; i++)
            {

                id = lis[i];
                s = Static.listSeriesDev[id].serie.Name;
                gr = Static.listSeriesDev[id].group;
                mm = Static.listSeriesDev[id].mm_original;

                if (i == 0)
                {
                    _mmg_real.min = mm.min;
                    _mmg_real.max = mm.max;
                }
                else
                {
                    if (mm.min < _mmg_real.min)
                    {
                        _mmg_real.min = mm.min;
                    }
                    if (mm.max > _mmg_real.max)
                    {
                        _mmg_real.max = mm.max;
                    }
                }
            }
        }


        private void textBoxGroup_TextChanged(object sender, EventArgs e)
        {
            GroupModify();
        }

        private void textBoxMinGroup_TextChanged(object sender, EventArgs e)
        {
            MinMaxModify();
        }

        private void textBoxMaxGroup_TextChanged(object sender, EventArgs e)
        {
            MinMaxModify();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            Apply();
        }

        private void buttonReload_Click(object sender, EventArgs e)
        {
            Reload();
        }

        private void buttonApply_EnabledChanged(object sender, EventArgs e)
        {
            // Every path that enables or disables Apply, including Apply, Reload and the Modify
            // methods, reaches Static through this handler.
            Static.graphElementEditable(_IndexSerie,((Button)sender).Enabled);
        }

        private void labelName_DoubleClick(object sender, EventArgs e)
        {
            Static.MinMax cz = new Static.MinMax();
            Static.MinMax mg = new Static.MinMax();
            Boolean controllo = false;
            int deci = Static.listSeriesDev[IndexSerie].numDecimal;
            String s = "";
            // Acts only when no edit is pending and the name carries an out-of-range marker.
            if (!buttonApply.Enabled && !buttonReload.Enabled)
            {
                if (labelName.Text.StartsWith("] ") || labelName.Text.EndsWith(" ["))
                {
                    // Both ranges are parsed from the displayed text rather than taken from _mm
                    // and _mmg.
                    Boolean c1 = double.TryParse(labelMin.Text, out cz.min);
                    controllo = double.TryParse(labelMax.Text, out cz.max);
                    if (c1 && controllo)
                    { 
                        Boolean c2 = double.TryParse(textBoxMinGroup.Text, out mg.min);
                        controllo = double.TryParse(textBoxMaxGroup.Text, out mg.max);
                        if (c2 && controllo)
                        {
                            // The limit box is widened to the series value, formatted with the
                            // series decimals. The text change enables Apply/Reload through
                            // MinMaxModify, so the user must still press Apply.
                            if (cz.min < mg.min)
                            { 
                                s = "";
                                textBoxMinGroup.Text = s;
                                s = cz.min.ToString(Static.numericPlace[deci]);
                                textBoxMinGroup.Text = s;
                            }
                            if (cz.max > mg.max)
                            {
                                s = cz.max.ToString(Static.numericPlace[deci]);
                                textBoxMaxGroup.Text = s;
                            }
                        }
                    }
                }
            }
        }
    }
}
