/*
 * Drives a four-page wizard that applies one batch of changes to many staff records at once. The
 * constructor fills the lookup combos and the staff table from the session's staff data. It also
 * binds three combos to holders that start at DBNull, so those selections can be cleared. The user
 * picks staff (all staff, all current staff, or selected rows, where a group row stands for its
 * members), then chooses either deletion of shift patterns or a set of field changes, each
 * switched on by a checkbox that enables its editor. On the last page, Start turns the enabled
 * editors into settings on a BulkUpdater and runs it on a worker thread; its events come back
 * through BeginInvoke to update the progress bar, error table and wizard buttons.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using DevComponents.DotNetBar;

using RotaData;
using RalroRa.Reports;
using RalroRa.Images;

namespace RalroRa
{
  /// <summary>
  /// Modal wizard form; callers read DialogResult, which becomes OK after Finish and Cancel after a
  /// cancel the user requested has completed.
  /// </summary>
  public class frmBulkUpdate : System.Windows.Forms.Form
  {
    private DevComponents.DotNetBar.Wizard wizard1;
    private DevComponents.DotNetBar.WizardPage wizardPage1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private XPTable.Models.ColumnModel columnModel1;
    private DevComponents.DotNetBar.WizardPage wizardPage4;
    private System.Windows.Forms.Label lblProgress;
    private System.Windows.Forms.ProgressBar progBuilder;
    private XPTable.Models.Table xptErrors;
    private DevComponents.DotNetBar.ButtonX cmdStart;
    private XPTable.Models.ColumnModel columnModel2;
    private XPTable.Models.TableModel tableModel2;
    private XPTable.Models.TextColumn textColumn2;
    private XPTable.Models.TextColumn textColumn3;
    /// <summary>
    /// Created anew by each Start click and read by the cancel handler; it stays null until Start
    /// is pressed, which lets Cancel close the form straight away.
    /// </summary>
    private BulkUpdater _updater;
    private DevComponents.DotNetBar.WizardPage wizardPage5;
    private XPTable.Models.TextColumn textColumn1;
    private XPTable.Models.ComboBoxColumn comboBoxColumn1;
    private System.Windows.Forms.RadioButton optChangeStaff;
    private System.Windows.Forms.RadioButton optDelete;
    private DevComponents.DotNetBar.WizardPage wizardPage2;
    private System.Windows.Forms.Panel pnlStaffSettings;
    private System.Windows.Forms.RadioButton optAllStaff;
    private System.Windows.Forms.RadioButton optSelectedStaffOnly;
    private XPTable.Models.Table xptStaff;
    private XPTable.Models.TextColumn textColumn4;
    /// <summary>
    /// Builds the display names shown in the staff table's name column.
    /// </summary>
    private RalroRa.Reports.NameFormatter _namer;
    private XPTable.Models.ImageColumn imageColumn1;
    private XPTable.Models.TextColumn textColumn5;
    private XPTable.Models.TextColumn textColumn6;
    private XPTable.Models.TextColumn textColumn7;
    private XPTable.Models.TextColumn textColumn8;
    /// <summary>
    /// Icon list whose order matters: RefreshStaffList uses index 0 for current staff, 1 for staff
    /// whose end date has passed and 2 for group rows.
    /// </summary>
    private RalroRa.Images.ImageCollection _imgs = new ImageCollection();
    /// <summary>
    /// Row model behind xptStaff; each row's Tag holds the underlying group or staff DataRow, which
    /// cmdStart_Click inspects to build the list of staff IDs.
    /// </summary>
    private XPTable.Models.TableModel tblStaffList;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.ComboBox cboRoleToDelete;
    private System.Windows.Forms.CheckBox chkRemoveAllowedRole;
    private System.Windows.Forms.CheckBox chkCopyPatternStartDate;
    private System.Windows.Forms.ComboBox cboCopyShiftPatternFrom;
    private System.Windows.Forms.CheckBox chkUpdateShiftPattern;
    private System.Windows.Forms.DateTimePicker dtpNewRoleEffectiveDate;
    private System.Windows.Forms.Label lblAddAllowedRole;
    private System.Windows.Forms.ComboBox cboNewAllowedRole;
    private System.Windows.Forms.CheckBox chkAddAllowedRole;
    private System.Windows.Forms.ComboBox cboNewDefaultRole;
    private System.Windows.Forms.CheckBox chkSupplyDefaultRole;
    private v4HelperControls.DatePicker dtpNewEndDate;
    private System.Windows.Forms.CheckBox chkSupplyEndDate;
    private System.Windows.Forms.ComboBox cboNewStaffGroup;
    private System.Windows.Forms.CheckBox chkSupplyStaffGroup;
    private System.Windows.Forms.ComboBox cboNewPayScale;
    private System.Windows.Forms.CheckBox chkSupplyPayScale;
    private System.Windows.Forms.ComboBox cboNewEmployeeType;
    private System.Windows.Forms.CheckBox chkSupplyEmployeeType;
    private System.Windows.Forms.DateTimePicker dtpNewStartDate;
    private System.Windows.Forms.CheckBox chkSupplyStartDate;
    private System.Windows.Forms.Button cmdGroupNull;
    private System.Windows.Forms.Button cmdPayScaleNull;
    private System.Windows.Forms.Button cmdRoleNull;
    private System.Windows.Forms.CheckBox chkResetShiftPattern;
    /// <summary>
    /// Binding target for cboNewStaffGroup's SelectedValue; it starts at DBNull so the combo begins
    /// with no value, and cmdGroupNull_Click resets it to DBNull.
    /// </summary>
    private ZalveRen.frmTimelineItem.CSectionID _boundGroup
      = new ZalveRen.frmTimelineItem.CSectionID(DBNull.Value);
    /// <summary>
    /// Binding target for cboNewDefaultRole's SelectedValue; it starts at DBNull, and
    /// cmdRoleNull_Click resets it to DBNull.
    /// </summary>
    private ZalveRen.frmTimelineItem.CSectionID _boundRole
      = new ZalveRen.frmTimelineItem.CSectionID(DBNull.Value);
    /// <summary>
    /// Binding target for cboNewPayScale's SelectedValue; it starts at DBNull, and
    /// cmdPayScaleNull_Click resets it to DBNull.
    /// </summary>
    private ZalveRen.frmTimelineItem.CSectionID _boundPayScale
      = new ZalveRen.frmTimelineItem.CSectionID(DBNull.Value);
    private System.Windows.Forms.RadioButton optAllCurrentStaff;
    /// <summary>
    /// Staff engine from the session; its StaffData supplies the table rows, the lookups in
    /// RefreshStaffList and the engine handed to the updater.
    /// </summary>
    private RotaData.StaffEngine _se;
    private System.Windows.Forms.DateTimePicker dtpNewPatternStartDate;
    private System.Windows.Forms.CheckBox chkSupplyPatternStartDate;
    private System.Windows.Forms.CheckBox chkApplyDefaultRole;
    private System.ComponentModel.Container components = null;

    public frmBulkUpdate()
    {
      InitializeComponent();

      // Added in this order so that indices 0, 1 and 2 match the ones RefreshStaffList uses.
      _imgs.AddImage(ZalveRen.Properties.Resources.StaffIcon);
      _imgs.AddImage(ZalveRen.Properties.Resources.TerminatedStaffIcon);
      _imgs.AddImage(ZalveRen.Properties.Resources.GroupIcon);

      //Setup pane appearances:
      this.wizardPage1.Style.BackColor = Color.White;

      this.wizardPage1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
      // The background is read from an embedded resource and copied into a new Bitmap before the
      // stream is closed, because an image loaded with Image.FromStream needs its stream kept open
      // for as long as the image exists.
      System.IO.Stream streamBackgroundPicture = Assembly.GetExecutingAssembly().GetManifestResourceStream("RalroRa.Images.ImportWizard_Background.bmp");
      this.wizardPage1.Style.BackgroundImage = new Bitmap(Image.FromStream(streamBackgroundPicture));streamBackgroundPicture.Close();

      this._se = Session.GetInstance().StaffEngine;
      this._namer = new NameFormatter(
        Session.GetInstance().StaffNameFormat,
        Session.GetInstance().StaffEngine.StaffData
      );

      // Replaces the fixed dates stored by the designer, so every date editor starts at today.
      this.dtpNewStartDate.Value = System.DateTime.Today;
      this.dtpNewEndDate.Value = System.DateTime.Today;
      this.dtpNewRoleEffectiveDate.Value = System.DateTime.Today;
      this.dtpNewPatternStartDate.Value = System.DateTime.Today;

      MiscEngine misc = new MiscEngine();
      // Each combo shows Description and yields ID as its SelectedValue; cmdStart_Click passes
      // those IDs to the updater. Each of the three role combos gets its own GetRoles result.
      this.cboNewEmployeeType.DataSource = misc.GetEmploymentCategories();
      this.cboNewEmployeeType.DisplayMember = "Description";
      this.cboNewEmployeeType.ValueMember = "ID";
      this.cboNewDefaultRole.DataSource = misc.GetRoles();
      this.cboNewDefaultRole.DisplayMember = "Description";
      this.cboNewDefaultRole.ValueMember = "ID";
      this.cboNewAllowedRole.DataSource = misc.GetRoles();
      this.cboNewAllowedRole.DisplayMember = "Description";
      this.cboNewAllowedRole.ValueMember = "ID";
      this.cboRoleToDelete.DataSource = misc.GetRoles();
      this.cboRoleToDelete.DisplayMember = "Description";
      this.cboRoleToDelete.ValueMember = "ID";
      this.cboNewStaffGroup.DataSource = misc.GetStaffGroups();
      this.cboNewStaffGroup.DisplayMember = "Description";
      this.cboNewStaffGroup.ValueMember = "ID";
      this.cboNewPayScale.DataSource = misc.GetPayScales();
      this.cboNewPayScale.DisplayMember = "Description";
      this.cboNewPayScale.ValueMember = "ID";
      // The copy-source list comes from GetSimpleStaffList(false); its display column name is
      // taken from RotaText.Local.NotImp.
      this.cboCopyShiftPatternFrom.DataSource = misc.GetSimpleStaffList(false);
      this.cboCopyShiftPatternFrom.ValueMember = "ID";
      this.cboCopyShiftPatternFrom.DisplayMember
        = RotaText.Local.NotImp("Surname");

      // The staff table is filled before the bindings below are attached.
      RefreshStaffList();

      // Ties each combo's SelectedValue to the matching holder's SectionID, so a chosen item's ID
      // lands in the holder and the Clear buttons can push DBNull back.
      Binding b = this.cboNewPayScale.DataBindings.Add(
        "SelectedValue",
        this._boundPayScale,
        "SectionID"
      );
      b = this.cboNewStaffGroup.DataBindings.Add(
        "SelectedValue",
        this._boundGroup,
        "SectionID"
      );
      b = this.cboNewDefaultRole.DataBindings.Add(
        "SelectedValue",
        this._boundRole,
        "SectionID"
      );
    }

    /// <summary>
    /// Rebuilds the staff table from scratch: one row per staff group first, then one row per staff
    /// member, each tagged with its DataRow. Selections are cleared along with Rows, so no stale
    /// selection points at removed rows. BeginUpdate and EndUpdate batch the changes so the table
    /// redraws once.
    /// </summary>
    public void RefreshStaffList()
    {
      this.xptStaff.BeginUpdate();
      this.tblStaffList.Rows.Clear();
      this.tblStaffList.Selections.Clear();

      foreach (RotaData.dsStaff.StaffGroupsRow grp 
        in this._se.StaffData.StaffGroups
        )
      {
        // Group rows fill all six columns with the group icon, a "Group: " label and four empty
        // cells; later code tells them apart from staff rows only by the type of their Tag.
        XPTable.Models.Row thisRow = new XPTable.Models.Row( 
          new XPTable.Models.Cell[] {
            new XPTable.Models.Cell(string.Empty, this._imgs[2]),
            new XPTable.Models.Cell("Group: " + grp.Description),
            new XPTable.Models.Cell(), new XPTable.Models.Cell(), 
            new XPTable.Models.Cell(), new XPTable.Models.Cell()
            }
          );
        thisRow.Tag = grp;
        int addResult = this.tblStaffList.Rows.Add(thisRow);
      }

      //then populate with staff:
      foreach (RotaData.dsStaff.StaffRow staff 
        in this._se.StaffData.Staff
        )
      {
        // Icon 1 (ended) is used only when an end date exists and is strictly before today. For
        // example, an end date of yesterday gives 1, while an end date of today, or no end date,
        // gives 0.
        int rowImageIndex = 0;
        if (!(staff.IsEndDateNull()))
        {
          if (staff.EndDate < System.DateTime.Today)
          {
            rowImageIndex = 1;
          }
        }

        // Staff rows start with only the icon and the name; the four lookup columns are appended
        // below in the order group, employment category, default role, pay scale.
        XPTable.Models.Row thisRow 
          = new XPTable.Models.Row( new XPTable.Models.Cell[] {
            new XPTable.Models.Cell(string.Empty, this._imgs[rowImageIndex]), 
            new XPTable.Models.Cell(this._namer.GetStaffName(staff))
            }
            );
        
        // The same variable is reused for each lookup column and reset to null before each one; a
        // null ID, or an ID with no matching lookup row, leaves that cell empty.
        string colParentGroupValue = null;
        if(!(staff.IsGroupIDNull()))
        {
          RotaData.dsStaff.StaffGroupsRow grp 
            = this._se.StaffData.StaffGroups.FindByID(staff.GroupID);
          if(grp != null)
            colParentGroupValue = grp.Description;
        }
        thisRow.Cells.Add(new XPTable.Models.Cell(colParentGroupValue));

        colParentGroupValue = null;
        if (!(staff.IsEmploymentCategoryIDNull()))
        {
          RotaData.dsStaff.EmploymentCategoriesRow emp 
            = this._se.StaffData.EmploymentCategories.FindByID(
            staff.EmploymentCategoryID
            );
          if(emp != null)
            colParentGroupValue = emp.Description;
        }
        thisRow.Cells.Add(new XPTable.Models.Cell(colParentGroupValue));

        colParentGroupValue = null;
        if (!(staff.IsRoleIDNull()))
        {
          RotaData.dsStaff.RolesRow rl 
            = this._se.StaffData.Roles.FindByID(staff.RoleID);
          if(rl != null)
            colParentGroupValue = rl.Description;
        }
        thisRow.Cells.Add(new XPTable.Models.Cell(colParentGroupValue));

        colParentGroupValue = null;
        if(!(staff.IsPayScaleIDNull()))
        {
          RotaData.dsStaff.PayScalesRow ps 
            = this._se.StaffData.PayScales.FindByID(staff.PayScaleID);
          if(ps != null)
            colParentGroupValue = ps.Description;
        }
        thisRow.Cells.Add(new XPTable.Models.Cell(colParentGroupValue));
        
        thisRow.Tag = staff;
        int addResult = this.tblStaffList.Rows.Add(thisRow);
      }
      this.xptStaff.EndUpdate();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources 
        = new System.Resources.ResourceManager(typeof(frmBulkUpdate));
      this.wizard1 = new DevComponents.DotNetBar.Wizard();
      this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
      this.optAllCurrentStaff = new System.Windows.Forms.RadioButton();
      this.xptStaff = new XPTable.Models.Table();
      this.columnModel1 = new XPTable.Models.ColumnModel();
      this.imageColumn1 = new XPTable.Models.ImageColumn();
      this.textColumn4 = new XPTable.Models.TextColumn();
      this.textColumn5 = new XPTable.Models.TextColumn();
      this.textColumn6 = new XPTable.Models.TextColumn();
      this.textColumn7 = new XPTable.Models.TextColumn();
      this.textColumn8 = new XPTable.Models.TextColumn();
      this.tblStaffList = new XPTable.Models.TableModel();
      this.optAllStaff = new System.Windows.Forms.RadioButton();
      this.optSelectedStaffOnly = new System.Windows.Forms.RadioButton();
      this.wizardPage5 = new DevComponents.DotNetBar.WizardPage();
      this.optDelete = new System.Windows.Forms.RadioButton();
      this.pnlStaffSettings = new System.Windows.Forms.Panel();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.cmdGroupNull = new System.Windows.Forms.Button();
      this.cmdPayScaleNull = new System.Windows.Forms.Button();
      this.chkResetShiftPattern = new System.Windows.Forms.CheckBox();
      this.dtpNewEndDate = new v4HelperControls.DatePicker();
      this.chkSupplyEndDate = new System.Windows.Forms.CheckBox();
      this.cboNewStaffGroup = new System.Windows.Forms.ComboBox();
      this.chkSupplyStaffGroup = new System.Windows.Forms.CheckBox();
      this.cboNewPayScale = new System.Windows.Forms.ComboBox();
      this.chkSupplyPayScale = new System.Windows.Forms.CheckBox();
      this.cboNewEmployeeType = new System.Windows.Forms.ComboBox();
      this.chkSupplyEmployeeType = new System.Windows.Forms.CheckBox();
      this.dtpNewStartDate = new System.Windows.Forms.DateTimePicker();
      this.chkSupplyStartDate = new System.Windows.Forms.CheckBox();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.chkApplyDefaultRole = new System.Windows.Forms.CheckBox();
      this.dtpNewPatternStartDate = new System.Windows.Forms.DateTimePicker();
      this.chkSupplyPatternStartDate = new System.Windows.Forms.CheckBox();
      this.cmdRoleNull = new System.Windows.Forms.Button();
      this.cboRoleToDelete = new System.Windows.Forms.ComboBox();
      this.chkRemoveAllowedRole = new System.Windows.Forms.CheckBox();
      this.chkCopyPatternStartDate = new System.Windows.Forms.CheckBox();
      this.cboCopyShiftPatternFrom = new System.Windows.Forms.ComboBox();
      this.chkUpdateShiftPattern = new System.Windows.Forms.CheckBox();
      this.dtpNewRoleEffectiveDate = new System.Windows.Forms.DateTimePicker();
      this.lblAddAllowedRole = new System.Windows.Forms.Label();
      this.cboNewAllowedRole = new System.Windows.Forms.ComboBox();
      this.chkAddAllowedRole = new System.Windows.Forms.CheckBox();
      this.cboNewDefaultRole = new System.Windows.Forms.ComboBox();
      this.chkSupplyDefaultRole = new System.Windows.Forms.CheckBox();
      this.optChangeStaff = new System.Windows.Forms.RadioButton();
      this.wizardPage4 = new DevComponents.DotNetBar.WizardPage();
      this.cmdStart = new DevComponents.DotNetBar.ButtonX();
      this.lblProgress = new System.Windows.Forms.Label();
      this.progBuilder = new System.Windows.Forms.ProgressBar();
      this.xptErrors = new XPTable.Models.Table();
      this.columnModel2 = new XPTable.Models.ColumnModel();
      this.textColumn2 = new XPTable.Models.TextColumn();
      this.textColumn3 = new XPTable.Models.TextColumn();
      this.tableModel2 = new XPTable.Models.TableModel();
      this.textColumn1 = new XPTable.Models.TextColumn();
      this.comboBoxColumn1 = new XPTable.Models.ComboBoxColumn();
      this.wizard1.SuspendLayout();
      this.wizardPage1.SuspendLayout();
      this.wizardPage2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xptStaff)).BeginInit();
      this.wizardPage5.SuspendLayout();
      this.pnlStaffSettings.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.wizardPage4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xptErrors)).BeginInit();
      this.SuspendLayout();
      // 
      // wizard1
      // 
      this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
      this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wizard1.FinishButtonTabIndex = 3;
      this.wizard1.FooterStyle.BackColor = System.Drawing.SystemColors.Control;
      this.wizard1.FooterStyle.BackColorGradientAngle = 90;
      this.wizard1.FooterStyle.BorderBottomWidth = 1;
      this.wizard1.FooterStyle.BorderColor = System.Drawing.SystemColors.Control;
      this.wizard1.FooterStyle.BorderLeftWidth = 1;
      this.wizard1.FooterStyle.BorderRightWidth = 1;
      this.wizard1.FooterStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.wizard1.FooterStyle.BorderTopColor = System.Drawing.SystemColors.Control;
      this.wizard1.FooterStyle.BorderTopWidth = 1;
      this.wizard1.FooterStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.wizard1.FooterStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
      this.wizard1.HeaderImageSize = new System.Drawing.Size(48, 48);
      this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.White;
      this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
      this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.wizard1.HeaderStyle.BorderBottomWidth = 1;
      this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
      this.wizard1.HeaderStyle.BorderLeftWidth = 1;
      this.wizard1.HeaderStyle.BorderRightWidth = 1;
      this.wizard1.HeaderStyle.BorderTopWidth = 1;
      this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
      this.wizard1.HelpButtonVisible = false;
      this.wizard1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
      this.wizard1.Location = new System.Drawing.Point(0, 0);
      this.wizard1.Name = "wizard1";
      this.wizard1.Size = new System.Drawing.Size(664, 414);
      this.wizard1.TabIndex = 0;
      this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
                                                                                   this.wizardPage1,
                                                                                   this.wizardPage2,
                                                                                   this.wizardPage5,
                                                                                   this.wizardPage4});
      // 
      // wizardPage1
      // 
      this.wizardPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.wizardPage1.Controls.Add(this.label1);
      this.wizardPage1.Controls.Add(this.label2);
      this.wizardPage1.Controls.Add(this.label3);
      this.wizardPage1.InteriorPage = false;
      this.wizardPage1.Location = new System.Drawing.Point(0, 0);
      this.wizardPage1.Name = "wizardPage1";
      this.wizardPage1.Size = new System.Drawing.Size(664, 368);
      this.wizardPage1.TabIndex = 7;
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Verdana", 16F);
      this.label1.Location = new System.Drawing.Point(210, 18);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(440, 66);
      this.label1.TabIndex = 0;
      this.label1.Text = "Shift Pattern Builder";
      // 
      // label2
      // 
      this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(210, 100);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(439, 148);
      this.label2.TabIndex = 1;
      this.label2.Text = @"This wizard will take you through making automated changes to staff records.
- Delete current shift patterns for multiple staff, allowing you to apply a new pattern
- Change employee/pay group, basic employee details, allowed roles or pay grade
- Alter shift patterns (copying from another staffmember and resetting affected staff to that pattern)";
      // 
      // label3
      // 
      this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(210, 345);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(120, 13);
      this.label3.TabIndex = 2;
      this.label3.Text = "Click \'Next >\' to begin";
      // 
      // wizardPage2
      // 
      this.wizardPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.wizardPage2.AntiAlias = false;
      this.wizardPage2.Controls.Add(this.optAllCurrentStaff);
      this.wizardPage2.Controls.Add(this.xptStaff);
      this.wizardPage2.Controls.Add(this.optAllStaff);
      this.wizardPage2.Controls.Add(this.optSelectedStaffOnly);
      this.wizardPage2.Location = new System.Drawing.Point(7, 72);
      this.wizardPage2.Name = "wizardPage2";
      this.wizardPage2.PageDescription = "to which to apply the changes";
      this.wizardPage2.PageTitle = "Select staff";
      this.wizardPage2.Size = new System.Drawing.Size(650, 284);
      this.wizardPage2.TabIndex = 12;
      // 
      // optAllCurrentStaff
      // 
      this.optAllCurrentStaff.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.optAllCurrentStaff.Location = new System.Drawing.Point(104, 32);
      this.optAllCurrentStaff.Name = "optAllCurrentStaff";
      this.optAllCurrentStaff.Size = new System.Drawing.Size(488, 16);
      this.optAllCurrentStaff.TabIndex = 1;
      this.optAllCurrentStaff.Text = "All current staff (i.e. exclude those with an end date in the past)";
      // 
      // xptStaff
      // 
      this.xptStaff.ColumnModel = this.columnModel1;
      this.xptStaff.FullRowSelect = true;
      this.xptStaff.Location = new System.Drawing.Point(32, 80);
      this.xptStaff.MultiSelect = true;
      this.xptStaff.Name = "xptStaff";
      this.xptStaff.Size = new System.Drawing.Size(600, 200);
      this.xptStaff.TabIndex = 3;
      this.xptStaff.TableModel = this.tblStaffList;
      this.xptStaff.Text = "table1";
      // 
      // columnModel1
      // 
      this.columnModel1.Columns.AddRange(new XPTable.Models.Column[] {
                                                                       this.imageColumn1,
                                                                       this.textColumn4,
                                                                       this.textColumn5,
                                                                       this.textColumn6,
                                                                       this.textColumn7,
                                                                       this.textColumn8});
      // 
      // imageColumn1
      // 
      this.imageColumn1.Width = 25;
      // 
      // textColumn4
      // 
      this.textColumn4.Editable = false;
      this.textColumn4.Text = "Staff Name";
      this.textColumn4.Width = 119;
      // 
      // textColumn5
      // 
      this.textColumn5.Editable = false;
      this.textColumn5.Text = "Employee Type";
      this.textColumn5.Width = 107;
      // 
      // textColumn6
      // 
      this.textColumn6.Editable = false;
      this.textColumn6.Text = "Employee Type";
      this.textColumn6.Width = 110;
      // 
      // textColumn7
      // 
      this.textColumn7.Editable = false;
      this.textColumn7.Text = "Default Role";
      this.textColumn7.Width = 104;
      // 
      // textColumn8
      // 
      this.textColumn8.Editable = false;
      this.textColumn8.Text = "Pay Scale";
      this.textColumn8.Width = 111;
      // 
      // tblStaffList
      // 
      this.tblStaffList.RowHeight = 20;
      // 
      // optAllStaff
      // 
      this.optAllStaff.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.optAllStaff.Location = new System.Drawing.Point(104, 8);
      this.optAllStaff.Name = "optAllStaff";
      this.optAllStaff.Size = new System.Drawing.Size(336, 24);
      this.optAllStaff.TabIndex = 0;
      this.optAllStaff.Text = "All staff";
      // 
      // optSelectedStaffOnly
      // 
      this.optSelectedStaffOnly.Checked = true;
      this.optSelectedStaffOnly.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.optSelectedStaffOnly.Location = new System.Drawing.Point(104, 48);
      this.optSelectedStaffOnly.Name = "optSelectedStaffOnly";
      this.optSelectedStaffOnly.Size = new System.Drawing.Size(360, 24);
      this.optSelectedStaffOnly.TabIndex = 2;
      this.optSelectedStaffOnly.TabStop = true;
      this.optSelectedStaffOnly.Text = "Only selected staff (including all staff members in selected staff groups)";
      this.optSelectedStaffOnly.CheckedChanged += new System.EventHandler(this.optSelectedStaffOnly_CheckedChanged);
      // 
      // wizardPage5
      // 
      this.wizardPage5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.wizardPage5.AntiAlias = false;
      this.wizardPage5.Controls.Add(this.optDelete);
      this.wizardPage5.Controls.Add(this.pnlStaffSettings);
      this.wizardPage5.Controls.Add(this.optChangeStaff);
      this.wizardPage5.Location = new System.Drawing.Point(7, 72);
      this.wizardPage5.Name = "wizardPage5";
      this.wizardPage5.PageDescription = "to make to the staff records";
      this.wizardPage5.PageTitle = "Select change";
      this.wizardPage5.Size = new System.Drawing.Size(650, 284);
      this.wizardPage5.TabIndex = 11;
      // 
      // optDelete
      // 
      this.optDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.optDelete.Location = new System.Drawing.Point(104, 8);
      this.optDelete.Name = "optDelete";
      this.optDelete.Size = new System.Drawing.Size(336, 24);
      this.optDelete.TabIndex = 0;
      this.optDelete.Text = "Delete shift pattern(s)";
      // 
      // pnlStaffSettings
      // 
      this.pnlStaffSettings.Controls.Add(this.tabControl1);
      this.pnlStaffSettings.Location = new System.Drawing.Point(48, 56);
      this.pnlStaffSettings.Name = "pnlStaffSettings";
      this.pnlStaffSettings.Size = new System.Drawing.Size(560, 232);
      this.pnlStaffSettings.TabIndex = 1;
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Location = new System.Drawing.Point(68, 6);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(445, 219);
      this.tabControl1.TabIndex = 2;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.cmdGroupNull);
      this.tabPage1.Controls.Add(this.cmdPayScaleNull);
      this.tabPage1.Controls.Add(this.chkResetShiftPattern);
      this.tabPage1.Controls.Add(this.dtpNewEndDate);
      this.tabPage1.Controls.Add(this.chkSupplyEndDate);
      this.tabPage1.Controls.Add(this.cboNewStaffGroup);
      this.tabPage1.Controls.Add(this.chkSupplyStaffGroup);
      this.tabPage1.Controls.Add(this.cboNewPayScale);
      this.tabPage1.Controls.Add(this.chkSupplyPayScale);
      this.tabPage1.Controls.Add(this.cboNewEmployeeType);
      this.tabPage1.Controls.Add(this.chkSupplyEmployeeType);
      this.tabPage1.Controls.Add(this.dtpNewStartDate);
      this.tabPage1.Controls.Add(this.chkSupplyStartDate);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Size = new System.Drawing.Size(437, 193);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Staff details";
      // 
      // cmdGroupNull
      // 
      this.cmdGroupNull.Enabled = false;
      this.cmdGroupNull.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdGroupNull.Location = new System.Drawing.Point(335, 93);
      this.cmdGroupNull.Name = "cmdGroupNull";
      this.cmdGroupNull.Size = new System.Drawing.Size(76, 20);
      this.cmdGroupNull.TabIndex = 52;
      this.cmdGroupNull.Text = "Clear";
      this.cmdGroupNull.Click += new System.EventHandler(this.cmdGroupNull_Click);
      // 
      // cmdPayScaleNull
      // 
      this.cmdPayScaleNull.Enabled = false;
      this.cmdPayScaleNull.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdPayScaleNull.Location = new System.Drawing.Point(335, 66);
      this.cmdPayScaleNull.Name = "cmdPayScaleNull";
      this.cmdPayScaleNull.Size = new System.Drawing.Size(76, 20);
      this.cmdPayScaleNull.TabIndex = 49;
      this.cmdPayScaleNull.Text = "Clear";
      this.cmdPayScaleNull.Click += new System.EventHandler(this.cmdPayScaleNull_Click);
      // 
      // chkResetShiftPattern
      // 
      this.chkResetShiftPattern.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkResetShiftPattern.Enabled = false;
      this.chkResetShiftPattern.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkResetShiftPattern.Location = new System.Drawing.Point(198, 142);
      this.chkResetShiftPattern.Name = "chkResetShiftPattern";
      this.chkResetShiftPattern.Size = new System.Drawing.Size(212, 22);
      this.chkResetShiftPattern.TabIndex = 55;
      this.chkResetShiftPattern.Text = "Remove existing shift patterns";
      // 
      // dtpNewEndDate
      // 
      this.dtpNewEndDate.DateValue = new System.DateTime(2004, 2, 27, 10, 52, 46, 644);
      this.dtpNewEndDate.Enabled = false;
      this.dtpNewEndDate.Location = new System.Drawing.Point(197, 39);
      this.dtpNewEndDate.Name = "dtpNewEndDate";
      this.dtpNewEndDate.ShowCheckBox = true;
      this.dtpNewEndDate.Size = new System.Drawing.Size(216, 20);
      this.dtpNewEndDate.TabIndex = 45;
      this.dtpNewEndDate.Value = new System.DateTime(2004, 2, 27, 10, 52, 46, 644);
      // 
      // chkSupplyEndDate
      // 
      this.chkSupplyEndDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkSupplyEndDate.ForeColor = System.Drawing.SystemColors.GrayText;
      this.chkSupplyEndDate.Location = new System.Drawing.Point(29, 36);
      this.chkSupplyEndDate.Name = "chkSupplyEndDate";
      this.chkSupplyEndDate.Size = new System.Drawing.Size(144, 24);
      this.chkSupplyEndDate.TabIndex = 44;
      this.chkSupplyEndDate.Text = "End date";
      this.chkSupplyEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkSupplyEndDate.CheckedChanged += new System.EventHandler(this.chkSupplyEndDate_CheckedChanged);
      // 
      // cboNewStaffGroup
      // 
      this.cboNewStaffGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboNewStaffGroup.Enabled = false;
      this.cboNewStaffGroup.ForeColor = System.Drawing.SystemColors.Window;
      this.cboNewStaffGroup.Location = new System.Drawing.Point(197, 93);
      this.cboNewStaffGroup.Name = "cboNewStaffGroup";
      this.cboNewStaffGroup.Size = new System.Drawing.Size(136, 21);
      this.cboNewStaffGroup.TabIndex = 51;
      // 
      // chkSupplyStaffGroup
      // 
      this.chkSupplyStaffGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkSupplyStaffGroup.ForeColor = System.Drawing.SystemColors.GrayText;
      this.chkSupplyStaffGroup.Location = new System.Drawing.Point(29, 91);
      this.chkSupplyStaffGroup.Name = "chkSupplyStaffGroup";
      this.chkSupplyStaffGroup.Size = new System.Drawing.Size(144, 24);
      this.chkSupplyStaffGroup.TabIndex = 50;
      this.chkSupplyStaffGroup.Text = "Staff Group";
      this.chkSupplyStaffGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkSupplyStaffGroup.CheckedChanged += new System.EventHandler(this.chkSupplyStaffGroup_CheckedChanged);
      // 
      // cboNewPayScale
      // 
      this.cboNewPayScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboNewPayScale.Enabled = false;
      this.cboNewPayScale.ForeColor = System.Drawing.SystemColors.Window;
      this.cboNewPayScale.Location = new System.Drawing.Point(197, 65);
      this.cboNewPayScale.Name = "cboNewPayScale";
      this.cboNewPayScale.Size = new System.Drawing.Size(136, 21);
      this.cboNewPayScale.TabIndex = 47;
      // 
      // chkSupplyPayScale
      // 
      this.chkSupplyPayScale.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkSupplyPayScale.ForeColor = System.Drawing.SystemColors.GrayText;
      this.chkSupplyPayScale.Location = new System.Drawing.Point(29, 62);
      this.chkSupplyPayScale.Name = "chkSupplyPayScale";
      this.chkSupplyPayScale.Size = new System.Drawing.Size(144, 24);
      this.chkSupplyPayScale.TabIndex = 46;
      this.chkSupplyPayScale.Text = "Pay Scale";
      this.chkSupplyPayScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkSupplyPayScale.CheckedChanged += new System.EventHandler(this.chkSupplyPayScale_CheckedChanged);
      // 
      // cboNewEmployeeType
      // 
      this.cboNewEmployeeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboNewEmployeeType.Enabled = false;
      this.cboNewEmployeeType.ForeColor = System.Drawing.SystemColors.Window;
      this.cboNewEmployeeType.Location = new System.Drawing.Point(197, 119);
      this.cboNewEmployeeType.Name = "cboNewEmployeeType";
      this.cboNewEmployeeType.Size = new System.Drawing.Size(216, 21);
      this.cboNewEmployeeType.TabIndex = 54;
      // 
      // chkSupplyEmployeeType
      // 
      this.chkSupplyEmployeeType.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkSupplyEmployeeType.ForeColor = System.Drawing.SystemColors.GrayText;
      this.chkSupplyEmployeeType.Location = new System.Drawing.Point(29, 116);
      this.chkSupplyEmployeeType.Name = "chkSupplyEmployeeType";
      this.chkSupplyEmployeeType.Size = new System.Drawing.Size(144, 24);
      this.chkSupplyEmployeeType.TabIndex = 53;
      this.chkSupplyEmployeeType.Text = "Employee Type";
      this.chkSupplyEmployeeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkSupplyEmployeeType.CheckedChanged += new System.EventHandler(this.chkSupplyEmployeeType_CheckedChanged);
      // 
      // dtpNewStartDate
      // 
      this.dtpNewStartDate.Enabled = false;
      this.dtpNewStartDate.Location = new System.Drawing.Point(197, 12);
      this.dtpNewStartDate.Name = "dtpNewStartDate";
      this.dtpNewStartDate.Size = new System.Drawing.Size(216, 20);
      this.dtpNewStartDate.TabIndex = 37;
      // 
      // chkSupplyStartDate
      // 
      this.chkSupplyStartDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkSupplyStartDate.ForeColor = System.Drawing.SystemColors.GrayText;
      this.chkSupplyStartDate.Location = new System.Drawing.Point(29, 10);
      this.chkSupplyStartDate.Name = "chkSupplyStartDate";
      this.chkSupplyStartDate.Size = new System.Drawing.Size(144, 24);
      this.chkSupplyStartDate.TabIndex = 36;
      this.chkSupplyStartDate.Text = "Effective date";
      this.chkSupplyStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkSupplyStartDate.CheckedChanged += new System.EventHandler(this.chkSupplyStartDate_CheckedChanged);
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.chkApplyDefaultRole);
      this.tabPage2.Controls.Add(this.dtpNewPatternStartDate);
      this.tabPage2.Controls.Add(this.chkSupplyPatternStartDate);
      this.tabPage2.Controls.Add(this.cmdRoleNull);
      this.tabPage2.Controls.Add(this.cboRoleToDelete);
      this.tabPage2.Controls.Add(this.chkRemoveAllowedRole);
      this.tabPage2.Controls.Add(this.chkCopyPatternStartDate);
      this.tabPage2.Controls.Add(this.cboCopyShiftPatternFrom);
      this.tabPage2.Controls.Add(this.chkUpdateShiftPattern);
      this.tabPage2.Controls.Add(this.dtpNewRoleEffectiveDate);
      this.tabPage2.Controls.Add(this.lblAddAllowedRole);
      this.tabPage2.Controls.Add(this.cboNewAllowedRole);
      this.tabPage2.Controls.Add(this.chkAddAllowedRole);
      this.tabPage2.Controls.Add(this.cboNewDefaultRole);
      this.tabPage2.Controls.Add(this.chkSupplyDefaultRole);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Size = new System.Drawing.Size(437, 193);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "Roles/Shift Pattern";
      // 
      // chkApplyDefaultRole
      // 
      this.chkApplyDefaultRole.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkApplyDefaultRole.Checked = true;
      this.chkApplyDefaultRole.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkApplyDefaultRole.Enabled = false;
      this.chkApplyDefaultRole.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkApplyDefaultRole.Location = new System.Drawing.Point(84, 138);
      this.chkApplyDefaultRole.Name = "chkApplyDefaultRole";
      this.chkApplyDefaultRole.Size = new System.Drawing.Size(171, 22);
      this.chkApplyDefaultRole.TabIndex = 57;
      this.chkApplyDefaultRole.Text = "Apply default role to pattern";
      // 
      // dtpNewPatternStartDate
      // 
      this.dtpNewPatternStartDate.Enabled = false;
      this.dtpNewPatternStartDate.Location = new System.Drawing.Point(197, 164);
      this.dtpNewPatternStartDate.Name = "dtpNewPatternStartDate";
      this.dtpNewPatternStartDate.Size = new System.Drawing.Size(216, 20);
      this.dtpNewPatternStartDate.TabIndex = 60;
      // 
      // chkSupplyPatternStartDate
      // 
      this.chkSupplyPatternStartDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkSupplyPatternStartDate.ForeColor = System.Drawing.SystemColors.GrayText;
      this.chkSupplyPatternStartDate.Location = new System.Drawing.Point(29, 162);
      this.chkSupplyPatternStartDate.Name = "chkSupplyPatternStartDate";
      this.chkSupplyPatternStartDate.Size = new System.Drawing.Size(144, 24);
      this.chkSupplyPatternStartDate.TabIndex = 59;
      this.chkSupplyPatternStartDate.Text = "Effective date if changed";
      this.chkSupplyPatternStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkSupplyPatternStartDate.CheckedChanged += new System.EventHandler(this.chkSupplyPatternStartDate_CheckedChanged);
      // 
      // cmdRoleNull
      // 
      this.cmdRoleNull.Enabled = false;
      this.cmdRoleNull.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdRoleNull.Location = new System.Drawing.Point(335, 12);
      this.cmdRoleNull.Name = "cmdRoleNull";
      this.cmdRoleNull.Size = new System.Drawing.Size(76, 20);
      this.cmdRoleNull.TabIndex = 50;
      this.cmdRoleNull.Text = "Clear";
      this.cmdRoleNull.Click += new System.EventHandler(this.cmdRoleNull_Click);
      // 
      // cboRoleToDelete
      // 
      this.cboRoleToDelete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboRoleToDelete.Enabled = false;
      this.cboRoleToDelete.ForeColor = System.Drawing.SystemColors.Window;
      this.cboRoleToDelete.Location = new System.Drawing.Point(197, 91);
      this.cboRoleToDelete.Name = "cboRoleToDelete";
      this.cboRoleToDelete.Size = new System.Drawing.Size(216, 21);
      this.cboRoleToDelete.TabIndex = 55;
      // 
      // chkRemoveAllowedRole
      // 
      this.chkRemoveAllowedRole.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkRemoveAllowedRole.ForeColor = System.Drawing.SystemColors.GrayText;
      this.chkRemoveAllowedRole.Location = new System.Drawing.Point(29, 90);
      this.chkRemoveAllowedRole.Name = "chkRemoveAllowedRole";
      this.chkRemoveAllowedRole.Size = new System.Drawing.Size(144, 24);
      this.chkRemoveAllowedRole.TabIndex = 54;
      this.chkRemoveAllowedRole.Text = "Remove allowed role";
      this.chkRemoveAllowedRole.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkRemoveAllowedRole.Click += new System.EventHandler(this.chkRemoveAllowedRole_CheckedChanged);
      // 
      // chkCopyPatternStartDate
      // 
      this.chkCopyPatternStartDate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkCopyPatternStartDate.Checked = true;
      this.chkCopyPatternStartDate.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkCopyPatternStartDate.Enabled = false;
      this.chkCopyPatternStartDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkCopyPatternStartDate.Location = new System.Drawing.Point(266, 138);
      this.chkCopyPatternStartDate.Name = "chkCopyPatternStartDate";
      this.chkCopyPatternStartDate.Size = new System.Drawing.Size(144, 22);
      this.chkCopyPatternStartDate.TabIndex = 58;
      this.chkCopyPatternStartDate.Text = "Copy effective date";
      // 
      // cboCopyShiftPatternFrom
      // 
      this.cboCopyShiftPatternFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboCopyShiftPatternFrom.Enabled = false;
      this.cboCopyShiftPatternFrom.ForeColor = System.Drawing.SystemColors.Window;
      this.cboCopyShiftPatternFrom.Location = new System.Drawing.Point(197, 117);
      this.cboCopyShiftPatternFrom.Name = "cboCopyShiftPatternFrom";
      this.cboCopyShiftPatternFrom.Size = new System.Drawing.Size(216, 21);
      this.cboCopyShiftPatternFrom.TabIndex = 57;
      // 
      // chkUpdateShiftPattern
      // 
      this.chkUpdateShiftPattern.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkUpdateShiftPattern.ForeColor = System.Drawing.SystemColors.GrayText;
      this.chkUpdateShiftPattern.Location = new System.Drawing.Point(29, 116);
      this.chkUpdateShiftPattern.Name = "chkUpdateShiftPattern";
      this.chkUpdateShiftPattern.Size = new System.Drawing.Size(144, 24);
      this.chkUpdateShiftPattern.TabIndex = 56;
      this.chkUpdateShiftPattern.Text = "Copy shift pattern";
      this.chkUpdateShiftPattern.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkUpdateShiftPattern.Click += new System.EventHandler(this.chkUpdateShiftPattern_CheckedChanged);
      // 
      // dtpNewRoleEffectiveDate
      // 
      this.dtpNewRoleEffectiveDate.Enabled = false;
      this.dtpNewRoleEffectiveDate.Location = new System.Drawing.Point(197, 66);
      this.dtpNewRoleEffectiveDate.Name = "dtpNewRoleEffectiveDate";
      this.dtpNewRoleEffectiveDate.Size = new System.Drawing.Size(216, 20);
      this.dtpNewRoleEffectiveDate.TabIndex = 53;
      // 
      // lblAddAllowedRole
      // 
      this.lblAddAllowedRole.Enabled = false;
      this.lblAddAllowedRole.Location = new System.Drawing.Point(69, 65);
      this.lblAddAllowedRole.Name = "lblAddAllowedRole";
      this.lblAddAllowedRole.Size = new System.Drawing.Size(104, 24);
      this.lblAddAllowedRole.TabIndex = 43;
      this.lblAddAllowedRole.Text = "Effective date";
      this.lblAddAllowedRole.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cboNewAllowedRole
      // 
      this.cboNewAllowedRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboNewAllowedRole.Enabled = false;
      this.cboNewAllowedRole.ForeColor = System.Drawing.SystemColors.Window;
      this.cboNewAllowedRole.Location = new System.Drawing.Point(197, 39);
      this.cboNewAllowedRole.Name = "cboNewAllowedRole";
      this.cboNewAllowedRole.Size = new System.Drawing.Size(216, 21);
      this.cboNewAllowedRole.TabIndex = 52;
      // 
      // chkAddAllowedRole
      // 
      this.chkAddAllowedRole.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkAddAllowedRole.ForeColor = System.Drawing.SystemColors.GrayText;
      this.chkAddAllowedRole.Location = new System.Drawing.Point(29, 38);
      this.chkAddAllowedRole.Name = "chkAddAllowedRole";
      this.chkAddAllowedRole.Size = new System.Drawing.Size(144, 24);
      this.chkAddAllowedRole.TabIndex = 51;
      this.chkAddAllowedRole.Text = "Add allowed role";
      this.chkAddAllowedRole.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkAddAllowedRole.CheckedChanged += new System.EventHandler(this.chkAddAllowedRole_CheckedChanged);
      // 
      // cboNewDefaultRole
      // 
      this.cboNewDefaultRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboNewDefaultRole.Enabled = false;
      this.cboNewDefaultRole.ForeColor = System.Drawing.SystemColors.Window;
      this.cboNewDefaultRole.Location = new System.Drawing.Point(197, 12);
      this.cboNewDefaultRole.Name = "cboNewDefaultRole";
      this.cboNewDefaultRole.Size = new System.Drawing.Size(136, 21);
      this.cboNewDefaultRole.TabIndex = 40;
      // 
      // chkSupplyDefaultRole
      // 
      this.chkSupplyDefaultRole.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.chkSupplyDefaultRole.ForeColor = System.Drawing.SystemColors.GrayText;
      this.chkSupplyDefaultRole.Location = new System.Drawing.Point(29, 10);
      this.chkSupplyDefaultRole.Name = "chkSupplyDefaultRole";
      this.chkSupplyDefaultRole.Size = new System.Drawing.Size(144, 24);
      this.chkSupplyDefaultRole.TabIndex = 39;
      this.chkSupplyDefaultRole.Text = "Default Role";
      this.chkSupplyDefaultRole.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkSupplyDefaultRole.CheckedChanged += new System.EventHandler(this.chkSupplyDefaultRole_CheckedChanged);
      // 
      // optChangeStaff
      // 
      this.optChangeStaff.Checked = true;
      this.optChangeStaff.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.optChangeStaff.Location = new System.Drawing.Point(104, 32);
      this.optChangeStaff.Name = "optChangeStaff";
      this.optChangeStaff.Size = new System.Drawing.Size(360, 24);
      this.optChangeStaff.TabIndex = 1;
      this.optChangeStaff.TabStop = true;
      this.optChangeStaff.Text = "Change staff details, roles or shift patterns";
      this.optChangeStaff.CheckedChanged += new System.EventHandler(this.optChangeStaff_CheckedChanged);
      // 
      // wizardPage4
      // 
      this.wizardPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.wizardPage4.AntiAlias = false;
      this.wizardPage4.Controls.Add(this.cmdStart);
      this.wizardPage4.Controls.Add(this.lblProgress);
      this.wizardPage4.Controls.Add(this.progBuilder);
      this.wizardPage4.Controls.Add(this.xptErrors);
      this.wizardPage4.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
      this.wizardPage4.Location = new System.Drawing.Point(7, 72);
      this.wizardPage4.Name = "wizardPage4";
      this.wizardPage4.NextButtonVisible = DevComponents.DotNetBar.eWizardButtonState.False;
      this.wizardPage4.PageDescription = "shift patterns for the essential staff. This may take some time.";
      this.wizardPage4.PageTitle = "Make changes";
      this.wizardPage4.Size = new System.Drawing.Size(650, 284);
      this.wizardPage4.TabIndex = 10;
      this.wizardPage4.BeforePageDisplayed += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.wizardPage4_BeforePageDisplayed);
      this.wizardPage4.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage4_CancelButtonClick);
      this.wizardPage4.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage4_FinishButtonClick);
      // 
      // cmdStart
      // 
      this.cmdStart.ColorScheme.DockSiteBackColorGradientAngle = 0;
      this.cmdStart.Location = new System.Drawing.Point(488, 96);
      this.cmdStart.Name = "cmdStart";
      this.cmdStart.Size = new System.Drawing.Size(72, 23);
      this.cmdStart.TabIndex = 8;
      this.cmdStart.Text = "Start";
      this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
      // 
      // lblProgress
      // 
      this.lblProgress.Location = new System.Drawing.Point(80, 16);
      this.lblProgress.Name = "lblProgress";
      this.lblProgress.Size = new System.Drawing.Size(479, 48);
      this.lblProgress.TabIndex = 6;
      this.lblProgress.Text = @"Click Start to make changes (this could take some time, depending where the changes are being made and the effective date of the new pattern). A progress bar will indicate progress, and any staff for which the changes could not be made will be shown below.";
      this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // progBuilder
      // 
      this.progBuilder.Location = new System.Drawing.Point(80, 64);
      this.progBuilder.Name = "progBuilder";
      this.progBuilder.Size = new System.Drawing.Size(479, 23);
      this.progBuilder.TabIndex = 4;
      // 
      // xptErrors
      // 
      this.xptErrors.ColumnModel = this.columnModel2;
      this.xptErrors.FullRowSelect = true;
      this.xptErrors.Location = new System.Drawing.Point(80, 96);
      this.xptErrors.Name = "xptErrors";
      this.xptErrors.Size = new System.Drawing.Size(479, 160);
      this.xptErrors.TabIndex = 7;
      this.xptErrors.TableModel = this.tableModel2;
      this.xptErrors.Text = "table1";
      this.xptErrors.Visible = false;
      // 
      // columnModel2
      // 
      this.columnModel2.Columns.AddRange(new XPTable.Models.Column[] {
                                                                       this.textColumn2,
                                                                       this.textColumn3});
      // 
      // textColumn2
      // 
      this.textColumn2.Editable = false;
      this.textColumn2.Text = "Staff Failed to Import";
      // 
      // textColumn3
      // 
      this.textColumn3.Editable = false;
      this.textColumn3.Text = "Error Detail";
      this.textColumn3.ToolTipText = "";
      this.textColumn3.Width = 280;
      // 
      // textColumn1
      // 
      this.textColumn1.Editable = false;
      this.textColumn1.Text = "Import Job Form";
      this.textColumn1.Width = 117;
      // 
      // comboBoxColumn1
      // 
      this.comboBoxColumn1.Text = "Staff Group";
      this.comboBoxColumn1.ToolTipText = "";
      this.comboBoxColumn1.Width = 175;
      // 
      // frmBulkUpdate
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(664, 414);
      this.Controls.Add(this.wizard1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimizeBox = false;
      this.Name = "frmBulkUpdate";
      this.Text = "RalroRa [Update staff records]";
      this.wizard1.ResumeLayout(false);
      this.wizardPage1.ResumeLayout(false);
      this.wizardPage2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xptStaff)).EndInit();
      this.wizardPage5.ResumeLayout(false);
      this.pnlStaffSettings.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.wizardPage4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xptErrors)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #region UI methods

    /// <summary>
    /// Starts the bulk update from the last page. Deletion needs a Yes confirmation; answering No
    /// returns before anything on the page changes. The staff list is then built, the updater is
    /// configured from whichever editors are enabled and its events are hooked, and Start runs on a
    /// new thread. Afterwards the selection and editor controls are disabled.
    /// </summary>
    private void cmdStart_Click(object sender, System.EventArgs e)
    {
      //Compile the list of staff, then start the updater:
      if (optDelete.Checked == true)
      {
        if (MessageBox.Show("Are you sure that you wish to DELETE the shift patterns of the selected staff?", "Confirm!",
              MessageBoxButtons.YesNo) == DialogResult.No)
        {
          return;
        }
      }

      // The error table is shown and the Start button hidden before work begins, so a second click
      // cannot start another updater.
      xptErrors.Visible = true;
      xptErrors.Focus();
      cmdStart.Visible = false;
      this.lblProgress.Text = "The Wizard is attempting to make changes. This could take some time, especially if the new pattern effective date is in the past. See below for progress reports.";

      // Holds staff IDs as boxed ints; Contains compares them by value, which keeps each ID in the
      // list only once.
      ArrayList theList = new ArrayList();

      if (this.optAllStaff.Checked == true)
      {
        foreach (RotaData.dsStaff.StaffRow staff in this._se.StaffData.Staff)
          theList.Add(staff.ID);
      }
      else if (this.optAllCurrentStaff.Checked == true)
      {
        // "Current" excludes only staff whose end date is strictly before today; staff ending
        // today, or with no end date, are included.
        foreach (RotaData.dsStaff.StaffRow staff in this._se.StaffData.Staff)
        {
          if (staff.IsEndDateNull()==false) { if (staff.EndDate < DateTime.Today) {continue;} }
          theList.Add(staff.ID);
        }
      }
      else
      {
        // A selected staff row adds its own ID. A selected group row adds every staff member whose
        // GroupID equals the group's ID, found with a DataTable.Select filter. Staff selected both
        // directly and through a group are added once, and staff with no group never match a group
        // row.
        XPTable.Models.Row[] r = this.xptStaff.SelectedItems;
        for (int index = 0 ; index<r.Length ; index++)
        {
          if (r[index].Tag is System.Data.DataRow)
          {
            DataRow theRow = r[index].Tag as DataRow;
            if (theRow is RotaData.dsStaff.StaffRow)
            {
              if (!(theList.Contains((int)theRow["ID"])))
                theList.Add((int)theRow["ID"]);
            }
            else if (theRow is RotaData.dsStaff.StaffGroupsRow)
            {
              System.Data.DataRow[] staffFound = this._se.StaffData.Staff.Select("GroupID=" + theRow["ID"].ToString());
              for (int index2=0 ; index2<staffFound.Length ; index2++)
              {
                RotaData.dsStaff.StaffRow staffInGroup = (RotaData.dsStaff.StaffRow)staffFound[index2];
                if (!(theList.Contains(staffInGroup.ID)))
                  theList.Add(staffInGroup.ID);
              }
            }
          }
        }
      }

      // The Enabled state of each editor stands in for its "supply" checkbox, because the
      // CheckedChanged handlers keep Enabled equal to Checked; these tests mirror those in
      // wizardPage4_BeforePageDisplayed.
      this._updater = new RalroRa.BulkUpdater(theList, this._se);
      if (this.optDelete.Checked == true)
      {
        this._updater.DeleteMode = true;
      }
      else
      {
        // For staff group, default role and pay scale, the update flag is set even when no item is
        // selected; the New value is then left unassigned, which is how a cleared combo reaches
        // the updater.
        if (this.cboNewStaffGroup.Enabled == true)
        {
          this._updater.UpdateStaffGroup = true;
          if (this.cboNewStaffGroup.SelectedIndex > -1)
            this._updater.NewStaffGroup = this.cboNewStaffGroup.SelectedValue;
        }
        if (this.dtpNewStartDate.Enabled == true)
          this._updater.NewStartDate = this.dtpNewStartDate.Value;
        if (this.dtpNewEndDate.Enabled == true)
        { this._updater.NewEndDate = this.dtpNewEndDate.Value; this._updater.UpdateEndDate = true; }
        // Employee type, adding or removing an allowed role, and the copy source count only when
        // an item is selected; ResetShiftPattern is passed only together with a new employee type.
        if (this.cboNewEmployeeType.Enabled == true && this.cboNewEmployeeType.SelectedIndex > -1)
        {
          this._updater.ResetShiftPattern = this.chkResetShiftPattern.Checked;
          this._updater.NewEmployeeType = this.cboNewEmployeeType.SelectedValue;
        }
        if (this.cboNewDefaultRole.Enabled == true)
        {
          this._updater.UpdateDefaultRole = true;
          if (this.cboNewDefaultRole.SelectedIndex > -1)
            this._updater.NewDefaultRole = this.cboNewDefaultRole.SelectedValue;
        }
        if (this.cboNewAllowedRole.Enabled == true && this.cboNewAllowedRole.SelectedIndex > -1)
        {
          this._updater.NewAllowedRole = this.cboNewAllowedRole.SelectedValue;
          this._updater.NewAllowedRoleDate = this.dtpNewRoleEffectiveDate.Value;
        }
        if (this.cboRoleToDelete.Enabled == true && this.cboRoleToDelete.SelectedIndex > -1)
        {
          this._updater.RemoveAllowedRole = this.cboRoleToDelete.SelectedValue;
        }
        if (this.cboNewPayScale.Enabled == true)
        {
          this._updater.UpdatePayScale = true;
          if (this.cboNewPayScale.SelectedIndex > -1)
            this._updater.NewPayScale = this.cboNewPayScale.SelectedValue;
        }
        if (this.cboCopyShiftPatternFrom.Enabled == true && this.cboCopyShiftPatternFrom.SelectedIndex > -1)
        {
          // SelectedValue here is the source staff member's ID, unboxed to int.
          this._updater.CopyShiftPatternFrom = (int)this.cboCopyShiftPatternFrom.SelectedValue;
          this._updater.CopyShiftPatternStartDate = this.chkCopyPatternStartDate.Checked;
          this._updater.ApplyDefaultRoleAfterCopy = this.chkApplyDefaultRole.Checked;
        }
        if (this.dtpNewPatternStartDate.Enabled == true)
          this._updater.NewPatternStartDate = this.dtpNewPatternStartDate.Value;
      }

      // Handlers are attached before the thread starts, so no event raised by Start can be missed.
      // They are raised on the worker thread, and each handler moves itself onto the UI thread.
      this._updater.SetupProgressBar
        += new RalroRa.UpdaterEventHandler(_updater_SetupProgressBar);
      this._updater.UpdateException
        += new UpdaterEventHandler(_updater_ImportException);
      this._updater.UpdateComplete
        += new UpdaterEventHandler(_updater_ImportComplete);
      this._updater.UpdateCancelled
        += new UpdaterEventHandler(_updater_ImportCancelled);
      this._updater.UpdateProgressBar
        += new UpdaterEventHandler(_updater_UpdateProgressBar);
      this._updater.StartingDatabaseUpdate
        += new UpdaterEventHandler(_updater_StartingDatabaseUpdate);

      // Runs the updater's Start method on a separate thread so the form keeps processing messages
      // and can show progress and accept Cancel.
      System.Threading.ThreadStart updateFn = new System.Threading.ThreadStart(this._updater.Start);
      System.Threading.Thread updateThread = new System.Threading.Thread(updateFn);
      updateThread.Start();

      this.dtpNewStartDate.Enabled = false;
      this.chkSupplyStartDate.Enabled = false;
      this.cboNewEmployeeType.Enabled = false;
      this.chkSupplyEmployeeType.Enabled = false;
      this.cboNewPayScale.Enabled = false;
      this.chkSupplyPayScale.Enabled = false;
      this.cboNewDefaultRole.Enabled = false;
      this.chkSupplyDefaultRole.Enabled = false;
      this.cboNewStaffGroup.Enabled = false;
      this.chkSupplyStaffGroup.Enabled = false;
      this.optAllStaff.Enabled = false;
      this.optAllCurrentStaff.Enabled = false;
      this.optChangeStaff.Enabled = false;
      this.optDelete.Enabled = false;
      this.optSelectedStaffOnly.Enabled = false;
      this.tabPage1.Enabled = false;
      this.tabPage2.Enabled = false;
      this.xptStaff.Enabled = false;
    }

    /// <summary>
    /// Setting DialogResult closes the form when it is shown modally, returning OK.
    /// </summary>
    private void wizardPage4_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
    {
      this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Cancel either closes the wizard or, while the updater is running, becomes a stop request. If
    /// there is no updater yet, returning leaves e.Cancel false, so the wizard's cancel goes ahead.
    /// </summary>
    private void wizardPage4_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (this._updater==null)
        return;

      bool isRunning=false;
      bool isLocked=false;
      object tLock = null;
      // InProgress is read while holding the updater's Sync object. Monitor.Enter with a ref flag
      // sets isLocked only once the lock is taken, so the finally block releases only a lock that
      // is actually held.
      try{
        tLock = this._updater.Sync;
        System.Threading.Monitor.Enter(
          tLock,
          ref isLocked
        );
        if (this._updater.InProgress==true)
          isRunning=true;
      } finally {
        if (isLocked==true)
          System.Threading.Monitor.Exit(tLock);
      }

      // A running updater is asked to stop through UserCancel. e.Cancel keeps the form open, and
      // the cancel button stays disabled until _updater_ImportCancelled enables it again.
      if (isRunning==true)
      {
        this._updater.UserCancel=true;
        this.xptErrors.Focus();
        this.wizardPage4.CancelButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
        this.wizard1.CancelButtonText = "Attempting to cancel import";
        e.Cancel=true;
      }
    }

    /// <summary>
    /// Every updater event handler follows this pattern. When called off the UI thread after the
    /// window handle exists, it queues itself with BeginInvoke and returns, so the worker thread
    /// does not wait for the UI. If no handle exists yet, the body runs on the calling thread.
    /// </summary>
    private void _updater_SetupProgressBar(object sender, UpdaterEventArgs e)
    {
      if (this.InvokeRequired && this.IsHandleCreated)
      {
        this.BeginInvoke(new UpdaterEventHandler(_updater_SetupProgressBar), new object[] { sender, e });
        return;
      }
      // Maximum becomes the updater's ProgressScope and the bar starts at 1; with the default
      // Minimum of 0, ProgressScope must be at least 1 for that Value to be in range.
      this.progBuilder.Maximum = e.ProgressScope;
      this.progBuilder.Value = 1;
    }

    private void _updater_ImportException(object sender, UpdaterEventArgs e)
    {
      if (this.InvokeRequired && this.IsHandleCreated)
      {
        this.BeginInvoke(new UpdaterEventHandler(_updater_ImportException), new object[] { sender, e });
        return;
      }
      this.xptErrors.BeginUpdate();
      // Each failure adds one row, with the staff entry text under the first column and the detail
      // under the second.
      int rowAdded = this.xptErrors.TableModel.Rows.Add(
        new XPTable.Models.Row( new String[] {
          e.ExceptionRow, 
          e.ExceptionDetail
          } )
          );
      this.xptErrors.EndUpdate();
    }

    private void _updater_ImportComplete(object sender, UpdaterEventArgs e)
    {
      if (this.InvokeRequired && this.IsHandleCreated)
      {
        this.BeginInvoke(new UpdaterEventHandler(_updater_ImportComplete), new object[] { sender, e });
        return;
      }
      // Both button captions become Close, and Back and Finish are enabled; Finish then returns OK
      // through wizardPage4_FinishButtonClick.
      this.wizard1.FinishButtonText = "Close";
      this.wizard1.CancelButtonText = "Close";
      this.wizardPage4.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
      this.wizardPage4.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
      // The completion note is placed before whatever the label last showed, usually the final
      // progress caption, with no separator between them.
      this.lblProgress.Text = "Changes to staff shift patterns are complete." + this.lblProgress.Text;
      // An empty BeginUpdate/EndUpdate pair, followed by UpdateScrollBars and Refresh, makes the
      // error table lay out and repaint the rows added during the run.
      this.xptErrors.BeginUpdate();
      this.xptErrors.EndUpdate();
      this.xptErrors.UpdateScrollBars();
      this.xptErrors.Refresh();
    }

    private void _updater_ImportCancelled(object sender, UpdaterEventArgs e)
    {
      if (this.InvokeRequired && this.IsHandleCreated)
      {
        this.BeginInvoke(new UpdaterEventHandler(_updater_ImportCancelled), new object[] { sender, e });
        return;
      }
      this.wizard1.FinishButtonText = "Close";
      this.wizard1.CancelButtonText = "Close";
      this.wizardPage4.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
      this.wizardPage4.CancelButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
      // Only a cancel the user asked for closes the form with Cancel; otherwise the form stays
      // open with Back and Cancel available.
      if (this._updater.UserCancel==false)
        return;
      this.DialogResult = DialogResult.Cancel;
    }

    private void _updater_UpdateProgressBar(object sender, UpdaterEventArgs e)
    {
      if (this.InvokeRequired && this.IsHandleCreated)
      {
        this.BeginInvoke(new UpdaterEventHandler(_updater_UpdateProgressBar), new object[] { sender, e });
        return;
      }
      // ProgressValue must lie between the bar's Minimum and the Maximum set from ProgressScope,
      // or setting Value throws ArgumentOutOfRangeException. The caption replaces the label text
      // on every update.
      this.progBuilder.Value = e.ProgressValue;
      this.lblProgress.Text = e.ProgressCaption;
    }

    private void _updater_StartingDatabaseUpdate(object sender, UpdaterEventArgs e)
    {
      if (this.InvokeRequired && this.IsHandleCreated)
      {
        this.BeginInvoke(new UpdaterEventHandler(_updater_StartingDatabaseUpdate), new object[] { sender, e });
        return;
      }
      // Back and Cancel stay disabled once the updater starts writing to the database.
      // _updater_ImportCancelled re-enables both; _updater_ImportComplete re-enables only Back.
      this.wizardPage4.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
      this.wizardPage4.CancelButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
    }

    /// <summary>
    /// Each "supply" checkbox handler below keeps its editor's Enabled equal to Checked. That
    /// Enabled value is what cmdStart_Click and wizardPage4_BeforePageDisplayed treat as "change
    /// this field". The checkbox text switches between normal and grey.
    /// </summary>
    private void chkSupplyStartDate_CheckedChanged(object sender, System.EventArgs e)
    {
      this.dtpNewStartDate.Enabled = this.chkSupplyStartDate.Checked;
      this.chkSupplyStartDate.ForeColor = this.chkSupplyStartDate.Checked ? SystemColors.ControlText : SystemColors.GrayText;
    }

    /// <summary>
    /// Also governs chkResetShiftPattern, which is passed on only with a new employee type.
    /// Disabled editors get the window color as their fore color, which hides their text.
    /// </summary>
    private void chkSupplyEmployeeType_CheckedChanged(object sender, System.EventArgs e)
    {
      this.cboNewEmployeeType.Enabled = this.chkSupplyEmployeeType.Checked;
      this.chkResetShiftPattern.Enabled = this.chkSupplyEmployeeType.Checked;
      this.chkSupplyEmployeeType.ForeColor = this.chkSupplyEmployeeType.Checked ? SystemColors.ControlText : SystemColors.GrayText;
      this.cboNewEmployeeType.ForeColor = this.chkSupplyEmployeeType.Checked ? SystemColors.ControlText : SystemColors.Window;
      this.chkResetShiftPattern.ForeColor = this.chkSupplyEmployeeType.Checked ? SystemColors.ControlText : SystemColors.Window;
    }

    private void chkSupplyPayScale_CheckedChanged(object sender, System.EventArgs e)
    {
      // The Clear button is enabled together with the pay scale combo, so a null pay scale can be
      // chosen only while that field is being supplied.
      this.cboNewPayScale.Enabled = this.chkSupplyPayScale.Checked;
      this.cmdPayScaleNull.Enabled = this.chkSupplyPayScale.Checked;
      this.chkSupplyPayScale.ForeColor = this.chkSupplyPayScale.Checked ? SystemColors.ControlText : SystemColors.GrayText;
      this.cboNewPayScale.ForeColor = this.chkSupplyPayScale.Checked ? SystemColors.ControlText : SystemColors.Window;
    }

    private void chkSupplyDefaultRole_CheckedChanged(object sender, System.EventArgs e)
    {
      this.cboNewDefaultRole.Enabled = this.chkSupplyDefaultRole.Checked;
      this.cmdRoleNull.Enabled = this.chkSupplyDefaultRole.Checked;
      this.chkSupplyDefaultRole.ForeColor = this.chkSupplyDefaultRole.Checked ? SystemColors.ControlText : SystemColors.GrayText;
      this.cboNewDefaultRole.ForeColor = this.chkSupplyDefaultRole.Checked ? SystemColors.ControlText : SystemColors.Window;
    }

    private void chkSupplyStaffGroup_CheckedChanged(object sender, System.EventArgs e)
    {
      // The same pairing applies to the staff group combo and its Clear button.
      this.cboNewStaffGroup.Enabled = this.chkSupplyStaffGroup.Checked;
      this.cmdGroupNull.Enabled = this.chkSupplyStaffGroup.Checked;
      this.chkSupplyStaffGroup.ForeColor = this.chkSupplyStaffGroup.Checked ? SystemColors.ControlText : SystemColors.GrayText;
      this.cboNewStaffGroup.ForeColor = this.chkSupplyStaffGroup.Checked ? SystemColors.ControlText : SystemColors.Window;
    }

    private void chkSupplyEndDate_CheckedChanged(object sender, System.EventArgs e)
    {
      this.dtpNewEndDate.Enabled = this.chkSupplyEndDate.Checked;
      this.chkSupplyEndDate.ForeColor = this.chkSupplyEndDate.Checked ? SystemColors.ControlText : SystemColors.GrayText;
    }

    /// <summary>
    /// Wired to Click rather than CheckedChanged; a click toggles Checked first, so Checked already
    /// holds the new state here. The source combo and its two options are enabled or disabled
    /// together.
    /// </summary>
    private void chkUpdateShiftPattern_CheckedChanged(object sender, System.EventArgs e)
    {
      this.cboCopyShiftPatternFrom.Enabled = this.chkUpdateShiftPattern.Checked;
      this.chkCopyPatternStartDate.Enabled = this.chkUpdateShiftPattern.Checked;
      this.chkApplyDefaultRole.Enabled = this.chkUpdateShiftPattern.Checked;
      this.chkUpdateShiftPattern.ForeColor = this.chkUpdateShiftPattern.Checked ? SystemColors.ControlText : SystemColors.GrayText;
      this.cboCopyShiftPatternFrom.ForeColor = this.chkUpdateShiftPattern.Checked ? SystemColors.ControlText : SystemColors.Window;
      this.chkCopyPatternStartDate.ForeColor = this.chkUpdateShiftPattern.Checked ? SystemColors.ControlText : SystemColors.Window;
      this.chkApplyDefaultRole.ForeColor = this.chkUpdateShiftPattern.Checked ? SystemColors.ControlText : SystemColors.Window;
    }

    /// <summary>
    /// Enables the role combo, the effective date and its label together; cmdStart_Click passes the
    /// date only when a role is selected.
    /// </summary>
    private void chkAddAllowedRole_CheckedChanged(object sender, System.EventArgs e)
    {
      this.cboNewAllowedRole.Enabled = this.chkAddAllowedRole.Checked;
      this.dtpNewRoleEffectiveDate.Enabled = this.chkAddAllowedRole.Checked;
      this.lblAddAllowedRole.Enabled = this.chkAddAllowedRole.Checked;
      this.chkAddAllowedRole.ForeColor = this.chkAddAllowedRole.Checked ? SystemColors.ControlText : SystemColors.GrayText;
      this.lblAddAllowedRole.ForeColor = this.chkAddAllowedRole.Checked ? SystemColors.ControlText : SystemColors.Window;
      this.dtpNewRoleEffectiveDate.ForeColor = this.chkAddAllowedRole.Checked ? SystemColors.ControlText : SystemColors.Window;
      this.cboNewAllowedRole.ForeColor = this.chkAddAllowedRole.Checked ? SystemColors.ControlText : SystemColors.Window;
    }

    /// <summary>
    /// Also wired to Click, so Checked already reflects the toggle when this runs.
    /// </summary>
    private void chkRemoveAllowedRole_CheckedChanged(object sender, System.EventArgs e)
    {
      this.cboRoleToDelete.Enabled = this.chkRemoveAllowedRole.Checked;
      this.chkRemoveAllowedRole.ForeColor = this.chkRemoveAllowedRole.Checked ? SystemColors.ControlText : SystemColors.GrayText;
      this.cboRoleToDelete.ForeColor = this.chkRemoveAllowedRole.Checked ? SystemColors.ControlText : SystemColors.Window;
    }

    private void chkSupplyPatternStartDate_CheckedChanged(object sender, System.EventArgs e)
    {
      this.dtpNewPatternStartDate.Enabled = this.chkSupplyPatternStartDate.Checked;
      this.chkSupplyPatternStartDate.ForeColor = this.chkSupplyPatternStartDate.Checked ? SystemColors.ControlText : SystemColors.GrayText;
    }

    /// <summary>
    /// The staff table matters only in selected-staff mode, so it is hidden otherwise; its
    /// selection stays, but cmdStart_Click ignores it in the other modes.
    /// </summary>
    private void optSelectedStaffOnly_CheckedChanged(object sender, System.EventArgs e)
    {
      this.xptStaff.Visible = this.optSelectedStaffOnly.Checked;
    }

    /// <summary>
    /// The settings panel is hidden when deletion is chosen; cmdStart_Click also ignores the
    /// editors in delete mode.
    /// </summary>
    private void optChangeStaff_CheckedChanged(object sender, System.EventArgs e)
    {
      this.pnlStaffSettings.Visible = this.optChangeStaff.Checked;
    }

    /// <summary>
    /// Clearing stores DBNull in the bound holder and sets SelectedIndex to -1. With the field
    /// still enabled, cmdStart_Click then sets UpdatePayScale without assigning NewPayScale.
    /// </summary>
    private void cmdPayScaleNull_Click(object sender, System.EventArgs e)
    {
      this._boundPayScale.SectionID = DBNull.Value;
      this.cboNewPayScale.SelectedIndex = -1;
    }

    /// <summary>
    /// With the group field enabled, this leads cmdStart_Click to set UpdateStaffGroup with no
    /// NewStaffGroup value.
    /// </summary>
    private void cmdGroupNull_Click(object sender, System.EventArgs e)
    {
      this._boundGroup.SectionID = DBNull.Value;
      this.cboNewStaffGroup.SelectedIndex = -1;
    }

    /// <summary>
    /// With the default role enabled, this leads cmdStart_Click to set UpdateDefaultRole with no
    /// NewDefaultRole value.
    /// </summary>
    private void cmdRoleNull_Click(object sender, System.EventArgs e)
    {
      this._boundRole.SectionID = DBNull.Value;
      this.cboNewDefaultRole.SelectedIndex = -1;
    }

    /// <summary>
    /// Checks the choices before the last page opens; setting e.Cancel keeps the wizard on the
    /// current page. The first test needs at least one selected row in selected-staff mode, and a
    /// selected group with no members still passes. The second needs delete mode or at least one
    /// change that cmdStart_Click would pass on, using the same enabled/selected tests, so the two
    /// methods must be changed together.
    /// </summary>
    private void wizardPage4_BeforePageDisplayed(object sender, DevComponents.DotNetBar.WizardCancelPageChangeEventArgs e)
    {
      if (this.optAllStaff.Checked == false && this.optAllCurrentStaff.Checked==false && this.xptStaff.SelectedItems.Length == 0)
      {
        System.Windows.Forms.DialogResult result = MessageBox.Show("You must select some staff to update, or indicate that all staff are to be updated.", "Notice");
        e.Cancel = true;
      }
      else if (this.optDelete.Checked == false
        && this.cboNewStaffGroup.Enabled == false
        && this.dtpNewStartDate.Enabled == false
        && this.dtpNewEndDate.Enabled == false
        && !(this.cboNewEmployeeType.Enabled == true && this.cboNewEmployeeType.SelectedIndex>-1)
        && this.cboNewDefaultRole.Enabled == false
        && !(this.cboNewAllowedRole.Enabled == true && this.cboNewAllowedRole.SelectedIndex>-1)
        && !(this.cboRoleToDelete.Enabled == true && this.cboRoleToDelete.SelectedIndex>-1)
        && this.cboNewPayScale.Enabled == false
        && !(this.cboCopyShiftPatternFrom.Enabled == true && this.cboCopyShiftPatternFrom.SelectedIndex>-1)
        && this.dtpNewPatternStartDate.Enabled == false
        )
      {
        System.Windows.Forms.DialogResult result = MessageBox.Show("You must select some existing settings to replace, or indicate that the selected staff require new settings.", "Notice");
        e.Cancel = true;
      }
    }
    #endregion
  }
}
