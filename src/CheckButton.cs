/*
 * A check box that ties its checked state to one of two integer values and switches its back
 * colour, fore colour and, when they differ, its text between an on set and an off set. Setting
 * IntValue drives Checked, while a user click changes Checked alone. Both paths re-run SetColors
 * and SetTexts and raise PropertyChanged for IntValue, so bound data follows either side. The
 * fallback colours used for empty colour values are static and shared by every instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReportUtility
{
    public class CheckButton : System.Windows.Forms.CheckBox, System.ComponentModel.INotifyPropertyChanged
    {
        public CheckButton()
        {
            // Each new instance overwrites these shared fallbacks with its own starting colours,
            // so a later empty colour assignment on any CheckButton uses the colours of the most
            // recently constructed one.
            CheckButton.back = this.BackColor;
            CheckButton.fore = this.ForeColor;
            // On and off texts start equal, so SetTexts leaves Text alone until one of them is
            // changed.
            defaultText = "CheckButton1";
            _offText = defaultText;
            _onText = defaultText;
        }

        #region properties

        public int IntValue
        {
            get
            {
                return _intValue;
            }
            set
            {
                // Acts only when the two values differ and value is one of them; e.g. with OnValue
                // 1 and OffValue 0, setting 1 checks the box, 0 unchecks it, and 5 is ignored, as
                // is any value while both are 0.
                if (_onValue != _offValue)
                {
                    if (value == _onValue || value == _offValue)
                    {
                        _intValue = value;
                        OnPropertyChanged("IntValue");

                        // Changing Checked here also runs OnCheckedChanged, which recomputes the
                        // same _intValue and raises IntValue again; if Checked already had this
                        // state, nothing more fires.
                        this.Checked = (value == _onValue) ? true : false;
                        this.SetColors();
                        this.SetTexts();
                    }
                }
            }
        }

        public Color OffBackColor
        {
            get
            {
                return _offBackColor;
            }
            // Colour setters store the colour but do not repaint; it shows at the next SetColors
            // call, which happens on a Checked change, a valid IntValue set or control creation.
            set
            {
                if (value.IsEmpty)
                {
                    _offBackColor = back;
                }
                else
                {
                    _offBackColor = value;
                }
            }
        }

        public Color OnBackColor
        {
            get
            {
                return _onBackColor;
            }
            set
            {
                if (value.IsEmpty)
                {
                    _onBackColor = back;
                }
                else
                {
                    _onBackColor = value;
                }
            }
        }

        public Color OffForeColor
        {
            get
            {
                return _offForeColor;
            }
            set
            {
                if (value.IsEmpty)
                {
                    _offForeColor = fore;
                }
                else
                {
                    _offForeColor = value;
                }
            }
        }

        public Color OnForeColor
        {
            get
            {
                return _onForeColor;
            }
            set
            {
                if (value.IsEmpty)
                {
                    _onForeColor = fore;
                }
                else
                {
                    _onForeColor = value;
                }
            }
        }



        public string OffText
        {
            get
            {
                return _offText;
            }
            set
            {
                // Like the colours, a new text is not shown until the next SetTexts call.
                _offText = value;
            }
        }

        public string OnText
        {
            get
            {
                return _onText;
            }
            set
            {
                _onText = value;
            }
        }

        public int OffValue
        {
            get
            {
                return _offValue;
            }
            set
            {
                // Changing OffValue or OnValue does not recompute _intValue; it keeps its old
                // number until Checked changes or IntValue is set.
                _offValue = value;
            }
        }

        public int OnValue
        {
            get
            {
                return _onValue;
            }
            set
            {
                _onValue = value;
            }
        }

        #endregion

        #region property fields
        /// <summary>
        /// Static, so one pair serves all instances; the constructor refreshes it.
        /// </summary>
        private static Color back;
        private static Color fore;

        private Color _offBackColor = back;
        private Color _onBackColor = back;
        private Color _offForeColor = fore;
        private Color _onForeColor = fore;

        private string defaultText;
        private int _intValue;
        private string _offText;
        private string _onText;

        private int _offValue;
        private int _onValue;
        #endregion

        #region set button color for On & Off state
        private void SetColors()
        {
            if (this.Checked)
            {
                this.BackColor = _onBackColor;
                this.ForeColor = _onForeColor;
            }
            else
            {
                this.BackColor = _offBackColor;
                this.ForeColor = _offForeColor;
            }
        }
        #endregion

        #region set button text for On & Off state if required
        private void SetTexts()
        {
            // With equal texts Text is left as it is, so a caller-set Text survives; with OffText
            // "Off" and OnText "On" the box shows "On" while checked.
            if (_offText != _onText)
            {
                this.Text = (this.Checked) ? _onText : _offText;
            }
        }
        #endregion

        #region overrides
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);   
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            // A click changes Checked alone, so IntValue follows it here.
            _intValue = this.Checked ? _onValue : _offValue;
            OnPropertyChanged("IntValue");
            SetColors();
            SetTexts();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Applies the current state once the control exists, so colours and texts set before
            // display take effect without a toggle.
            SetColors();
            SetTexts();
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Copying to a local first means a handler removed between the null check and the call
            // cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
