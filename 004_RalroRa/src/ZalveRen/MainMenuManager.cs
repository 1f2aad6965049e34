/*
 * Builds and holds the application's main menu bar and toolbar, keeping a field for each menu item
 * and toolbar button so other members can reach them later. Both constructors run
 * InitializeComponent and then Setup; the container overload first registers the component with
 * the given container. The AddMenu overloads append items either to the top level of menuBar1 or
 * under a given parent item, and can attach a Click handler. AddButton and AddSeparator append
 * buttons to toolBar1. Both helpers dereference their bar fields, so calling them while menuBar1
 * or toolBar1 is null raises NullReferenceException.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalveRen {
	/// <summary>
	/// Summary description for MainMenuManager.
	/// </summary>
	public partial class MainMenuManager : System.ComponentModel.Component {
		/// <summary>
		/// Used when no container owns the component, so the caller is responsible for disposing
		/// it.
		/// </summary>
		public MainMenuManager() {
			InitializeComponent();
			Setup();
		}

		public MainMenuManager(IContainer container) {
			// Registering first lets the container dispose this component along with its other
			// members. A null container throws NullReferenceException here, before
			// InitializeComponent or Setup runs.
			container.Add(this);

			InitializeComponent();
			Setup();
		}

		#region Menu Event Handlers

		/// <summary>
		/// Shortcut for a top-level item with no click handler, typically a heading whose children
		/// are added through the parent overloads.
		/// </summary>
		private MenuItem AddMenu(string text) {
			return AddMenu(text, null);
		}

		private MenuItem AddMenu(string text, EventHandler click) {
			// MenuItems.Add creates the item and appends it at the end, so the order of AddMenu
			// calls sets the left-to-right order on the bar. The returned item can be passed as
			// the parent argument to build a submenu.
			MenuItem item = menuBar1.MenuItems.Add(text);
			// With a null handler the item is still added, but clicking it raises nothing.
			if(click != null)
				item.Click += click;
			return item;
		}

		/// <summary>
		/// Same as the three-argument overload with no click handler, for submenu entries that are
		/// themselves parents or are wired up elsewhere.
		/// </summary>
		private MenuItem AddMenu(object parent, string text) {
			return AddMenu(parent, text, null);
		}

		private MenuItem AddMenu(object parent, string text, EventHandler click) {
			// The parent is typed object and cast here. A non-MenuItem parent throws
			// InvalidCastException, and a null parent casts to null and then throws
			// NullReferenceException on MenuItems. Each call appends one child under that parent,
			// so call order sets the order within the submenu.
			MenuItem item = ((MenuItem)parent).MenuItems.Add(text);
			if(click != null)
				item.Click += click;
			return item;
		}

		/// <summary>
		/// One string serves as both the visible caption and the tooltip. imageIndex selects an
		/// image from the toolbar's ImageList.
		/// </summary>
		private ToolBarButton AddButton(string text, int imageIndex) {
			ToolBarButton button = new ToolBarButton(text);
			button.ImageIndex = imageIndex;
			button.ToolTipText = text;
			// The button goes at the end of toolBar1.Buttons, so call order sets left-to-right
			// placement.
			int indx = toolBar1.Buttons.Add(button);
			return button;			
		}

		/// <summary>
		/// Adds a separator with no text or image. It still takes a slot in toolBar1.Buttons, so
		/// index positions of later buttons count it.
		/// </summary>
		private ToolBarButton AddSeparator() {
			ToolBarButton button = new ToolBarButton();
			button.Style = ToolBarButtonStyle.Separator;
			toolBar1.Buttons.Add(button);
			return button;
		}
		#endregion

		#region Fields
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Root bar that receives the items created by the AddMenu overloads that take no parent.
		/// </summary>
		private MainMenu menuBar1;
		private MenuItem mnuFile;
		private MenuItem mnuNewRota;
		private MenuItem mnuOpenRota;
		private MenuItem mnuExit;

		private MenuItem mnuSetup;
		private MenuItem mnuDiary;
		private MenuItem mnuStaff;
		private MenuItem mnuSystem;
		private MenuItem mnuRotaOptionsSep;
		private MenuItem mnuCopyStaffDaysFromRota;
		private MenuItem mnuImportStaff;
		private MenuItem mnuBulkUpdate;
		private MenuItem mnuAutoSchedule;
		private MenuItem mnuPreferences;
		private MenuItem mnuColors;
		private MenuItem mnuChangePassword;
		private MenuItem mnuSampleData;

		private MenuItem mnuWindow;
		private MenuItem mnuArrange;
		private MenuItem mnuCascade;
		private MenuItem mnuTile;

		private MenuItem mnuHelp;
		private MenuItem mnuShowHelp;
		private MenuItem mnuAbout;

		private MenuItem mnuCloseRota;
		private MenuItem mnuSep1;
		private MenuItem mnuSaveRota;
		private MenuItem mnuSaveRotaAs;
		private MenuItem mnuPrint;
		private MenuItem mnuPrintEx;
		private MenuItem mnuSep2;
		private MenuItem mnuDiscard;
		private MenuItem mnuReset;
		private MenuItem mnuResetAll;
		private MenuItem mnuResetFromHere;
		private MenuItem mnuSep3;
		private MenuItem mnuSep4;
		/// <summary>
		/// Four fixed menu slots. The menu can show at most four such entries at once.
		/// </summary>
		private MenuItem mnuMRU1;
		private MenuItem mnuMRU2;
		private MenuItem mnuMRU3;
		private MenuItem mnuMRU4;

		//DISPLAY PERIOD TOGGLE MENUITEMS
		private MenuItem mnuView;
		private MenuItem mnu1Day;
		private MenuItem mnu3Day;
		private MenuItem mnu1Week;
		private MenuItem mnu2Week;
		private MenuItem mnu3Week;
		private MenuItem mnu4Week;
		private MenuItem mnu6Week;
		private MenuItem mnuCalendarMonth;
		private MenuItem mnuViewSep1;
		private MenuItem mnuActiveTimeLine;
		private MenuItem mnuShowRuler;
		private MenuItem mnuHideUnusedRoles;
		private MenuItem mnuHighlightChangedShifts;
		private MenuItem mnuShowRoleLevelGraphs;
		private MenuItem mnuCaptions;
		private MenuItem mnuBasicCaption;
		private MenuItem mnuRoleCaption;
		private MenuItem mnuShiftCaption;
		private MenuItem mnuStartEndTimeCaption;
		private MenuItem mnuRolesViewCaption;
		private MenuItem mnuRolesViewNames;
		private MenuItem mnuStatusCaption;
		private MenuItem mnuRolesViewStatusCaption;
		private MenuItem mnuMixedColorMode;
		private MenuItem mnuIndicateAttendance;
		private MenuItem mnuShowGraphs;
		//DISPLAY PERIOD TOGGLE MENUITEMS

		//ROLE COLOURS TOGGLE MENUITEMS
		private MenuItem mnuRoleColor;
		//ROLE COLOURS TOGGLE MENUITEMS

		//HIGHLIGHT ROLES
		private MenuItem mnuHighlightRoles;
		private MenuItem mnuAllowedRoles;
		private MenuItem mnuAllRoles;

		private MenuItem mnuLogWindow;
		private MenuItem mnuAddStaffForm;
		private MenuItem mnuSkillSearch;
		private MenuItem mnuGotoDate;
		private MenuItem mnuRoleToolbar;
		private MenuItem mnuStatusToolbar;
		private MenuItem mnuTemplateToolbar;

		private MenuItem mnuAttendance;
		private MenuItem mnuRoles;
		private MenuItem mnuStatusView;

		private MenuItem mnuReports;

		private MenuItem mnuAbsenceAnalysis;
		private MenuItem mnuAbsenceAnalysis2;

		private MenuItem mnuRota;
		private MenuItem mnuColorRota;
		private MenuItem mnuRotaWithRoles;
		private MenuItem mnuRotaByStaff;
		private MenuItem mnuRotaByStaffWithHours;
		private MenuItem mnuRotaWithRolesByStaffWithHours;
		private MenuItem mnuRotaByStaffContinuous;
		private MenuItem mnuRotaWithRolesByStaff;
		private MenuItem mnuColorRotaWithRoles;

		private MenuItem mnuSectionRota;
		private MenuItem mnuSectionRotaAllowed;
		private MenuItem mnuSectionRotaColor;

		private MenuItem mnuSectionRotaAlt;
		private MenuItem mnuSectionRotaAltb;

		private MenuItem mnuRotaByStatus;

		private MenuItem mnuStaffAvailability;

		private MenuItem mnuStatusAnalysis;
		private MenuItem mnuStatusAnalysis2;

		private MenuItem mnuRoleAnalysis;
		private MenuItem mnuRoleAnalysis2;

		private MenuItem mnuTemplateAnalysis;
		private MenuItem mnuTemplateAnalysis2;

		private MenuItem mnuStaffList;

		private MenuItem mnuStaffPayByStaff;
		private MenuItem mnuStaffPayByWeek;
		private MenuItem mnuStaffPayByWeekDay;
		private MenuItem mnuStaffPayByStaffWeek;
		private MenuItem mnuStaffPayByStaff2;
		private MenuItem mnuStaffPayByWeek2;
		private MenuItem mnuStaffPayByWeekDay2;
		private MenuItem mnuStaffPayByStaffWeek2;

		private MenuItem mnuTimesheet;
		private MenuItem mnuPatternReport1;
		private MenuItem mnuPatternReport2;
		private MenuItem mnuPatternReport3;
		private MenuItem mnuOvertimeReport;

		private MenuItem mnuStaffLevelReport;
		private MenuItem mnuStaffSummaryReport;
		private MenuItem mnuStaffCalendarReport;

		private MenuItem mnuHourlyRotaReport;
		private MenuItem mnuHourlyRotaByRoleReport;
		private MenuItem mnuHalfHourlyRotaReport;
		private MenuItem mnuStaffLevelReportAdvanced;

		private MenuItem mnuMoreReports;
		private MenuItem mnuTimesheetReports;
		private MenuItem mnuStaffReports;
		private MenuItem mnuAnalysisReports;

		private MenuItem mnuPreview;
		private MenuItem mnuFilterDates;
		private MenuItem mnuRotaProperties;
		private MenuItem mnuRotaExport;

		private MenuItem mnuPayByRole;
		private MenuItem mnuPayByRole2;
		private MenuItem mnuCompactCalendar;
		private MenuItem mnuCalendarWithHours;

		private MenuItem mnuPayrollMixedByStaffWeek;
		private MenuItem mnuPayrollMixedByWeekAndDay;

		private MenuItem mnuSignInSignOut;

		private MenuItem mnuRotaByGroup;
		private MenuItem mnuRotaWithRolesByStaffGroup;
		private MenuItem mnuRoleColorRota;
		private MenuItem mnuRoleColorRotaWithRoles;
		private MenuItem mnuRoleColorRotaByGroup;
		private MenuItem mnuRotaByRoleByGroup;
		private MenuItem mnuRotaByStatusByGroup;

		private MenuItem mnuTimesheetByGroup;
		private MenuItem mnuStaffMailMergeExport;
		private MenuItem mnuCustomAnalysis;

		private MenuItem mnuRotaSplitRole;
		private MenuItem mnuRotaSplitRoleColor;
		private MenuItem mnuRotaSplitStatus;
		private MenuItem mnuRotaSplitStatusColor;

		private MenuItem mnuTimesheetExRole;
		private MenuItem mnuTimesheetExStatus;
		private MenuItem mnuTimesheetExRoleThenStatus;
		private MenuItem mnuTimesheetExStatusAndRole;
		private MenuItem mnuTimesheetExRoleByGroup;
		private MenuItem mnuTimesheetExStatusByGroup;
		private MenuItem mnuTimesheetExRoleThenStatusByGroup;
		private MenuItem mnuTimesheetExStatusAndRoleByGroup;

		private MenuItem mnuRotaShiftNames;
		private MenuItem mnuRotaShiftNamesByGroup;
		private MenuItem mnuRulesReport;

		private MenuItem mnuMoreTimesheets;

		private MenuItem mnuRotaEmployeeType;
		private MenuItem mnuRotaWithRolesEmployeeType;
		private MenuItem mnuRotaByRoleEmployeeType;
		private MenuItem mnuRotaByStatusEmployeeType;

		private MenuItem mnuTimesheetEmployeeType;
		private MenuItem mnuTimesheetExRoleEmployeeType;
		private MenuItem mnuTimesheetExStatusEmployeeType;
		private MenuItem mnuTimesheetExRoleThenStatusEmployeeType;
		private MenuItem mnuTimesheetExStatusAndRoleEmployeeType;

		private MenuItem mnuTimesheetByStaff;
		private MenuItem mnuTimesheetExRoleByStaff;
		private MenuItem mnuTimesheetExStatusByStaff;
		private MenuItem mnuTimesheetExRoleThenStatusByStaff;
		private MenuItem mnuTimesheetExStatusAndRoleByStaff;

		private MenuItem mnuPayrollByMonth;
		private MenuItem mnuPayrollByMonth2;
		private MenuItem mnuPayrollByStaffMonth;
		private MenuItem mnuPayrollByStaffMonth2;
		private MenuItem mnuPayrollByMonthDay;
		private MenuItem mnuPayrollByMonthDay2;

		private MenuItem mnuPayrollMixedByWeek;
		private MenuItem mnuPayrollMixedByStaff;
		private MenuItem mnuPayrollMixedByMonth;

		private MenuItem mnuSortBy;
		private MenuItem mnuSortDefaultRole;
		private MenuItem mnuSortDefaultRoleAlpha;
		private MenuItem mnuSortEmploymentCategory;
		private MenuItem mnuSortPayScale;
		private MenuItem mnuSortStaffGroup;
		private MenuItem mnuSortSeniority;
		private MenuItem mnuSortPayRollID;
		private MenuItem mnuSortInitialStartTime;
		private MenuItem mnuSortEarliestStartTime;

		private MenuItem mnuSplitBy;
		private MenuItem mnuSplitEmploymentCategory;
		private MenuItem mnuSplitPayScale;
		private MenuItem mnuSplitStaffGroup;
		private MenuItem mnuSplitStatus;
		private MenuItem mnuSplitRole;

		private MenuItem mnuStaffGroups;
		private MenuItem mnuEntireStaffPool;
		private MenuItem mnuUngroupedStaff;
		private MenuItem mnuManageGroups;

		private MenuItem mnuOverlayOptions;
		#endregion

		/// <summary>
		/// Main toolbar that receives every button added through AddButton and AddSeparator.
		/// </summary>
		private ToolBar toolBar1;
		private ImageList _imgs;
		private ToolBarButton tbbNew;
		private ToolBarButton tbbOpen;
		private ToolBarButton tbbSave;
		private ToolBarButton tbbPrint;
		private ToolBarButton tbbDiscard;
		private ToolBarButton tbbReset;
		private ToolBarButton tbbSep1;
		private ToolBarButton tbbEnable;
		private ToolBarButton tbbView;
		private ToolBarButton tbbRoles;
		private ToolBarButton tbbStatus;
		private ToolBarButton tbbSystem;
		private ToolBarButton tbbStaff;
		private ToolBarButton tbbDiary;
		private ToolBarButton tbbGotoDate;
		private ToolBarButton tbbAddStaff;
		private ToolBarButton tbbSkillSearch;
		private ToolBarButton tbbRoleToolbar;
		private ToolBarButton tbbStatusToolbar;
		private ToolBarButton tbbTemplateToolbar;
		private ToolBarButton tbbSep0;

		/// <summary>
		/// Three secondary toolbars, each paired with its own image list and a bool flag that
		/// records its state.
		/// </summary>
		private ToolBar tbrRoles;
		private ToolBar tbrStatus;
		private ToolBar tbrTemplates;

		private ImageList _imgsRoles;
		private ImageList _imgsTemplates;
		private ImageList _imgsStatus;

		/// <summary>
		/// Each flag starts false and tracks one secondary toolbar: _rolesToolbar for tbrRoles,
		/// _statusToolbar for tbrStatus, _templatesToolbar for tbrTemplates.
		/// </summary>
		private bool _rolesToolbar = false;
		private bool _statusToolbar = false;
		private bool _templatesToolbar = false;
		/// <summary>
		/// Stays null until a rota host is assigned, so code reading it must handle having no
		/// active rota.
		/// </summary>
		private IRotaHost _activeRota = null;
		/// <summary>
		/// Null until a form is assigned. Members that need the main window cannot use it before
		/// then.
		/// </summary>
		private Form _mainForm = null;
		/// <summary>
		/// Starts at 1 rather than 0.
		/// </summary>
		int pageCount = 1;
		/// <summary>
		/// Null until a welcome form instance is stored here.
		/// </summary>
		private frmWelcome _welcomeForm = null;
	}
}
