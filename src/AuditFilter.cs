/*
 * Lets the user build a text filter for audit records from five categories: date, user, group,
 * description and note. Each category's Add button puts a row of up to five entries into its grid,
 * and clicking a row's remove cell sends its values back into the input controls and drops the
 * row. After every change, generaStringBuilder rebuilds that category's StringBuilder as OR-ed
 * clauses, sets its IsXFiltered flag and colours its border green or silver. The Filter getter
 * then joins the non-empty categories with AND. Index picks which panel is open when the form is
 * shown, and the date pickers are bounded by Static.dtStart and Static.dtEnd.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace ReportUtility {
  public class AuditFilter : Form {
    /// <summary>
    /// These values are both the argument to generaStringBuilder and the Index values that
    /// AuditFilter_Shown maps to a panel; the gaps 2, 6, 7 and 8 have no category and collapse
    /// every panel.
    /// </summary>
    private const int CASE_DATE = 1;
    private const int CASE_USER = 3;
    private const int CASE_GRUP = 4;
    private const int CASE_DESC = 5;
    private const int CASE_NOTE = 9;
    /// <summary>
    /// Layout heights in pixels: an open panel is 135 tall, a collapsed one 15, and adjust adds 20
    /// for the window frame in the form height sums.
    /// </summary>
    int openPanelHeight = 135;
    int closePanelHeight = 15;
    int adjust = 20;
    /// <summary>
    /// Set by the caller before the form is shown; AuditFilter_Shown reads it once to choose the
    /// open panel.
    /// </summary>
    private int _index;
    /// <summary>
    /// One builder per category holds that category's current clause text, and generaStringBuilder
    /// rewrites it in place. sb_Global is scratch space for the Filter getter.
    /// </summary>
    System.Text.StringBuilder sb_DateTime = new StringBuilder();
    System.Text.StringBuilder sb_Users = new StringBuilder();
    System.Text.StringBuilder sb_Group = new StringBuilder();
    System.Text.StringBuilder sb_Descr = new StringBuilder();
    System.Text.StringBuilder sb_Note = new StringBuilder();
    System.Text.StringBuilder sb_Global = new StringBuilder();
    /// <summary>
    /// True while the matching grid has at least one row; generaStringBuilder and Clear keep these
    /// in step with the grids.
    /// </summary>
    private bool _isDateTimeFiltered;
    private bool _isGroupFiltered;
    private bool _isUserFiltered;
    private bool _isDescrFiltered;
    private bool _isNoteFiltered;
    /// <summary>
    /// Holds the last string the Filter getter built.
    /// </summary>
    private string _filter;
    private System.ComponentModel.IContainer components = null;
    private MyGroupBox gB_Users;
    private Button butt_Add_Users;
    private ComboBox cB_Level_Users;
    private TextBox tB_UserName_Users;
    private CheckBox chkB_Not_Users;
    private DataGridView dGV_Users;
    private MyGroupBox gB_Group;
    private DataGridView dGV_Group;
    private Button butt_Add_Group;
    private ComboBox cB_List_Group;
    private CheckBox chkB_Not_Group;
    private FlowLayoutPanel fL_PanelAudit;
    private MyGroupBox gB_Descr;
    private TextBox tB_Descr;
    private DataGridView dGV_Descr;
    private Button butt_Add_Descr;
    private CheckBox chkB_Not_Descr;
    private MyGroupBox gB_Note;
    private TextBox tB_Note;
    private DataGridView dGV_Note;
    private Button butt_Add_Note;
    private CheckBox chkB_Not_Note;
    private MyGroupBox gB_DateTime;
    private DateTimePicker dTP_1;
    private RadioButton rB_Between;
    private RadioButton rB_After;
    private RadioButton rB_Before;
    private RadioButton rB_Exact;
    private DataGridView dGV_DateTime;
    private Button butt_Add_DateTime;
    private DateTimePicker dTP_2;
    private DataGridViewTextBoxColumn dGV_UsersColumn0;
    private DataGridViewTextBoxColumn dGV_UsersColumn1;
    private DataGridViewImageColumn dGV_UsersColumn2;
    private DataGridViewTextBoxColumn dGV_GroupColumn0;
    private DataGridViewTextBoxColumn dGV_GroupColumn1;
    private DataGridViewImageColumn dGV_GroupColumn2;
    private DataGridViewTextBoxColumn dGV_DateTimeColumn0;
    private DataGridViewTextBoxColumn dGV_DateTimeColumn1;
    private DataGridViewImageColumn dGV_DateTimeColumn2;
    private DataGridViewTextBoxColumn dGV_DescrColumn0;
    private DataGridViewTextBoxColumn dGV_DescrColumn1;
    private DataGridViewImageColumn dGV_DescrColumn2;
    private DataGridViewTextBoxColumn dGV_NoteColumn0;
    private DataGridViewTextBoxColumn dGV_NoteColumn1;
    private DataGridViewImageColumn dGV_NoteColumn2;
    private Button butt_Del_DateTime;
    private Button butt_Del_Users;
    private Button butt_Del_Group;
    private Button butt_Del_Descr;
    private Button butt_Del_Note;
    private MyGroupBox gB_All;
    private Button butt_Del_all;

    /// <summary>
    /// MyInit must run after InitializeComponent, because it sets selections on combo boxes and
    /// radio buttons that only exist once the designer code has created them.
    /// </summary>
    public AuditFilter() {
      InitializeComponent();
      MyInit();
    }

    /// <summary>
    /// Index 0 is "NOT SET" for the level and "USERS" for the group, so the combos never start with
    /// no selection. Checking Exact fires ControlRadioButtons, which hides the second picker.
    /// </summary>
    private void MyInit() {
      cB_Level_Users.SelectedIndex = 0;
      cB_List_Group.SelectedIndex = 0;
      rB_Exact.Checked = true;
      dTP_2.Visible = false;
    }

    /// <summary>
    /// Replaces the designer captions with localized strings looked up by key. The constructor does
    /// not call it, so captions keep their designer text until a caller invokes it.
    /// </summary>
    public void TranslateComponents() {
      gB_DateTime.Text = Static.getString("audit.filter.date");
      gB_Users.Text = Static.getString("audit.filter.user");
      gB_Group.Text = Static.getString("audit.filter.group");
      gB_Descr.Text = Static.getString("audit.filter.descr");
      gB_Note.Text = Static.getString("audit.filter.note");
      gB_All.Text = Static.getString("audit.filter.all");
      rB_Exact.Text = Static.getString("audit.filter.dt.exact");
      rB_Before.Text = Static.getString("audit.filter.dt.before");
      rB_After.Text = Static.getString("audit.filter.dt.after");
      rB_Between.Text = Static.getString("audit.filter.dt.between");
      chkB_Not_Users.Text = Static.getString("audit.filter.cb.not");
      chkB_Not_Group.Text = Static.getString("audit.filter.cb.not");
      chkB_Not_Descr.Text = Static.getString("audit.filter.cb.not");
      chkB_Not_Note.Text = Static.getString("audit.filter.cb.not");
    }

    /// <summary>
    /// Expected to hold 0 to 9; AuditFilter_Shown leaves every panel at its designer height for a
    /// value outside that range.
    /// </summary>
    public int Index {
      get {
        return _index;
      }
      set {
        _index = value;
      }
    }

    /// <summary>
    /// Setting this from outside does not touch the grid or builder, and the next
    /// generaStringBuilder call for dates overwrites it.
    /// </summary>
    public bool IsDateTimeFiltered {
      get {
        return _isDateTimeFiltered;
      }
      set {
        _isDateTimeFiltered = value;
      }
    }

    public bool IsGroupFiltered {
      get {
        return _isGroupFiltered;
      }
      set {
        _isGroupFiltered = value;
      }
    }

    public bool IsUserFiltered {
      get {
        return _isUserFiltered;
      }
      set {
        _isUserFiltered = value;
      }
    }

    public bool IsDescrFiltered {
      get {
        return _isDescrFiltered;
      }
      set {
        _isDescrFiltered = value;
      }
    }

    public bool IsNoteFiltered {
      get {
        return _isNoteFiltered;
      }
      set {
        _isNoteFiltered = value;
      }
    }

    /// <summary>
    /// Rebuilds the string on every read, so a value assigned through the setter is replaced the
    /// next time the getter runs. Categories always appear in the order Date, User, Group,
    /// Description, Note, and empty builders are skipped. For example, one date clause X and two
    /// group clauses Y OR Z give "(X) AND (Y OR Z)". The parentheses keep each category's OR list
    /// together under the outer AND.
    /// </summary>
    public string Filter {
      get {
        sb_Global.Clear();
        if (sb_DateTime.Length > 0) {
          if (sb_Global.Length > 0) {
            sb_Global.Append(" AND ");
          }
          sb_Global.Append("(");
          sb_Global.Append(sb_DateTime.ToString());
          sb_Global.Append(")");
        }
        if (sb_Users.Length > 0) {
          if (sb_Global.Length > 0) {
            sb_Global.Append(" AND ");
          }
          sb_Global.Append("(");
          sb_Global.Append(sb_Users.ToString());
          sb_Global.Append(")");
        }
        if (sb_Group.Length > 0) {
          if (sb_Global.Length > 0) {
            sb_Global.Append(" AND ");
          }
          sb_Global.Append("(");
          sb_Global.Append(sb_Group.ToString());
          sb_Global.Append(")");
        }
        if (sb_Descr.Length > 0) {
          if (sb_Global.Length > 0) {
            sb_Global.Append(" AND ");
          }
          sb_Global.Append("(");
          sb_Global.Append(sb_Descr.ToString());
          sb_Global.Append(")");
        }
        if (sb_Note.Length > 0) {
          if (sb_Global.Length > 0) {
            sb_Global.Append(" AND ");
          }
          sb_Global.Append("(");
          sb_Global.Append(sb_Note.ToString());
          sb_Global.Append(")");
        }

        // Yields an empty string when no category has rows.
        _filter = sb_Global.ToString();
        return _filter;
      }
      set {
        _filter = value;
      }
    }

    private void rB_Exact_CheckedChanged(object sender, EventArgs e) {
      ControlRadioButtons();
    }

    private void rB_Before_CheckedChanged(object sender, EventArgs e) {
      ControlRadioButtons();
    }

    private void rB_After_CheckedChanged(object sender, EventArgs e) {
      ControlRadioButtons();
    }

    private void rB_Between_CheckedChanged(object sender, EventArgs e) {
      ControlRadioButtons();
    }

    /// <summary>
    /// All four radio buttons share this handler, and only Between needs the second picker for the
    /// end of the range.
    /// </summary>
    private void ControlRadioButtons() {
      if (rB_Between.Checked) {
        dTP_2.Visible = true;
      } else {
        dTP_2.Visible = false;
      }
    }

    /// <summary>
    /// Click fires only on a user click, not when code sets Checked, so the removal handlers can
    /// restore a saved date without this reset undoing it. MinDate is set before Value so the new
    /// value is inside the range.
    /// </summary>
    private void rB_Exact_Click(object sender, EventArgs e) {
      dTP_1.MinDate = Static.dtStart;
      dTP_1.Value = Static.dtStart;
      dTP_1.MaxDate = Static.dtEnd;
    }

    private void rB_Before_Click(object sender, EventArgs e) {
      dTP_1.MinDate = Static.dtStart;
      dTP_1.Value = Static.dtStart;
      dTP_1.MaxDate = Static.dtEnd;
    }

    private void rB_After_Click(object sender, EventArgs e) {
      dTP_1.MinDate = Static.dtStart;
      dTP_1.Value = Static.dtStart;
      dTP_1.MaxDate = Static.dtEnd;
    }

    /// <summary>
    /// Sets dTP_2.Value to dtEnd, which fires dTP_2_ValueChanged and widens dTP_1.MaxDate back to
    /// dtEnd.
    /// </summary>
    private void rB_Between_Click(object sender, EventArgs e) {
      dTP_1.MinDate = Static.dtStart;
      dTP_1.Value = Static.dtStart;
      dTP_1.MaxDate = Static.dtEnd;

      dTP_2.MinDate = Static.dtStart;
      dTP_2.Value = Static.dtEnd;
      dTP_2.MaxDate = Static.dtEnd;
    }

    /// <summary>
    /// Stores the operator in cell 0 ("&lt;", "&gt;", "=" or an empty string for Between) and the
    /// date text in cell 1. generaStringBuilder and the removal handler both read these cells back.
    /// </summary>
    private void butt_Add_DateTime_Click(object sender, EventArgs e) {
      // The yyyy/MM/dd text must keep matching the ParseExact format in
      // dGV_DateTime_CellContentClick, or removing a row will throw.
      String myDate = dTP_1.Value.Year.ToString("0000")
                    + @"/" + dTP_1.Value.Month.ToString("00")
                    + @"/" + dTP_1.Value.Day.ToString("00");
      String dtType = "";

      int row = 0;

      row = dGV_DateTime.Rows.Count;

      if (rB_Before.Checked) {
        dtType = "<";
      } else if (rB_After.Checked) {
        dtType = ">";
      } else if (rB_Exact.Checked) {
        dtType = "=";
      } else {
        // The empty operator marks a Between row, and its cell holds "start | end". Both readers
        // of this row split on '|' and trim the two parts.
        dtType = "";
        myDate = myDate
                 + @" | "
                 + dTP_2.Value.Year.ToString("0000")
                 + @"/" + dTP_2.Value.Month.ToString("00")
                 + @"/" + dTP_2.Value.Day.ToString("00");
      }

      // A grid holds at most five rows. The new row's index equals the old Count, so row addresses
      // it right after Rows.Add.
      if (row < 5) {
        dGV_DateTime.Rows.Add(1);
        dGV_DateTime.Rows[row].Cells[0].Value = dtType;
        dGV_DateTime.Rows[row].Cells[1].Value = myDate;
        dGV_DateTime.Rows[row].Cells[2].Value = Properties.Resources.elementRem;

        // For global report ================================
        generaStringBuilder(CASE_DATE);
      } else {
        MessageBox.Show("Max elements add");
      }
    }

    /// <summary>
    /// No duplicate check is made here, unlike the group, description and note handlers.
    /// </summary>
    private void butt_Add_Users_Click(object sender, EventArgs e) {
      String user = tB_UserName_Users.Text.Trim();
      String userType = "";
      int row = 0;

      row = dGV_Users.Rows.Count;

      // A chosen level is appended in brackets. For example, "bob" with OPERATOR becomes
      // "bob[OPERATOR]", and generaStringBuilder and the removal handler split on that bracket.
      if (cB_Level_Users.SelectedIndex > 0) {
        user = user + "[" + cB_Level_Users.SelectedItem.ToString() + "]";
      }
      // A blank name with no level is ignored. A level alone still makes an entry such as
      // "[ADMIN]".
      if (user != "") {
        if (row < 5) {
          if (chkB_Not_Users.Checked) {
            userType = "!";
          }

          dGV_Users.Rows.Add(1);
          dGV_Users.Rows[row].Cells[0].Value = userType;
          dGV_Users.Rows[row].Cells[1].Value = user;
          dGV_Users.Rows[row].Cells[2].Value = Properties.Resources.elementRem;
          // The inputs are reset only after a successful add, so a rejected sixth entry keeps what
          // was typed.
          chkB_Not_Users.Checked = false;
          tB_UserName_Users.Text = "";
          cB_Level_Users.SelectedIndex = 0;

          // For global report ================================
          generaStringBuilder(CASE_USER);
        } else {
          MessageBox.Show("Max elements add");
        }
      }
    }

    /// <summary>
    /// Duplicates are found by exact text match on cell 1 and reported with a message. The Not flag
    /// is not part of the match, so "ALARMS" and "!ALARMS" cannot both be added.
    /// </summary>
    private void butt_Add_Group_Click(object sender, EventArgs e) {
      String myGroup = cB_List_Group.SelectedItem.ToString();
      String myType = "";
      bool add = true;
      int row = 0;

      row = dGV_Group.Rows.Count;

      if (row < 5) {
        for (int i = 0; i < row; i++) {
          if (dGV_Group.Rows[i].Cells[1].Value.ToString() == myGroup) {
            add = false;
          }
        }
        if (add) {
          if (chkB_Not_Group.Checked) {
            myType = "!";
          }

          dGV_Group.Rows.Add(1);
          dGV_Group.Rows[row].Cells[0].Value = myType;
          dGV_Group.Rows[row].Cells[1].Value = myGroup;
          dGV_Group.Rows[row].Cells[2].Value = Properties.Resources.elementRem;
          // The combo selection is kept, so only the Not box is reset.
          chkB_Not_Group.Checked = false;

          // For global report ================================
          generaStringBuilder(CASE_GRUP);
        } else {
          MessageBox.Show("Element already added");
        }
      } else {
        MessageBox.Show("Max elements add");
      }
    }

    /// <summary>
    /// Blank text is ignored. A duplicate is dropped without a message, and the text stays in the
    /// box.
    /// </summary>
    private void butt_Add_Descr_Click(object sender, EventArgs e) {
      String myDescr = tB_Descr.Text.Trim();
      String myType = "";
      bool add = true;
      int row = 0;

      row = dGV_Descr.Rows.Count;

      if (myDescr != "") {
        if (row < 5) {
          for (int i = 0; i < row; i++) {
            if (dGV_Descr.Rows[i].Cells[1].Value.ToString() == myDescr) {
              add = false;
            }
          }
          // The Not box in this panel is hidden by the designer, so "!" only appears when a
          // removal handler has checked the box again.
          if (add) {
            if (chkB_Not_Descr.Checked) {
              myType = "!";
            }

            dGV_Descr.Rows.Add(1);
            dGV_Descr.Rows[row].Cells[0].Value = myType;
            dGV_Descr.Rows[row].Cells[1].Value = myDescr;
            dGV_Descr.Rows[row].Cells[2].Value = Properties.Resources.elementRem;
            chkB_Not_Descr.Checked = false;
            tB_Descr.Text = "";

            // For global report ================================
            generaStringBuilder(CASE_DESC);
          }
        } else {
          MessageBox.Show("Max elements add");
        }
      }
    }

    /// <summary>
    /// Works the same way as butt_Add_Descr_Click: trimmed text, at most five rows, and duplicates
    /// dropped without a message.
    /// </summary>
    private void butt_Add_Note_Click(object sender, EventArgs e) {
      String myNote = tB_Note.Text.Trim();
      String myType = "";
      bool add = true;
      int row = 0;

      row = dGV_Note.Rows.Count;

      if (myNote != "") {
        if (row < 5) {
          for (int i = 0; i < row; i++) {
            if (dGV_Note.Rows[i].Cells[1].Value.ToString() == myNote) {
              add = false;
            }
          }
          if (add) {
            if (chkB_Not_Note.Checked) {
              myType = "!";
            }

            dGV_Note.Rows.Add(1);
            dGV_Note.Rows[row].Cells[0].Value = myType;
            dGV_Note.Rows[row].Cells[1].Value = myNote;
            dGV_Note.Rows[row].Cells[2].Value = Properties.Resources.elementRem;
            chkB_Not_Note.Checked = false;
            tB_Note.Text = "";

            // For global report ================================
            generaStringBuilder(CASE_NOTE);
          }
        } else {
          MessageBox.Show("Max elements add");
        }
      }
    }

    // removeDateSelector
    private void dGV_DateTime_CellContentClick(object sender, DataGridViewCellEventArgs e) {
      // A click on the remove cell (column 2) moves the row back into the pickers and radio
      // buttons so it can be edited and added again. It then deletes the row and rebuilds the date
      // clause. Header clicks (row -1) and clicks on other columns do nothing.
      int selectRow = e.RowIndex;
      int selectCol = e.ColumnIndex;
      String myDate = "";
      String myDateType = "";

      if (selectRow >= 0) {
        if (selectCol == 2) {
          myDateType = dGV_DateTime.Rows[selectRow].Cells[0].Value.ToString();
          myDate = dGV_DateTime.Rows[selectRow].Cells[1].Value.ToString();
          // Between may have narrowed dTP_1's MaxDate; the single-date rows need the full range.
          dTP_1.MaxDate = Static.dtEnd;
          if (myDateType == "<") {
            dTP_1.Value = DateTime.ParseExact(myDate, "yyyy/MM/dd", CultureInfo.InvariantCulture);
            rB_Before.Checked = true;
          } else if (myDateType == ">") {
            dTP_1.Value = DateTime.ParseExact(myDate, "yyyy/MM/dd", CultureInfo.InvariantCulture);
            rB_After.Checked = true;
          } else if (myDateType == "=") {
            dTP_1.Value = DateTime.ParseExact(myDate, "yyyy/MM/dd", CultureInfo.InvariantCulture);
            rB_Exact.Checked = true;
          } else {
            // Else between
            String[] sDates = myDate.Split('|');
            // Checking Between first shows dTP_2 through ControlRadioButtons. Setting Checked from
            // code does not fire rB_Between_Click, so the parsed dates are not reset.
            rB_Between.Checked = true;
            DateTime myDate1 = DateTime.ParseExact(sDates[0].Trim(), "yyyy/MM/dd", CultureInfo.InvariantCulture);
            DateTime myDate2 = DateTime.ParseExact(sDates[1].Trim(), "yyyy/MM/dd", CultureInfo.InvariantCulture);
            // Each picker gets its bounds before its Value, because DateTimePicker throws when
            // Value lies outside MinDate..MaxDate. Each Value assignment also fires the linked
            // ValueChanged handler, which sets the same bound again.
            dTP_1.MinDate = Static.dtStart;
            dTP_1.MaxDate = myDate2;
            dTP_1.Value = myDate1;
            dTP_2.MinDate = myDate1;
            dTP_2.MaxDate = Static.dtEnd;
            dTP_2.Value = myDate2;
          }
          // The row is removed before generaStringBuilder runs, so the rebuilt clause no longer
          // contains it.
          dGV_DateTime.Rows.RemoveAt(selectRow);

          // For global report ================================
          generaStringBuilder(CASE_DATE);
        }
      }
    }//removeDateSelector

    // removeUserSelector
    private void dGV_Users_CellContentClick(object sender, DataGridViewCellEventArgs e) {
      // Works like the date removal: a click in column 2 restores the Not box, the name and the
      // level, then deletes the row and rebuilds the user clause.
      int selectRow = e.RowIndex;
      int selectCol = e.ColumnIndex;
      String username = "";
      String level = "";
      String userType = "";

      if (selectRow >= 0) {
        if (selectCol == 2) { //colonna remove
          userType = dGV_Users.Rows[selectRow].Cells[0].Value.ToString();
          username = dGV_Users.Rows[selectRow].Cells[1].Value.ToString();
          if (userType == "!") {
            chkB_Not_Users.Checked = true;
          } else {
            chkB_Not_Users.Checked = false;
          }
          // The part after the last '[' is the level. For example, "bob[OPERATOR]" gives level
          // "OPERATOR]"; removing "[OPERATOR]" leaves "bob", and the level loses its "]".
          string[] arrUser = username.Split('[');
          if (arrUser.Length != 0) {
            level = arrUser[arrUser.Length - 1];
            username = username.Replace("[" + level, "");
            level = level.Replace("]", "");
          } else {
            level = "NOT SET";
          }

          username = username.Trim();
          tB_UserName_Users.Text = username;
          // The level string selects the matching combo item by value.
          cB_Level_Users.SelectedItem = level;
          dGV_Users.Rows.RemoveAt(selectRow);

          // For global report ================================
          generaStringBuilder(CASE_USER);
        }
      }
    }//removeUserSelector

    // removeGrupSelector  
    private void dGV_Group_CellContentClick(object sender, DataGridViewCellEventArgs e) {
      // A click in column 2 puts the Not flag and the group name back into the inputs, then
      // removes the row and rebuilds the group clause.
      int selectRow = e.RowIndex;
      int selectCol = e.ColumnIndex;
      string grupName = "";
      string type = "";

      if (selectRow >= 0) {
        if (selectCol == 2) { //colonna remove
          type = dGV_Group.Rows[selectRow].Cells[0].Value.ToString();
          grupName = dGV_Group.Rows[selectRow].Cells[1].Value.ToString();
          if (type == "!") {
            chkB_Not_Group.Checked = true;
          } else {
            chkB_Not_Group.Checked = false;
          }
          cB_List_Group.SelectedItem = grupName;
          dGV_Group.Rows.RemoveAt(selectRow);

          // For global report ================================
          generaStringBuilder(CASE_GRUP);
        }
      }
    }

    // removecellClickPreventDescr
    private void dGV_Descr_CellContentClick(object sender, DataGridViewCellEventArgs e) {
      // A click in column 2 moves the Not flag and the text back into the inputs, then removes the
      // row and rebuilds the description clause.
      int selectRow = e.RowIndex;
      int selectCol = e.ColumnIndex;
      string type = "";
      string descrName = "";

      if (selectRow >= 0) {
        if (selectCol == 2) { //colonna remove
          type = dGV_Descr.Rows[selectRow].Cells[0].Value.ToString();
          descrName = dGV_Descr.Rows[selectRow].Cells[1].Value.ToString();
          if (type == "!") {
            chkB_Not_Descr.Checked = true;
          } else {
            chkB_Not_Descr.Checked = false;
          }
          tB_Descr.Text = descrName;
          dGV_Descr.Rows.RemoveAt(selectRow);

          // For global report ================================
          generaStringBuilder(CASE_DESC);
        }
      }
    }//removecellClickPreventDescr

    /// <summary>
    /// Unlike the other removal handlers, the rebuild below runs on every content click, even
    /// outside the remove column. It only rereads the grid, so when no row was removed the clause
    /// comes out the same.
    /// </summary>
    private void dGV_Note_CellContentClick(object sender, DataGridViewCellEventArgs e) {
      int selectRow = e.RowIndex;
      int selectCol = e.ColumnIndex;
      string type = "";
      string notaName = "";

      if (selectRow >= 0) {
        if (selectCol == 2) { //colonna remove
          type = dGV_Note.Rows[selectRow].Cells[0].Value.ToString();
          notaName = dGV_Note.Rows[selectRow].Cells[1].Value.ToString();
          if (type == "!") {
            chkB_Not_Note.Checked = true;
          } else {
            chkB_Not_Note.Checked = false;
          }
          tB_Note.Text = notaName;
          dGV_Note.Rows.RemoveAt(selectRow);
        }
      }
      // For global report ================================
      generaStringBuilder(CASE_NOTE);
    }

    /// <summary>
    /// The grid is cleared and the clause rebuilt only when the user answers Yes. The rebuild sets
    /// the builder to empty, the flag to false and the border to silver.
    /// </summary>
    private void butt_Del_DateTime_Click(object sender, EventArgs e) {
      // prompt for clear
      if (MessageBox.Show(Static.getString("audit.filter.delete.date"), "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes) {
        dGV_DateTime.Rows.Clear();

        // For global report ================================
        generaStringBuilder(CASE_DATE);
      }
    }

    private void butt_Del_Users_Click(object sender, EventArgs e) {
      // prompt for clear
      if (MessageBox.Show(Static.getString("audit.filter.delete.user"), "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes) {
        dGV_Users.Rows.Clear();

        // For global report ================================
        generaStringBuilder(CASE_USER);
      }
    }

    private void butt_Del_Group_Click(object sender, EventArgs e) {
      // prompt for clear
      if (MessageBox.Show(Static.getString("audit.filter.delete.group"), "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes) {
        dGV_Group.Rows.Clear();

        // For global report ================================
        generaStringBuilder(CASE_GRUP);
      }
    }

    private void butt_Del_Descr_Click(object sender, EventArgs e) {
      // prompt for clear
      if (MessageBox.Show(Static.getString("audit.filter.delete.descr"), "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes) {
        dGV_Descr.Rows.Clear();

        // For global report ================================
        generaStringBuilder(CASE_DESC);
      }
    }

    private void butt_Del_Note_Click(object sender, EventArgs e) {
      // prompt for clear
      if (MessageBox.Show(Static.getString("audit.filter.delete.note"), "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes) {
        dGV_Note.Rows.Clear();
        // For global report ================================
        generaStringBuilder(CASE_NOTE);
      }
    }

    /// <summary>
    /// Clear resets colours without repainting, so each group box is refreshed here so the silver
    /// borders show at once.
    /// </summary>
    private void butt_Del_all_Click(object sender, EventArgs e) {
      // prompt for clear
      if (MessageBox.Show(Static.getString("audit.filter.delete.all"), "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes) {
        Clear();
        gB_DateTime.Refresh();
        gB_Users.Refresh();
        gB_Group.Refresh();
        gB_Descr.Refresh();
        gB_Note.Refresh();
        gB_All.Refresh();
      }
    }

    /// <summary>
    /// Rebuilds one category's clause from its grid. It points sb, dgv and myGroup at that
    /// category's fields, so clearing and appending to sb changes the shared builder that Filter
    /// reads. An unknown index leaves them on throwaway locals with zero rows, so no shared builder
    /// changes.
    /// </summary>
    private void generaStringBuilder(int index) {
      StringBuilder sb = new StringBuilder("");
      DataGridView dgv = new DataGridView();
      MyGroupBox myGroup = new MyGroupBox();
      String descr = "";
      String valori = "";
      String valori2 = "";
      String notFilter = "";
      int numRowDgv = 0;
      // Format slots: {0} column name, {1} value, {2} column name again, {3} second Between value,
      // {4} "Not " or empty. For example, group "!TREND" gives "Group Not like '*TREND*'".
      // Non-date categories keep this template for every row.
      string like = "{0} {4}like '*{1}*'";

      switch (index) {
        case CASE_DATE: {
            sb = sb_DateTime;
            descr = "Date";
            myGroup = gB_DateTime;
            dgv = dGV_DateTime;
            numRowDgv = dGV_DateTime.Rows.Count;
            if (numRowDgv > 0) {
              _isDateTimeFiltered = true;
            } else {
              _isDateTimeFiltered = false;
            }
          }
          break;
        case CASE_USER: {
            sb = sb_Users;
            descr = "User";
            myGroup = gB_Users;
            dgv = dGV_Users;
            numRowDgv = dGV_Users.Rows.Count;
            if (numRowDgv > 0) {
              _isUserFiltered = true;
            } else {
              _isUserFiltered = false;
            }
          }
          break;
        case CASE_GRUP: {
            sb = sb_Group;
            descr = "Group";
            myGroup = gB_Group;
            dgv = dGV_Group;
            numRowDgv = dGV_Group.Rows.Count;
            if (numRowDgv > 0) {
              _isGroupFiltered = true;
            } else {
              _isGroupFiltered = false;
            }
          }
          break;
        case CASE_DESC: {
            sb = sb_Descr;
            descr = "Description";
            myGroup = gB_Descr;
            dgv = dGV_Descr;
            numRowDgv = dGV_Descr.Rows.Count;
            if (numRowDgv > 0) {
              _isDescrFiltered = true;
            } else {
              _isDescrFiltered = false;
            }
          }
          break;
        case CASE_NOTE: {
            sb = sb_Note;
            descr = "Note";
            myGroup = gB_Note;
            dgv = dGV_Note;
            numRowDgv = dGV_Note.Rows.Count;
            if (numRowDgv > 0) {
              _isNoteFiltered = true;
            } else {
              _isNoteFiltered = false;
            }
          }
          break;
        default: {
          }
          break;
      }

      // The border starts silver and turns green only when the loop sees a first row, so an empty
      // grid leaves the category unmarked.
      sb.Clear();
      myGroup.BorderColor = Color.Silver;

      // Rows are joined with " OR ", so a record matches the category if it matches any entry. For
      // example, ALARMS then TREND gives "Group like '*ALARMS*' OR Group like '*TREND*'".
      for (int i = 0; i < numRowDgv; i++) {
        if (i > 0) {
          sb.Append(" OR ");
        } else {
          myGroup.BorderColor = Color.Green;
        }
        valori = dgv.Rows[i].Cells[1].Value.ToString();
        if (dgv.Rows[i].Cells[0].Value.ToString() == "!") {
          notFilter = "Not ";
        } else {
          notFilter = "";
        }
        // Date rows replace the template for each row by operator. None of the date templates has
        // a {4} slot, so a date row is never negated.
        switch (index) {
          case CASE_DATE: {
              // The "<" template uses the end-of-day time text and ">" the start-of-day text, so
              // the named day itself is included. For a day D, "<" gives "Date <= 'D 23.59.99'".
              if (dgv.Rows[i].Cells[0].Value.ToString() == "=") {
                like = "{0} like '*{1}*'";
              } else if (dgv.Rows[i].Cells[0].Value.ToString() == "<") {
                like = "{0} <= '{1} 23.59.99'";
              } else if (dgv.Rows[i].Cells[0].Value.ToString() == ">") {
                like = "{0} >= '{1} 00.00.00'";
              } else { // BETWEEN
                // Between: "A | B" splits into the two trimmed days, giving "Date >= 'A 00.00.00'
                // And Date <= 'B 23.59.99'".
                String[] sDates = dgv.Rows[i].Cells[1].Value.ToString().Split('|');
                valori = sDates[0].Trim();
                valori2 = sDates[1].Trim();
                like = "{0} >= '{1} 00.00.00' And {2} <= '{3} 23.59.99'";
              }
            }
            break;
          case CASE_USER: {
              // A user without a level gets a trailing '[', so "bob" only matches values where
              // "bob" comes right before a bracketed level. After escaping, that clause is "User
              // like '*bob[[]*'".
              if (!valori.Contains("[")) {
                valori = valori + "[";
              }
            }
            break;
          default: {
            }
            break;
        }

        // SOSTITUISCE [ con [[]
        if (valori.Contains("[")) {
          // Writing [ as [[] keeps it a literal bracket inside the LIKE pattern rather than the
          // start of a character set. This runs before the quote step, so both escapes apply to
          // the raw value.
          valori = valori.Replace("[", "[[]");
        }
        // Doubling single quotes keeps a value such as O'Neil from ending the quoted pattern
        // early.
        valori = valori.Replace("'", "''");

        // string.Format permette di sostituire dei valori all'interno di una stringa. Ad esempio:
        // string.Format("{0}, {1}!", "Ciao", "mondo"); ritorna "Ciao, mondo!"
        sb.Append(string.Format(like, descr, valori, descr, valori2, notFilter));
      }

      // Repaints only this category's box. The overall box is recoloured below from all five
      // category colours.
      myGroup.Refresh();

      // The overall box is green when any category has at least one entry, and silver when none
      // do.
      if ((gB_DateTime.BorderColor == Color.Green)
        || (gB_Users.BorderColor == Color.Green)
        || (gB_Group.BorderColor == Color.Green)
        || (gB_Descr.BorderColor == Color.Green)
        || (gB_Note.BorderColor == Color.Green)) {
        gB_All.BorderColor = Color.Green;
        gB_All.Refresh();
      } else {
        gB_All.BorderColor = Color.Silver;
        gB_All.Refresh();
      }

      // Writes all five builders to the console after every rebuild, whichever category changed.
      Console.WriteLine("===================================================");
      Console.WriteLine("Date : " + sb_DateTime?.ToString());
      Console.WriteLine("User : " + sb_Users?.ToString());
      Console.WriteLine("Group: " + sb_Group?.ToString());
      Console.WriteLine("Descr: " + sb_Descr?.ToString());
      Console.WriteLine("Note : " + sb_Note?.ToString());
    }

    /// <summary>
    /// Before the switch, the pickers are set to the outer bounds: dTP_1 starts at dtStart and
    /// dTP_2 at dtEnd.
    /// </summary>
    private void AuditFilter_Shown(object sender, EventArgs e) {
      Console.WriteLine("index=" + _index.ToString());
      dTP_1.MinDate = Static.dtStart;
      dTP_1.Value = Static.dtStart;

      dTP_2.MaxDate = Static.dtEnd;
      dTP_2.Value = Static.dtEnd;

      // Every case first collapses all panels through HideAll, then opens the one matching Index.
      // Indexes 0, 2, 6, 7 and 8 leave all panels collapsed.
      switch (_index) {
        case 0: {
            HideAll();
          }
          break;
        case CASE_DATE: {
            HideAll();
            gB_DateTime.Height = openPanelHeight;
            // With six controls in the flow panel, the height is 15 × 5 + 135 + 20 = 230. The open
            // panel counts as 135, and the five others as 15 each, the All box included.
            this.Height = closePanelHeight * (fL_PanelAudit.Controls.Count - 1) + openPanelHeight + adjust;
          }
          break;
        case 2: {
            HideAll();
          }
          break;
        case CASE_USER: {
            HideAll();
            gB_Users.Height = openPanelHeight;
            this.Height = closePanelHeight * (fL_PanelAudit.Controls.Count - 1) + openPanelHeight + adjust;
          }
          break;
        case CASE_GRUP: {
            HideAll();
            gB_Group.Height = openPanelHeight;
            this.Height = closePanelHeight * (fL_PanelAudit.Controls.Count - 1) + openPanelHeight + adjust;
          }
          break;
        case CASE_DESC: {
            HideAll();
            gB_Descr.Height = openPanelHeight;
            this.Height = closePanelHeight * (fL_PanelAudit.Controls.Count - 1) + openPanelHeight + adjust;
          }
          break;
        case 6: {
            HideAll();
          }
          break;
        case 7: {
            HideAll();
          }
          break;
        case 8: {
            HideAll();
          }
          break;
        case CASE_NOTE: {
            HideAll();
            gB_Note.Height = openPanelHeight;
            // Only this case also adds the All box's height. With the designer's 40, the result is
            // 15 × 5 + 135 + 40 + 20 = 270.
            this.Height = closePanelHeight * (fL_PanelAudit.Controls.Count - 1) + openPanelHeight + gB_All.Height + adjust;
          }
          break;
      }
    }

    /// <summary>
    /// Collapses the five category boxes to 15 pixels each; the All box keeps its height.
    /// </summary>
    private void HideAll() {
      gB_DateTime.Height = closePanelHeight;
      gB_Users.Height = closePanelHeight;
      gB_Group.Height = closePanelHeight;
      gB_Descr.Height = closePanelHeight;
      gB_Note.Height = closePanelHeight;
      // With six flow-panel controls and the All box at 40, this gives 15 × 6 + 40 + 20 = 150.
      this.Height = closePanelHeight * fL_PanelAudit.Controls.Count + gB_All.Height + adjust;
    }

    /// <summary>
    /// Moving the start date raises the lowest allowed end date, so the range cannot be inverted.
    /// </summary>
    private void dTP_1_ValueChanged(object sender, EventArgs e) {
      dTP_2.MinDate = dTP_1.Value;
    }

    /// <summary>
    /// Moving the end date lowers the highest allowed start date, the mirror of the rule above.
    /// </summary>
    private void dTP_2_ValueChanged(object sender, EventArgs e) {
      dTP_1.MaxDate = dTP_2.Value;
    }

    /// <summary>
    /// Resets grids, builders, border colours, flags and the stored filter in one step, without
    /// calling generaStringBuilder or repainting. The text boxes, combos and Not boxes keep their
    /// current values.
    /// </summary>
    public void Clear() {
      dGV_DateTime.Rows.Clear();
      dGV_Users.Rows.Clear();
      dGV_Group.Rows.Clear();
      dGV_Descr.Rows.Clear();
      dGV_Note.Rows.Clear();

      sb_DateTime.Clear();
      sb_Users.Clear();
      sb_Group.Clear();
      sb_Descr.Clear();
      sb_Note.Clear();

      gB_DateTime.BorderColor = Color.Silver;
      gB_Users.BorderColor = Color.Silver;
      gB_Group.BorderColor = Color.Silver;
      gB_Descr.BorderColor = Color.Silver;
      gB_Note.BorderColor = Color.Silver;
      gB_All.BorderColor = Color.Silver;

      _filter = "";
      _isDateTimeFiltered = false;
      _isDescrFiltered = false;
      _isGroupFiltered = false;
      _isNoteFiltered = false;
      _isUserFiltered = false;
    }

    /// <summary>
    /// Only the designer's components container is disposed here; the controls are released by
    /// base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree: the top-down flow panel holds the date, user, group, description
    /// and note boxes, then the All box. AuditFilter_Shown relies on that count of six. Each grid
    /// has three read-only columns: the operator or "!" flag, the value, and an image cell that the
    /// CellContentClick handlers treat as the remove cell. The user level and group choices are
    /// fixed item lists in the combos.
    /// </summary>
    private void InitializeComponent() {
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
      this.fL_PanelAudit = new System.Windows.Forms.FlowLayoutPanel();
      this.gB_DateTime = new ReportUtility.MyGroupBox();
      this.butt_Del_DateTime = new System.Windows.Forms.Button();
      this.dTP_2 = new System.Windows.Forms.DateTimePicker();
      this.dTP_1 = new System.Windows.Forms.DateTimePicker();
      this.rB_Between = new System.Windows.Forms.RadioButton();
      this.rB_After = new System.Windows.Forms.RadioButton();
      this.rB_Before = new System.Windows.Forms.RadioButton();
      this.rB_Exact = new System.Windows.Forms.RadioButton();
      this.dGV_DateTime = new System.Windows.Forms.DataGridView();
      this.dGV_DateTimeColumn0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dGV_DateTimeColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dGV_DateTimeColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
      this.butt_Add_DateTime = new System.Windows.Forms.Button();
      this.gB_Users = new ReportUtility.MyGroupBox();
      this.butt_Del_Users = new System.Windows.Forms.Button();
      this.dGV_Users = new System.Windows.Forms.DataGridView();
      this.dGV_UsersColumn0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dGV_UsersColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dGV_UsersColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
      this.butt_Add_Users = new System.Windows.Forms.Button();
      this.cB_Level_Users = new System.Windows.Forms.ComboBox();
      this.tB_UserName_Users = new System.Windows.Forms.TextBox();
      this.chkB_Not_Users = new System.Windows.Forms.CheckBox();
      this.gB_Group = new ReportUtility.MyGroupBox();
      this.butt_Del_Group = new System.Windows.Forms.Button();
      this.dGV_Group = new System.Windows.Forms.DataGridView();
      this.dGV_GroupColumn0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dGV_GroupColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dGV_GroupColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
      this.butt_Add_Group = new System.Windows.Forms.Button();
      this.cB_List_Group = new System.Windows.Forms.ComboBox();
      this.chkB_Not_Group = new System.Windows.Forms.CheckBox();
      this.gB_Descr = new ReportUtility.MyGroupBox();
      this.butt_Del_Descr = new System.Windows.Forms.Button();
      this.tB_Descr = new System.Windows.Forms.TextBox();
      this.dGV_Descr = new System.Windows.Forms.DataGridView();
      this.dGV_DescrColumn0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dGV_DescrColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dGV_DescrColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
      this.butt_Add_Descr = new System.Windows.Forms.Button();
      this.chkB_Not_Descr = new System.Windows.Forms.CheckBox();
      this.gB_Note = new ReportUtility.MyGroupBox();
      this.butt_Del_Note = new System.Windows.Forms.Button();
      this.tB_Note = new System.Windows.Forms.TextBox();
      this.dGV_Note = new System.Windows.Forms.DataGridView();
      this.dGV_NoteColumn0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dGV_NoteColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dGV_NoteColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
      this.butt_Add_Note = new System.Windows.Forms.Button();
      this.chkB_Not_Note = new System.Windows.Forms.CheckBox();
      this.gB_All = new ReportUtility.MyGroupBox();
      this.butt_Del_all = new System.Windows.Forms.Button();
      this.fL_PanelAudit.SuspendLayout();
      this.gB_DateTime.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGV_DateTime)).BeginInit();
      this.gB_Users.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGV_Users)).BeginInit();
      this.gB_Group.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGV_Group)).BeginInit();
      this.gB_Descr.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGV_Descr)).BeginInit();
      this.gB_Note.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGV_Note)).BeginInit();
      this.gB_All.SuspendLayout();
      this.SuspendLayout();
      // 
      // fL_PanelAudit
      // 
      this.fL_PanelAudit.AutoSize = true;
      this.fL_PanelAudit.Controls.Add(this.gB_DateTime);
      this.fL_PanelAudit.Controls.Add(this.gB_Users);
      this.fL_PanelAudit.Controls.Add(this.gB_Group);
      this.fL_PanelAudit.Controls.Add(this.gB_Descr);
      this.fL_PanelAudit.Controls.Add(this.gB_Note);
      this.fL_PanelAudit.Controls.Add(this.gB_All);
      this.fL_PanelAudit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.fL_PanelAudit.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.fL_PanelAudit.Location = new System.Drawing.Point(0, 0);
      this.fL_PanelAudit.Margin = new System.Windows.Forms.Padding(0);
      this.fL_PanelAudit.Name = "fL_PanelAudit";
      this.fL_PanelAudit.Size = new System.Drawing.Size(434, 756);
      this.fL_PanelAudit.TabIndex = 3;
      // 
      // gB_DateTime
      // 
      this.gB_DateTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.gB_DateTime.BorderColor = System.Drawing.Color.Silver;
      this.gB_DateTime.Controls.Add(this.butt_Del_DateTime);
      this.gB_DateTime.Controls.Add(this.dTP_2);
      this.gB_DateTime.Controls.Add(this.dTP_1);
      this.gB_DateTime.Controls.Add(this.rB_Between);
      this.gB_DateTime.Controls.Add(this.rB_After);
      this.gB_DateTime.Controls.Add(this.rB_Before);
      this.gB_DateTime.Controls.Add(this.rB_Exact);
      this.gB_DateTime.Controls.Add(this.dGV_DateTime);
      this.gB_DateTime.Controls.Add(this.butt_Add_DateTime);
      this.gB_DateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.gB_DateTime.Location = new System.Drawing.Point(3, 3);
      this.gB_DateTime.Name = "gB_DateTime";
      this.gB_DateTime.Size = new System.Drawing.Size(425, 135);
      this.gB_DateTime.TabIndex = 5;
      this.gB_DateTime.TabStop = false;
      this.gB_DateTime.Text = "DateTime";
      // 
      // butt_Del_DateTime
      // 
      this.butt_Del_DateTime.Image = global::ReportUtility.Properties.Resources.elementDel;
      this.butt_Del_DateTime.Location = new System.Drawing.Point(393, 103);
      this.butt_Del_DateTime.Name = "butt_Del_DateTime";
      this.butt_Del_DateTime.Size = new System.Drawing.Size(28, 28);
      this.butt_Del_DateTime.TabIndex = 11;
      this.butt_Del_DateTime.UseVisualStyleBackColor = true;
      this.butt_Del_DateTime.Click += new System.EventHandler(this.butt_Del_DateTime_Click);
      // 
      // dTP_2
      // 
      this.dTP_2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dTP_2.Location = new System.Drawing.Point(75, 79);
      this.dTP_2.Name = "dTP_2";
      this.dTP_2.Size = new System.Drawing.Size(86, 20);
      this.dTP_2.TabIndex = 10;
      this.dTP_2.Visible = false;
      this.dTP_2.ValueChanged += new System.EventHandler(this.dTP_2_ValueChanged);
      // 
      // dTP_1
      // 
      this.dTP_1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dTP_1.Location = new System.Drawing.Point(75, 20);
      this.dTP_1.Name = "dTP_1";
      this.dTP_1.Size = new System.Drawing.Size(86, 20);
      this.dTP_1.TabIndex = 9;
      this.dTP_1.ValueChanged += new System.EventHandler(this.dTP_1_ValueChanged);
      // 
      // rB_Between
      // 
      this.rB_Between.Location = new System.Drawing.Point(5, 80);
      this.rB_Between.Name = "rB_Between";
      this.rB_Between.Size = new System.Drawing.Size(70, 20);
      this.rB_Between.TabIndex = 8;
      this.rB_Between.TabStop = true;
      this.rB_Between.Text = "Between";
      this.rB_Between.UseVisualStyleBackColor = true;
      this.rB_Between.CheckedChanged += new System.EventHandler(this.rB_Between_CheckedChanged);
      this.rB_Between.Click += new System.EventHandler(this.rB_Between_Click);
      // 
      // rB_After
      // 
      this.rB_After.Location = new System.Drawing.Point(5, 60);
      this.rB_After.Name = "rB_After";
      this.rB_After.Size = new System.Drawing.Size(70, 20);
      this.rB_After.TabIndex = 7;
      this.rB_After.TabStop = true;
      this.rB_After.Text = "After";
      this.rB_After.UseVisualStyleBackColor = true;
      this.rB_After.CheckedChanged += new System.EventHandler(this.rB_After_CheckedChanged);
      this.rB_After.Click += new System.EventHandler(this.rB_After_Click);
      // 
      // rB_Before
      // 
      this.rB_Before.Location = new System.Drawing.Point(5, 40);
      this.rB_Before.Name = "rB_Before";
      this.rB_Before.Size = new System.Drawing.Size(70, 20);
      this.rB_Before.TabIndex = 6;
      this.rB_Before.TabStop = true;
      this.rB_Before.Text = "Before";
      this.rB_Before.UseVisualStyleBackColor = true;
      this.rB_Before.CheckedChanged += new System.EventHandler(this.rB_Before_CheckedChanged);
      this.rB_Before.Click += new System.EventHandler(this.rB_Before_Click);
      // 
      // rB_Exact
      // 
      this.rB_Exact.Location = new System.Drawing.Point(5, 20);
      this.rB_Exact.Name = "rB_Exact";
      this.rB_Exact.Size = new System.Drawing.Size(70, 20);
      this.rB_Exact.TabIndex = 5;
      this.rB_Exact.TabStop = true;
      this.rB_Exact.Text = "Exact";
      this.rB_Exact.UseVisualStyleBackColor = true;
      this.rB_Exact.CheckedChanged += new System.EventHandler(this.rB_Exact_CheckedChanged);
      this.rB_Exact.Click += new System.EventHandler(this.rB_Exact_Click);
      // 
      // dGV_DateTime
      // 
      this.dGV_DateTime.AllowUserToAddRows = false;
      this.dGV_DateTime.AllowUserToDeleteRows = false;
      this.dGV_DateTime.AllowUserToResizeColumns = false;
      this.dGV_DateTime.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
      this.dGV_DateTime.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dGV_DateTime.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.dGV_DateTime.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dGV_DateTime.ColumnHeadersVisible = false;
      this.dGV_DateTime.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dGV_DateTimeColumn0,
            this.dGV_DateTimeColumn1,
            this.dGV_DateTimeColumn2});
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dGV_DateTime.DefaultCellStyle = dataGridViewCellStyle3;
      this.dGV_DateTime.Location = new System.Drawing.Point(165, 15);
      this.dGV_DateTime.Name = "dGV_DateTime";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dGV_DateTime.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.dGV_DateTime.RowHeadersVisible = false;
      this.dGV_DateTime.Size = new System.Drawing.Size(225, 115);
      this.dGV_DateTime.TabIndex = 4;
      this.dGV_DateTime.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_DateTime_CellContentClick);
      // 
      // dGV_DateTimeColumn0
      // 
      this.dGV_DateTimeColumn0.HeaderText = "Not";
      this.dGV_DateTimeColumn0.Name = "dGV_DateTimeColumn0";
      this.dGV_DateTimeColumn0.ReadOnly = true;
      this.dGV_DateTimeColumn0.Width = 15;
      // 
      // dGV_DateTimeColumn1
      // 
      this.dGV_DateTimeColumn1.HeaderText = "User";
      this.dGV_DateTimeColumn1.Name = "dGV_DateTimeColumn1";
      this.dGV_DateTimeColumn1.ReadOnly = true;
      this.dGV_DateTimeColumn1.Width = 180;
      // 
      // dGV_DateTimeColumn2
      // 
      this.dGV_DateTimeColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dGV_DateTimeColumn2.HeaderText = "Remove";
      this.dGV_DateTimeColumn2.Name = "dGV_DateTimeColumn2";
      this.dGV_DateTimeColumn2.ReadOnly = true;
      // 
      // butt_Add_DateTime
      // 
      this.butt_Add_DateTime.Image = global::ReportUtility.Properties.Resources.elementAdd;
      this.butt_Add_DateTime.Location = new System.Drawing.Point(110, 100);
      this.butt_Add_DateTime.Margin = new System.Windows.Forms.Padding(1);
      this.butt_Add_DateTime.Name = "butt_Add_DateTime";
      this.butt_Add_DateTime.Size = new System.Drawing.Size(38, 30);
      this.butt_Add_DateTime.TabIndex = 3;
      this.butt_Add_DateTime.UseVisualStyleBackColor = true;
      this.butt_Add_DateTime.Click += new System.EventHandler(this.butt_Add_DateTime_Click);
      // 
      // gB_Users
      // 
      this.gB_Users.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.gB_Users.BorderColor = System.Drawing.Color.Silver;
      this.gB_Users.Controls.Add(this.butt_Del_Users);
      this.gB_Users.Controls.Add(this.dGV_Users);
      this.gB_Users.Controls.Add(this.butt_Add_Users);
      this.gB_Users.Controls.Add(this.cB_Level_Users);
      this.gB_Users.Controls.Add(this.tB_UserName_Users);
      this.gB_Users.Controls.Add(this.chkB_Not_Users);
      this.gB_Users.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.gB_Users.Location = new System.Drawing.Point(3, 144);
      this.gB_Users.Name = "gB_Users";
      this.gB_Users.Size = new System.Drawing.Size(425, 135);
      this.gB_Users.TabIndex = 1;
      this.gB_Users.TabStop = false;
      this.gB_Users.Text = "Users";
      // 
      // butt_Del_Users
      // 
      this.butt_Del_Users.Image = global::ReportUtility.Properties.Resources.elementDel;
      this.butt_Del_Users.Location = new System.Drawing.Point(393, 103);
      this.butt_Del_Users.Name = "butt_Del_Users";
      this.butt_Del_Users.Size = new System.Drawing.Size(28, 28);
      this.butt_Del_Users.TabIndex = 12;
      this.butt_Del_Users.UseVisualStyleBackColor = true;
      this.butt_Del_Users.Click += new System.EventHandler(this.butt_Del_Users_Click);
      // 
      // dGV_Users
      // 
      this.dGV_Users.AllowUserToAddRows = false;
      this.dGV_Users.AllowUserToDeleteRows = false;
      this.dGV_Users.AllowUserToResizeColumns = false;
      this.dGV_Users.AllowUserToResizeRows = false;
      dataGridViewCellStyle5.BackColor = System.Drawing.Color.Azure;
      this.dGV_Users.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
      this.dGV_Users.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dGV_Users.ColumnHeadersVisible = false;
      this.dGV_Users.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dGV_UsersColumn0,
            this.dGV_UsersColumn1,
            this.dGV_UsersColumn2});
      this.dGV_Users.Location = new System.Drawing.Point(165, 15);
      this.dGV_Users.Name = "dGV_Users";
      this.dGV_Users.RowHeadersVisible = false;
      this.dGV_Users.Size = new System.Drawing.Size(225, 115);
      this.dGV_Users.TabIndex = 4;
      this.dGV_Users.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_Users_CellContentClick);
      // 
      // dGV_UsersColumn0
      // 
      this.dGV_UsersColumn0.HeaderText = "Not";
      this.dGV_UsersColumn0.Name = "dGV_UsersColumn0";
      this.dGV_UsersColumn0.ReadOnly = true;
      this.dGV_UsersColumn0.Width = 15;
      // 
      // dGV_UsersColumn1
      // 
      this.dGV_UsersColumn1.HeaderText = "User";
      this.dGV_UsersColumn1.Name = "dGV_UsersColumn1";
      this.dGV_UsersColumn1.ReadOnly = true;
      this.dGV_UsersColumn1.Width = 180;
      // 
      // dGV_UsersColumn2
      // 
      this.dGV_UsersColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dGV_UsersColumn2.HeaderText = "Remove";
      this.dGV_UsersColumn2.Name = "dGV_UsersColumn2";
      this.dGV_UsersColumn2.ReadOnly = true;
      // 
      // butt_Add_Users
      // 
      this.butt_Add_Users.Image = global::ReportUtility.Properties.Resources.elementAdd;
      this.butt_Add_Users.Location = new System.Drawing.Point(110, 19);
      this.butt_Add_Users.Margin = new System.Windows.Forms.Padding(1);
      this.butt_Add_Users.Name = "butt_Add_Users";
      this.butt_Add_Users.Size = new System.Drawing.Size(38, 30);
      this.butt_Add_Users.TabIndex = 3;
      this.butt_Add_Users.UseVisualStyleBackColor = true;
      this.butt_Add_Users.Click += new System.EventHandler(this.butt_Add_Users_Click);
      // 
      // cB_Level_Users
      // 
      this.cB_Level_Users.FormattingEnabled = true;
      this.cB_Level_Users.Items.AddRange(new object[] {
            "NOT SET",
            "GUEST",
            "OPERATOR",
            "SERVICE",
            "SUPERVISOR",
            "ADMIN"});
      this.cB_Level_Users.Location = new System.Drawing.Point(5, 48);
      this.cB_Level_Users.Name = "cB_Level_Users";
      this.cB_Level_Users.Size = new System.Drawing.Size(100, 21);
      this.cB_Level_Users.TabIndex = 2;
      // 
      // tB_UserName_Users
      // 
      this.tB_UserName_Users.Location = new System.Drawing.Point(5, 22);
      this.tB_UserName_Users.Name = "tB_UserName_Users";
      this.tB_UserName_Users.Size = new System.Drawing.Size(100, 20);
      this.tB_UserName_Users.TabIndex = 1;
      // 
      // chkB_Not_Users
      // 
      this.chkB_Not_Users.Location = new System.Drawing.Point(5, 75);
      this.chkB_Not_Users.Name = "chkB_Not_Users";
      this.chkB_Not_Users.Size = new System.Drawing.Size(95, 24);
      this.chkB_Not_Users.TabIndex = 0;
      this.chkB_Not_Users.Text = "not";
      this.chkB_Not_Users.UseVisualStyleBackColor = true;
      // 
      // gB_Group
      // 
      this.gB_Group.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.gB_Group.BorderColor = System.Drawing.Color.Silver;
      this.gB_Group.Controls.Add(this.butt_Del_Group);
      this.gB_Group.Controls.Add(this.dGV_Group);
      this.gB_Group.Controls.Add(this.butt_Add_Group);
      this.gB_Group.Controls.Add(this.cB_List_Group);
      this.gB_Group.Controls.Add(this.chkB_Not_Group);
      this.gB_Group.Location = new System.Drawing.Point(3, 285);
      this.gB_Group.Name = "gB_Group";
      this.gB_Group.Size = new System.Drawing.Size(425, 135);
      this.gB_Group.TabIndex = 2;
      this.gB_Group.TabStop = false;
      this.gB_Group.Text = "Type";
      // 
      // butt_Del_Group
      // 
      this.butt_Del_Group.Image = global::ReportUtility.Properties.Resources.elementDel;
      this.butt_Del_Group.Location = new System.Drawing.Point(393, 103);
      this.butt_Del_Group.Name = "butt_Del_Group";
      this.butt_Del_Group.Size = new System.Drawing.Size(28, 28);
      this.butt_Del_Group.TabIndex = 12;
      this.butt_Del_Group.UseVisualStyleBackColor = true;
      this.butt_Del_Group.Click += new System.EventHandler(this.butt_Del_Group_Click);
      // 
      // dGV_Group
      // 
      this.dGV_Group.AllowUserToAddRows = false;
      this.dGV_Group.AllowUserToDeleteRows = false;
      this.dGV_Group.AllowUserToResizeColumns = false;
      this.dGV_Group.AllowUserToResizeRows = false;
      dataGridViewCellStyle6.BackColor = System.Drawing.Color.Azure;
      this.dGV_Group.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
      this.dGV_Group.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dGV_Group.ColumnHeadersVisible = false;
      this.dGV_Group.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dGV_GroupColumn0,
            this.dGV_GroupColumn1,
            this.dGV_GroupColumn2});
      this.dGV_Group.Location = new System.Drawing.Point(165, 15);
      this.dGV_Group.Name = "dGV_Group";
      this.dGV_Group.RowHeadersVisible = false;
      this.dGV_Group.Size = new System.Drawing.Size(225, 115);
      this.dGV_Group.TabIndex = 5;
      this.dGV_Group.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_Group_CellContentClick);
      // 
      // dGV_GroupColumn0
      // 
      this.dGV_GroupColumn0.HeaderText = "Not";
      this.dGV_GroupColumn0.Name = "dGV_GroupColumn0";
      this.dGV_GroupColumn0.ReadOnly = true;
      this.dGV_GroupColumn0.Width = 15;
      // 
      // dGV_GroupColumn1
      // 
      this.dGV_GroupColumn1.HeaderText = "User";
      this.dGV_GroupColumn1.Name = "dGV_GroupColumn1";
      this.dGV_GroupColumn1.ReadOnly = true;
      this.dGV_GroupColumn1.Width = 180;
      // 
      // dGV_GroupColumn2
      // 
      this.dGV_GroupColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dGV_GroupColumn2.HeaderText = "Remove";
      this.dGV_GroupColumn2.Name = "dGV_GroupColumn2";
      this.dGV_GroupColumn2.ReadOnly = true;
      // 
      // butt_Add_Group
      // 
      this.butt_Add_Group.Image = global::ReportUtility.Properties.Resources.elementAdd;
      this.butt_Add_Group.Location = new System.Drawing.Point(110, 19);
      this.butt_Add_Group.Margin = new System.Windows.Forms.Padding(1);
      this.butt_Add_Group.Name = "butt_Add_Group";
      this.butt_Add_Group.Size = new System.Drawing.Size(38, 30);
      this.butt_Add_Group.TabIndex = 4;
      this.butt_Add_Group.UseVisualStyleBackColor = true;
      this.butt_Add_Group.Click += new System.EventHandler(this.butt_Add_Group_Click);
      // 
      // cB_List_Group
      // 
      this.cB_List_Group.FormattingEnabled = true;
      this.cB_List_Group.Items.AddRange(new object[] {
            "USERS",
            "USER VARS",
            "LOOP/PID",
            "PROGRAMS",
            "ALARMS",
            "HARDWARE",
            "WEEKLY CLOCK",
            "FTP CLIENT",
            "TREND",
            "OPTIONS",
            "GENERAL"});
      this.cB_List_Group.Location = new System.Drawing.Point(6, 19);
      this.cB_List_Group.Name = "cB_List_Group";
      this.cB_List_Group.Size = new System.Drawing.Size(100, 21);
      this.cB_List_Group.TabIndex = 3;
      // 
      // chkB_Not_Group
      // 
      this.chkB_Not_Group.Location = new System.Drawing.Point(5, 44);
      this.chkB_Not_Group.Name = "chkB_Not_Group";
      this.chkB_Not_Group.Size = new System.Drawing.Size(95, 24);
      this.chkB_Not_Group.TabIndex = 1;
      this.chkB_Not_Group.Text = "not";
      this.chkB_Not_Group.UseVisualStyleBackColor = true;
      // 
      // gB_Descr
      // 
      this.gB_Descr.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.gB_Descr.BorderColor = System.Drawing.Color.Silver;
      this.gB_Descr.Controls.Add(this.butt_Del_Descr);
      this.gB_Descr.Controls.Add(this.tB_Descr);
      this.gB_Descr.Controls.Add(this.dGV_Descr);
      this.gB_Descr.Controls.Add(this.butt_Add_Descr);
      this.gB_Descr.Controls.Add(this.chkB_Not_Descr);
      this.gB_Descr.Location = new System.Drawing.Point(3, 426);
      this.gB_Descr.Name = "gB_Descr";
      this.gB_Descr.Size = new System.Drawing.Size(427, 136);
      this.gB_Descr.TabIndex = 3;
      this.gB_Descr.TabStop = false;
      this.gB_Descr.Text = "Description";
      // 
      // butt_Del_Descr
      // 
      this.butt_Del_Descr.Image = global::ReportUtility.Properties.Resources.elementDel;
      this.butt_Del_Descr.Location = new System.Drawing.Point(393, 103);
      this.butt_Del_Descr.Name = "butt_Del_Descr";
      this.butt_Del_Descr.Size = new System.Drawing.Size(28, 28);
      this.butt_Del_Descr.TabIndex = 12;
      this.butt_Del_Descr.UseVisualStyleBackColor = true;
      this.butt_Del_Descr.Click += new System.EventHandler(this.butt_Del_Descr_Click);
      // 
      // tB_Descr
      // 
      this.tB_Descr.Location = new System.Drawing.Point(5, 22);
      this.tB_Descr.Name = "tB_Descr";
      this.tB_Descr.Size = new System.Drawing.Size(145, 20);
      this.tB_Descr.TabIndex = 6;
      // 
      // dGV_Descr
      // 
      this.dGV_Descr.AllowUserToAddRows = false;
      this.dGV_Descr.AllowUserToDeleteRows = false;
      this.dGV_Descr.AllowUserToResizeColumns = false;
      this.dGV_Descr.AllowUserToResizeRows = false;
      dataGridViewCellStyle7.BackColor = System.Drawing.Color.Azure;
      this.dGV_Descr.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
      this.dGV_Descr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dGV_Descr.ColumnHeadersVisible = false;
      this.dGV_Descr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dGV_DescrColumn0,
            this.dGV_DescrColumn1,
            this.dGV_DescrColumn2});
      this.dGV_Descr.Location = new System.Drawing.Point(165, 15);
      this.dGV_Descr.Name = "dGV_Descr";
      this.dGV_Descr.RowHeadersVisible = false;
      this.dGV_Descr.Size = new System.Drawing.Size(225, 115);
      this.dGV_Descr.TabIndex = 5;
      this.dGV_Descr.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_Descr_CellContentClick);
      // 
      // dGV_DescrColumn0
      // 
      this.dGV_DescrColumn0.HeaderText = "Not";
      this.dGV_DescrColumn0.Name = "dGV_DescrColumn0";
      this.dGV_DescrColumn0.ReadOnly = true;
      this.dGV_DescrColumn0.Width = 15;
      // 
      // dGV_DescrColumn1
      // 
      this.dGV_DescrColumn1.HeaderText = "User";
      this.dGV_DescrColumn1.Name = "dGV_DescrColumn1";
      this.dGV_DescrColumn1.ReadOnly = true;
      this.dGV_DescrColumn1.Width = 180;
      // 
      // dGV_DescrColumn2
      // 
      this.dGV_DescrColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dGV_DescrColumn2.HeaderText = "Remove";
      this.dGV_DescrColumn2.Name = "dGV_DescrColumn2";
      this.dGV_DescrColumn2.ReadOnly = true;
      // 
      // butt_Add_Descr
      // 
      this.butt_Add_Descr.Image = global::ReportUtility.Properties.Resources.elementAdd;
      this.butt_Add_Descr.Location = new System.Drawing.Point(110, 45);
      this.butt_Add_Descr.Margin = new System.Windows.Forms.Padding(1);
      this.butt_Add_Descr.Name = "butt_Add_Descr";
      this.butt_Add_Descr.Size = new System.Drawing.Size(38, 30);
      this.butt_Add_Descr.TabIndex = 4;
      this.butt_Add_Descr.UseVisualStyleBackColor = true;
      this.butt_Add_Descr.Click += new System.EventHandler(this.butt_Add_Descr_Click);
      // 
      // chkB_Not_Descr
      // 
      this.chkB_Not_Descr.Location = new System.Drawing.Point(5, 44);
      this.chkB_Not_Descr.Name = "chkB_Not_Descr";
      this.chkB_Not_Descr.Size = new System.Drawing.Size(95, 24);
      this.chkB_Not_Descr.TabIndex = 1;
      this.chkB_Not_Descr.Text = "not";
      this.chkB_Not_Descr.UseVisualStyleBackColor = true;
      this.chkB_Not_Descr.Visible = false;
      // 
      // gB_Note
      // 
      this.gB_Note.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.gB_Note.BorderColor = System.Drawing.Color.Silver;
      this.gB_Note.Controls.Add(this.butt_Del_Note);
      this.gB_Note.Controls.Add(this.tB_Note);
      this.gB_Note.Controls.Add(this.dGV_Note);
      this.gB_Note.Controls.Add(this.butt_Add_Note);
      this.gB_Note.Controls.Add(this.chkB_Not_Note);
      this.gB_Note.Location = new System.Drawing.Point(3, 568);
      this.gB_Note.Name = "gB_Note";
      this.gB_Note.Size = new System.Drawing.Size(425, 135);
      this.gB_Note.TabIndex = 4;
      this.gB_Note.TabStop = false;
      this.gB_Note.Text = "Note";
      // 
      // butt_Del_Note
      // 
      this.butt_Del_Note.Image = global::ReportUtility.Properties.Resources.elementDel;
      this.butt_Del_Note.Location = new System.Drawing.Point(393, 103);
      this.butt_Del_Note.Name = "butt_Del_Note";
      this.butt_Del_Note.Size = new System.Drawing.Size(28, 28);
      this.butt_Del_Note.TabIndex = 12;
      this.butt_Del_Note.UseVisualStyleBackColor = true;
      this.butt_Del_Note.Click += new System.EventHandler(this.butt_Del_Note_Click);
      // 
      // tB_Note
      // 
      this.tB_Note.Location = new System.Drawing.Point(5, 22);
      this.tB_Note.Name = "tB_Note";
      this.tB_Note.Size = new System.Drawing.Size(145, 20);
      this.tB_Note.TabIndex = 6;
      // 
      // dGV_Note
      // 
      this.dGV_Note.AllowUserToAddRows = false;
      this.dGV_Note.AllowUserToDeleteRows = false;
      this.dGV_Note.AllowUserToResizeColumns = false;
      this.dGV_Note.AllowUserToResizeRows = false;
      dataGridViewCellStyle8.BackColor = System.Drawing.Color.Azure;
      this.dGV_Note.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
      this.dGV_Note.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dGV_Note.ColumnHeadersVisible = false;
      this.dGV_Note.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dGV_NoteColumn0,
            this.dGV_NoteColumn1,
            this.dGV_NoteColumn2});
      this.dGV_Note.Location = new System.Drawing.Point(165, 15);
      this.dGV_Note.Name = "dGV_Note";
      this.dGV_Note.RowHeadersVisible = false;
      this.dGV_Note.Size = new System.Drawing.Size(225, 115);
      this.dGV_Note.TabIndex = 5;
      this.dGV_Note.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_Note_CellContentClick);
      // 
      // dGV_NoteColumn0
      // 
      this.dGV_NoteColumn0.HeaderText = "Not";
      this.dGV_NoteColumn0.Name = "dGV_NoteColumn0";
      this.dGV_NoteColumn0.ReadOnly = true;
      this.dGV_NoteColumn0.Width = 15;
      // 
      // dGV_NoteColumn1
      // 
      this.dGV_NoteColumn1.HeaderText = "User";
      this.dGV_NoteColumn1.Name = "dGV_NoteColumn1";
      this.dGV_NoteColumn1.ReadOnly = true;
      this.dGV_NoteColumn1.Width = 180;
      // 
      // dGV_NoteColumn2
      // 
      this.dGV_NoteColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dGV_NoteColumn2.HeaderText = "Remove";
      this.dGV_NoteColumn2.Name = "dGV_NoteColumn2";
      this.dGV_NoteColumn2.ReadOnly = true;
      // 
      // butt_Add_Note
      // 
      this.butt_Add_Note.Image = global::ReportUtility.Properties.Resources.elementAdd;
      this.butt_Add_Note.Location = new System.Drawing.Point(110, 45);
      this.butt_Add_Note.Margin = new System.Windows.Forms.Padding(1);
      this.butt_Add_Note.Name = "butt_Add_Note";
      this.butt_Add_Note.Size = new System.Drawing.Size(38, 30);
      this.butt_Add_Note.TabIndex = 4;
      this.butt_Add_Note.UseVisualStyleBackColor = true;
      this.butt_Add_Note.Click += new System.EventHandler(this.butt_Add_Note_Click);
      // 
      // chkB_Not_Note
      // 
      this.chkB_Not_Note.Location = new System.Drawing.Point(5, 44);
      this.chkB_Not_Note.Name = "chkB_Not_Note";
      this.chkB_Not_Note.Size = new System.Drawing.Size(95, 24);
      this.chkB_Not_Note.TabIndex = 1;
      this.chkB_Not_Note.Text = "not";
      this.chkB_Not_Note.UseVisualStyleBackColor = true;
      this.chkB_Not_Note.Visible = false;
      // 
      // gB_All
      // 
      this.gB_All.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.gB_All.BorderColor = System.Drawing.Color.Silver;
      this.gB_All.Controls.Add(this.butt_Del_all);
      this.gB_All.Location = new System.Drawing.Point(3, 709);
      this.gB_All.Name = "gB_All";
      this.gB_All.Size = new System.Drawing.Size(425, 40);
      this.gB_All.TabIndex = 6;
      this.gB_All.TabStop = false;
      this.gB_All.Text = "All";
      // 
      // butt_Del_all
      // 
      this.butt_Del_all.Image = global::ReportUtility.Properties.Resources.elementDel;
      this.butt_Del_all.Location = new System.Drawing.Point(393, 10);
      this.butt_Del_all.Name = "butt_Del_all";
      this.butt_Del_all.Size = new System.Drawing.Size(28, 28);
      this.butt_Del_all.TabIndex = 12;
      this.butt_Del_all.UseVisualStyleBackColor = true;
      this.butt_Del_all.Click += new System.EventHandler(this.butt_Del_all_Click);
      // 
      // AuditFilter
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoSize = true;
      this.ClientSize = new System.Drawing.Size(434, 756);
      this.Controls.Add(this.fL_PanelAudit);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AuditFilter";
      this.ShowIcon = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Filter";
      this.Shown += new System.EventHandler(this.AuditFilter_Shown);
      this.fL_PanelAudit.ResumeLayout(false);
      this.gB_DateTime.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dGV_DateTime)).EndInit();
      this.gB_Users.ResumeLayout(false);
      this.gB_Users.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGV_Users)).EndInit();
      this.gB_Group.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dGV_Group)).EndInit();
      this.gB_Descr.ResumeLayout(false);
      this.gB_Descr.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGV_Descr)).EndInit();
      this.gB_Note.ResumeLayout(false);
      this.gB_Note.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGV_Note)).EndInit();
      this.gB_All.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
