/*
 * Keeps one colour setting for each named part of the program's display, each in its own field
 * behind a get/set property, and moves the whole set to and from a colorConfig.ColorsRow. An
 * instance gets its colours in one of two ways: the parameterless constructor sets built-in
 * defaults, and the row constructor runs GetFromRow. GetFromRow turns each stored name back into a
 * Color through ColorFromStoredName. UpdateRow writes each colour's Name into the matching column,
 * so a set written by UpdateRow can be read back by GetFromRow. Both methods swallow any exception
 * and leave a partial load or write in place, and the Save and SaveAsDefault flags are never
 * written to the row.
 */
namespace RotaData
{
	using System.Drawing;

	/// <summary>
	/// Holds 47 colours, each tied to one field, one property and one column of the same name. A
	/// new colour must be added to the field list, its property, the default constructor,
	/// GetFromRow and UpdateRow. If it is left out of GetFromRow or UpdateRow, it is not loaded or
	/// not saved, and no error is raised.
	/// </summary>
	public class RotaColors
	{
		/// <summary>
		/// Sets all 47 colour fields to fixed defaults. SystemColors entries are known colours
		/// stored by their system name, and Color entries are named colours, so every default
		/// survives a round trip through UpdateRow and GetFromRow. Save and SaveAsDefault keep
		/// their false initialisers.
		/// </summary>
		public RotaColors()
		{
			mControlBackColor = SystemColors.AppWorkspace;
			mControlForeColor = SystemColors.ControlText;
			mControlHighlight = SystemColors.Highlight;
			mControlCaptionBackColor = SystemColors.Control;
			mControlCaptionForeColor = SystemColors.ControlText;
			mControlDisabledForeColor = SystemColors.ControlDark;
			mControlDividingLineColor = SystemColors.ControlDarkDark;
			mControlInactiveBackColor = SystemColors.Control;
			mControlValueForeColor = SystemColors.ControlText;
			mControlValueBackColor = SystemColors.Control;
			mControlEditableValueBackColor = SystemColors.ControlLightLight;
			mControlClosedColor = Color.PaleVioletRed;
			mControlHolidayColor = Color.LightSteelBlue;
			mStaffQuiet = Color.Beige;
			mStaffAverage = Color.PeachPuff;
			mStaffBusy = Color.LightSalmon;
			mStaffSpecial = Color.LightCoral;
			mStaffCustom = Color.LightCyan;
			mHistoryGood = Color.LightGreen;
			mHistoryAverage = Color.PeachPuff;
			mHistoryBad = Color.LightCoral;
			mAllocationRequirementBackColor = SystemColors.Desktop;
			mAllocationRequirementForeColor = SystemColors.ActiveCaptionText;
			mAllocationAppropriateBackColor = Color.Beige;
			mAllocationInAppropriateForeColor = Color.LightSalmon;
			mAllocationOverBackColor = Color.Lavender;
			mAllocationEmptyBackColor = SystemColors.Control;
			mAllocationUnallocatedBackColor = SystemColors.Control;
			mCommentBackColor = SystemColors.Info;
			mCommentForeColor = SystemColors.ControlText;
			mWorkingDaysWorkingForeColor = Color.DarkBlue;
			mWorkingDaysWorkingBackColor = Color.OldLace;
			mWorkingDaysNotWorkingForeColor = Color.PapayaWhip;
			mWorkingDaysNotWorkingBackColor = Color.LightCoral;
			mAttendanceWorkedForeColor = SystemColors.Highlight;
			mAttendanceWorkedBackColor = Color.OldLace;
			mAttendanceAbsentForeColor = Color.Red;
			mAttendanceAbsentBackColor = Color.OldLace;
			mAttendanceUnplannedBackColor = Color.OldLace;
			mAttendanceUnplannedForeColor = Color.Red;
			mTimesheetHolidayBackColor = Color.LightSkyBlue;
			mTimesheetAbsentBackColor = Color.PeachPuff;
			mTimesheetPaidNotWorkingBackColor = Color.LightGoldenrodYellow;
			mTimesheetNoHoursBackColor = Color.Plum;
			mReportsHolidayBackColor = Color.LightBlue;
			mReportsWorkingBackColor = Color.LightGreen;
			mReportsNotWorkingBackColor = Color.LightGray;
		}

		/// <summary>
		/// No defaults are applied first, so every colour field starts as default(Color), which is
		/// Color.Empty, until GetFromRow assigns it. If reading or resolving StaffBusy throws,
		/// StaffBusy and the 31 colours read after it stay Color.Empty.
		/// </summary>
		public RotaColors(colorConfig.ColorsRow row)
		{
			GetFromRow(row);
		}

		/// <summary>
		/// Reads the colour columns in a fixed order and overwrites the matching fields. Save and
		/// SaveAsDefault are left as they are. It can also be called on an existing instance to
		/// reload it from a different row.
		/// </summary>
		public void GetFromRow(colorConfig.ColorsRow row)
		{
			// The catch discards any exception without telling the caller. Fields assigned before
			// the failing column keep their new values, and the rest keep whatever they held
			// before the call.
			try
			{
				// A stored hexadecimal ARGB value is read back as that colour. Any other name that
				// FromName does not recognise gives a colour whose alpha, red, green and blue are
				// all zero rather than an exception, so a bad name is not detected here.
				mControlBackColor = ColorFromStoredName(row.ControlBackColor);
				mControlForeColor = ColorFromStoredName(row.ControlForeColor);
				mControlHighlight = ColorFromStoredName(row.ControlHighlight);
				mControlCaptionBackColor = ColorFromStoredName(row.ControlCaptionBackColor);
				mControlCaptionForeColor = ColorFromStoredName(row.ControlCaptionForeColor);
				mControlDisabledForeColor = ColorFromStoredName(row.ControlDisabledForeColor);
				mControlDividingLineColor = ColorFromStoredName(row.ControlDividingLineColor);
				mControlInactiveBackColor = ColorFromStoredName(row.ControlInactiveBackColor);
				mControlValueForeColor = ColorFromStoredName(row.ControlValueForeColor);
				mControlValueBackColor = ColorFromStoredName(row.ControlValueBackColor);
				mControlEditableValueBackColor = ColorFromStoredName(row.ControlEditableValueBackColor);
				mControlClosedColor = ColorFromStoredName(row.ControlClosedColor);
				mControlHolidayColor = ColorFromStoredName(row.ControlHolidayColor);
				mStaffQuiet = ColorFromStoredName(row.StaffQuiet);
				mStaffAverage = ColorFromStoredName(row.StaffAverage);
				mStaffBusy = ColorFromStoredName(row.StaffBusy);
				mStaffSpecial = ColorFromStoredName(row.StaffSpecial);
				mStaffCustom = ColorFromStoredName(row.StaffCustom);
				mHistoryGood = ColorFromStoredName(row.HistoryGood);
				mHistoryAverage = ColorFromStoredName(row.HistoryAverage);
				mHistoryBad = ColorFromStoredName(row.HistoryBad);
				mAllocationRequirementBackColor = ColorFromStoredName(row.AllocationRequirementBackColor);
				mAllocationRequirementForeColor = ColorFromStoredName(row.AllocationRequirementForeColor);
				mAllocationAppropriateBackColor = ColorFromStoredName(row.AllocationAppropriateBackColor);
				mAllocationInAppropriateForeColor = ColorFromStoredName(row.AllocationInAppropriateForeColor);
				mAllocationOverBackColor = ColorFromStoredName(row.AllocationOverBackColor);
				mAllocationEmptyBackColor = ColorFromStoredName(row.AllocationEmptyBackColor);
				mAllocationUnallocatedBackColor = ColorFromStoredName(row.AllocationUnallocatedBackColor);
				mCommentBackColor = ColorFromStoredName(row.CommentBackColor);
				mCommentForeColor = ColorFromStoredName(row.CommentForeColor);
				mWorkingDaysWorkingForeColor = ColorFromStoredName(row.WorkingDaysWorkingForeColor);
				mWorkingDaysWorkingBackColor = ColorFromStoredName(row.WorkingDaysWorkingBackColor);
				mWorkingDaysNotWorkingForeColor = ColorFromStoredName(row.WorkingDaysNotWorkingForeColor);
				mWorkingDaysNotWorkingBackColor = ColorFromStoredName(row.WorkingDaysNotWorkingBackColor);
				mAttendanceWorkedForeColor = ColorFromStoredName(row.AttendanceWorkedForeColor);
				mAttendanceWorkedBackColor = ColorFromStoredName(row.AttendanceWorkedBackColor);
				mAttendanceAbsentForeColor = ColorFromStoredName(row.AttendanceAbsentForeColor);
				mAttendanceAbsentBackColor = ColorFromStoredName(row.AttendanceAbsentBackColor);
				mAttendanceUnplannedBackColor = ColorFromStoredName(row.AttendanceUnplannedBackColor);
				mAttendanceUnplannedForeColor = ColorFromStoredName(row.AttendanceUnplannedForeColor);
				mTimesheetHolidayBackColor = ColorFromStoredName(row.TimesheetHolidayBackColor);
				mTimesheetAbsentBackColor = ColorFromStoredName(row.TimesheetAbsentBackColor);
				mTimesheetPaidNotWorkingBackColor = ColorFromStoredName(row.TimesheetPaidNotWorkingBackColor);
				mTimesheetNoHoursBackColor = ColorFromStoredName(row.TimesheetNoHoursBackColor);
				mReportsHolidayBackColor = ColorFromStoredName(row.ReportsHolidayBackColor);
				mReportsWorkingBackColor = ColorFromStoredName(row.ReportsWorkingBackColor);
				// Reaching this line means all 47 colours came from the row.
				mReportsNotWorkingBackColor = ColorFromStoredName(row.ReportsNotWorkingBackColor);
			}
			catch
			{
				// don't worry
			}
		}

		/// <summary>
		/// Resolves a stored colour name. Known and system names go through FromName; a name
		/// that is a hexadecimal ARGB value, as Color.Name gives for ARGB colours, is read back
		/// as that value.
		/// </summary>
		private static System.Drawing.Color ColorFromStoredName(string name)
		{
			// FromName is tried first, so a known or system name takes precedence over hex
			// parsing. The string is treated as hex only when the result is not a known colour.
			System.Drawing.Color color = System.Drawing.Color.FromName(name);
			int argb;
			// With HexNumber, TryParse takes hex digits without a prefix, and values above
			// 7fffffff become negative ints that FromArgb reads back as the same bits. For
			// example, "ff00ff00" gives the bits 0xFF00FF00, so alpha is 255, red 0, green 255 and
			// blue 0. Non-hex characters or a value too large for 32 bits fail the parse and fall
			// through to the return below.
			if (!color.IsKnownColor && int.TryParse(name, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out argb))
			{
				// The result is an ARGB colour, not a known one, so its Name is again a hex
				// string. A later UpdateRow therefore saves the same value, though not always the
				// same text: "FF00FF00" comes back as lowercase, and leading zeros may be dropped.
				return System.Drawing.Color.FromArgb(argb);
			}
			// Reached for known and system names, and for strings that are neither a known name
			// nor valid hex. In the second case the all-zero result from FromName is returned, and
			// GetFromRow assigns it like any other colour.
			return color;
		}

		/// <summary>
		/// Writes each colour field's Name into the same-named column, in the same order that
		/// GetFromRow reads them. The row is changed in place, and Save and SaveAsDefault are not
		/// written.
		/// </summary>
		public void UpdateRow(colorConfig.ColorsRow row)
		{
			// The catch discards any exception. Columns before the failing one hold the new names,
			// later columns keep their old text, and the caller is not told.
			try
			{
				// Only the name is stored. Known and system colours are resolved back by name, for
				// example SystemColors.Highlight saves as "Highlight". A colour made from ARGB
				// values has a Name that is its hexadecimal ARGB value, and GetFromRow reads that
				// value back.
				row.ControlBackColor = mControlBackColor.Name;
				row.ControlForeColor = mControlForeColor.Name;
				row.ControlHighlight = mControlHighlight.Name;
				row.ControlCaptionBackColor = mControlCaptionBackColor.Name;
				row.ControlCaptionForeColor = mControlCaptionForeColor.Name;
				row.ControlDisabledForeColor = mControlDisabledForeColor.Name;
				row.ControlDividingLineColor = mControlDividingLineColor.Name;
				row.ControlInactiveBackColor = mControlInactiveBackColor.Name;
				row.ControlValueForeColor = mControlValueForeColor.Name;
				row.ControlValueBackColor = mControlValueBackColor.Name;
				row.ControlEditableValueBackColor = mControlEditableValueBackColor.Name;
				row.ControlClosedColor = mControlClosedColor.Name;
				row.ControlHolidayColor = mControlHolidayColor.Name;
				row.StaffQuiet = mStaffQuiet.Name;
				row.StaffAverage = mStaffAverage.Name;
				row.StaffBusy = mStaffBusy.Name;
				row.StaffSpecial = mStaffSpecial.Name;
				row.StaffCustom = mStaffCustom.Name;
				row.HistoryGood = mHistoryGood.Name;
				row.HistoryAverage = mHistoryAverage.Name;
				row.HistoryBad = mHistoryBad.Name;
				row.AllocationRequirementBackColor = mAllocationRequirementBackColor.Name;
				row.AllocationRequirementForeColor = mAllocationRequirementForeColor.Name;
				row.AllocationAppropriateBackColor = mAllocationAppropriateBackColor.Name;
				row.AllocationInAppropriateForeColor = mAllocationInAppropriateForeColor.Name;
				row.AllocationOverBackColor = mAllocationOverBackColor.Name;
				row.AllocationEmptyBackColor = mAllocationEmptyBackColor.Name;
				row.AllocationUnallocatedBackColor = mAllocationUnallocatedBackColor.Name;
				row.CommentBackColor = mCommentBackColor.Name;
				row.CommentForeColor = mCommentForeColor.Name;
				row.WorkingDaysWorkingForeColor = mWorkingDaysWorkingForeColor.Name;
				row.WorkingDaysWorkingBackColor = mWorkingDaysWorkingBackColor.Name;
				row.WorkingDaysNotWorkingForeColor = mWorkingDaysNotWorkingForeColor.Name;
				row.WorkingDaysNotWorkingBackColor = mWorkingDaysNotWorkingBackColor.Name;
				row.AttendanceWorkedForeColor = mAttendanceWorkedForeColor.Name;
				row.AttendanceWorkedBackColor = mAttendanceWorkedBackColor.Name;
				row.AttendanceAbsentForeColor = mAttendanceAbsentForeColor.Name;
				row.AttendanceAbsentBackColor = mAttendanceAbsentBackColor.Name;
				row.AttendanceUnplannedBackColor = mAttendanceUnplannedBackColor.Name;
				row.AttendanceUnplannedForeColor = mAttendanceUnplannedForeColor.Name;
				row.TimesheetHolidayBackColor = mTimesheetHolidayBackColor.Name;
				row.TimesheetAbsentBackColor = mTimesheetAbsentBackColor.Name;
				row.TimesheetPaidNotWorkingBackColor = mTimesheetPaidNotWorkingBackColor.Name;
				row.TimesheetNoHoursBackColor = mTimesheetNoHoursBackColor.Name;
				row.ReportsHolidayBackColor = mReportsHolidayBackColor.Name;
				row.ReportsWorkingBackColor = mReportsWorkingBackColor.Name;
				// Reaching this line means all 47 columns now hold the current names.
				row.ReportsNotWorkingBackColor = mReportsNotWorkingBackColor.Name;
			}
			catch
			{
				// don't worry
			}
		}

		/// <summary>
		/// Color is a value type, so each getter returns a copy, and a stored colour changes only
		/// through its setter, a constructor or GetFromRow.
		/// </summary>
		private System.Drawing.Color mControlBackColor;
		private System.Drawing.Color mControlForeColor;
		private System.Drawing.Color mControlHighlight;
		private System.Drawing.Color mControlCaptionBackColor;
		private System.Drawing.Color mControlCaptionForeColor;
		private System.Drawing.Color mControlDisabledForeColor;
		private System.Drawing.Color mControlDividingLineColor;
		private System.Drawing.Color mControlInactiveBackColor;
		private System.Drawing.Color mControlValueForeColor;
		private System.Drawing.Color mControlValueBackColor;
		private System.Drawing.Color mControlEditableValueBackColor;
		private System.Drawing.Color mControlClosedColor;
		private System.Drawing.Color mControlHolidayColor;
		private System.Drawing.Color mStaffQuiet;
		private System.Drawing.Color mStaffAverage;
		private System.Drawing.Color mStaffBusy;
		private System.Drawing.Color mStaffSpecial;
		private System.Drawing.Color mStaffCustom;

		/// <summary>
		/// These default to LightGreen, PeachPuff and LightCoral. HistoryAverage starts with the
		/// same PeachPuff as StaffAverage, but each has its own column, so the two can differ after
		/// editing.
		/// </summary>
		private System.Drawing.Color mHistoryGood;
		private System.Drawing.Color mHistoryAverage;
		private System.Drawing.Color mHistoryBad;

		/// <summary>
		/// RequirementBack and RequirementFore default to SystemColors.Desktop and
		/// ActiveCaptionText. Empty and Unallocated both start as SystemColors.Control but are
		/// stored separately.
		/// </summary>
		private System.Drawing.Color mAllocationRequirementBackColor;
		private System.Drawing.Color mAllocationRequirementForeColor;
		private System.Drawing.Color mAllocationAppropriateBackColor;
		private System.Drawing.Color mAllocationInAppropriateForeColor;
		private System.Drawing.Color mAllocationOverBackColor;
		private System.Drawing.Color mAllocationEmptyBackColor;
		private System.Drawing.Color mAllocationUnallocatedBackColor;

		/// <summary>
		/// These default to SystemColors.Info for the background and ControlText for the text.
		/// </summary>
		private System.Drawing.Color mCommentBackColor;
		private System.Drawing.Color mCommentForeColor;

		/// <summary>
		/// These are two fore and back pairs. The working pair defaults to DarkBlue on OldLace, and
		/// the not-working pair to PapayaWhip on LightCoral.
		/// </summary>
		private System.Drawing.Color mWorkingDaysWorkingForeColor;
		private System.Drawing.Color mWorkingDaysWorkingBackColor;
		private System.Drawing.Color mWorkingDaysNotWorkingForeColor;
		private System.Drawing.Color mWorkingDaysNotWorkingBackColor;

		/// <summary>
		/// The Absent and Unplanned pairs both default to Red on OldLace, while the Worked pair
		/// uses SystemColors.Highlight on OldLace. GetFromRow and UpdateRow handle UnplannedBack
		/// before UnplannedFore, which has no effect on the result.
		/// </summary>
		private System.Drawing.Color mAttendanceWorkedForeColor;
		private System.Drawing.Color mAttendanceWorkedBackColor;
		private System.Drawing.Color mAttendanceAbsentForeColor;
		private System.Drawing.Color mAttendanceAbsentBackColor;
		private System.Drawing.Color mAttendanceUnplannedBackColor;
		private System.Drawing.Color mAttendanceUnplannedForeColor;

		/// <summary>
		/// These are background colours only, with no foreground partner.
		/// </summary>
		private System.Drawing.Color mTimesheetHolidayBackColor;
		private System.Drawing.Color mTimesheetAbsentBackColor;
		private System.Drawing.Color mTimesheetPaidNotWorkingBackColor;
		private System.Drawing.Color mTimesheetNoHoursBackColor;

		/// <summary>
		/// These are also background colours only. The defaults are LightBlue, LightGreen and
		/// LightGray.
		/// </summary>
		private System.Drawing.Color mReportsHolidayBackColor;
		private System.Drawing.Color mReportsWorkingBackColor;
		private System.Drawing.Color mReportsNotWorkingBackColor;

		/// <summary>
		/// These flags are not part of the row. GetFromRow, UpdateRow and both constructors leave
		/// them at false or at their current value.
		/// </summary>
		private bool mSave = false;
		private bool mSaveAsDefault = false;

		/// <summary>
		/// The colour setters accept any Color without checking. UpdateRow stores only Color.Name,
		/// which is a colour name or, for ARGB colours, the hexadecimal ARGB value.
		/// </summary>
		public System.Drawing.Color ControlBackColor
		{
			get
			{
				return mControlBackColor;
			}
			set
			{
				mControlBackColor = value;
			}
		}

		public System.Drawing.Color ControlForeColor
		{
			get
			{
				return mControlForeColor;
			}
			set
			{
				mControlForeColor = value;
			}
		}

		public System.Drawing.Color ControlHighlight
		{
			get
			{
				return mControlHighlight;
			}
			set
			{
				mControlHighlight = value;
			}
		}

		public System.Drawing.Color ControlCaptionBackColor
		{
			get
			{
				return mControlCaptionBackColor;
			}
			set
			{
				mControlCaptionBackColor = value;
			}
		}

		public System.Drawing.Color ControlCaptionForeColor
		{
			get
			{
				return mControlCaptionForeColor;
			}
			set
			{
				mControlCaptionForeColor = value;
			}
		}

		public System.Drawing.Color ControlDisabledForeColor
		{
			get
			{
				return mControlDisabledForeColor;
			}
			set
			{
				mControlDisabledForeColor = value;
			}
		}

		public System.Drawing.Color ControlDividingLineColor
		{
			get
			{
				return mControlDividingLineColor;
			}
			set
			{
				mControlDividingLineColor = value;
			}
		}

		public System.Drawing.Color ControlInactiveBackColor
		{
			get
			{
				return mControlInactiveBackColor;
			}
			set
			{
				mControlInactiveBackColor = value;
			}
		}

		public System.Drawing.Color ControlValueForeColor
		{
			get
			{
				return mControlValueForeColor;
			}
			set
			{
				mControlValueForeColor = value;
			}
		}

		public System.Drawing.Color ControlValueBackColor
		{
			get
			{
				return mControlValueBackColor;
			}
			set
			{
				mControlValueBackColor = value;
			}
		}

		public System.Drawing.Color ControlEditableValueBackColor
		{
			get
			{
				return mControlEditableValueBackColor;
			}
			set
			{
				mControlEditableValueBackColor = value;
			}
		}

		public System.Drawing.Color ControlClosedColor
		{
			get
			{
				return mControlClosedColor;
			}
			set
			{
				mControlClosedColor = value;
			}
		}

		public System.Drawing.Color ControlHolidayColor
		{
			get
			{
				return mControlHolidayColor;
			}
			set
			{
				mControlHolidayColor = value;
			}
		}

		/// <summary>
		/// The parameterless constructor sets this to Beige. A row-built instance takes the
		/// StaffQuiet column instead.
		/// </summary>
		public System.Drawing.Color StaffQuiet
		{
			get
			{
				return mStaffQuiet;
			}
			set
			{
				mStaffQuiet = value;
			}
		}

		public System.Drawing.Color StaffAverage
		{
			get
			{
				return mStaffAverage;
			}
			set
			{
				mStaffAverage = value;
			}
		}

		public System.Drawing.Color StaffBusy
		{
			get
			{
				return mStaffBusy;
			}
			set
			{
				mStaffBusy = value;
			}
		}

		public System.Drawing.Color StaffSpecial
		{
			get
			{
				return mStaffSpecial;
			}
			set
			{
				mStaffSpecial = value;
			}
		}

		public System.Drawing.Color StaffCustom
		{
			get
			{
				return mStaffCustom;
			}
			set
			{
				mStaffCustom = value;
			}
		}

		/// <summary>
		/// The default is LightGreen. Like the other properties, the setter stores the value
		/// unchecked, and the value reaches the row only when UpdateRow is called.
		/// </summary>
		public System.Drawing.Color HistoryGood
		{
			get
			{
				return mHistoryGood;
			}
			set
			{
				mHistoryGood = value;
			}
		}

		public System.Drawing.Color HistoryAverage
		{
			get
			{
				return mHistoryAverage;
			}
			set
			{
				mHistoryAverage = value;
			}
		}

		public System.Drawing.Color HistoryBad
		{
			get
			{
				return mHistoryBad;
			}
			set
			{
				mHistoryBad = value;
			}
		}

		/// <summary>
		/// The default is SystemColors.Desktop, which is saved by its system name rather than by an
		/// ARGB value.
		/// </summary>
		public System.Drawing.Color AllocationRequirementBackColor
		{
			get
			{
				return mAllocationRequirementBackColor;
			}
			set
			{
				mAllocationRequirementBackColor = value;
			}
		}

		public System.Drawing.Color AllocationRequirementForeColor
		{
			get
			{
				return mAllocationRequirementForeColor;
			}
			set
			{
				mAllocationRequirementForeColor = value;
			}
		}

		public System.Drawing.Color AllocationAppropriateBackColor
		{
			get
			{
				return mAllocationAppropriateBackColor;
			}
			set
			{
				mAllocationAppropriateBackColor = value;
			}
		}

		public System.Drawing.Color AllocationInAppropriateForeColor
		{
			get
			{
				return mAllocationInAppropriateForeColor;
			}
			set
			{
				mAllocationInAppropriateForeColor = value;
			}
		}

		public System.Drawing.Color AllocationOverBackColor
		{
			get
			{
				return mAllocationOverBackColor;
			}
			set
			{
				mAllocationOverBackColor = value;
			}
		}

		public System.Drawing.Color AllocationEmptyBackColor
		{
			get
			{
				return mAllocationEmptyBackColor;
			}
			set
			{
				mAllocationEmptyBackColor = value;
			}
		}

		public System.Drawing.Color AllocationUnallocatedBackColor
		{
			get
			{
				return mAllocationUnallocatedBackColor;
			}
			set
			{
				mAllocationUnallocatedBackColor = value;
			}
		}

		/// <summary>
		/// The default is SystemColors.Info. The getter returns the field as it stands, and that
		/// can be Color.Empty if a row load failed before reaching this column.
		/// </summary>
		public System.Drawing.Color CommentBackColor
		{
			get
			{
				return mCommentBackColor;
			}
			set
			{
				mCommentBackColor = value;
			}
		}

		public System.Drawing.Color CommentForeColor
		{
			get
			{
				return mCommentForeColor;
			}
			set
			{
				mCommentForeColor = value;
			}
		}

		/// <summary>
		/// The default is DarkBlue. A change here takes effect in the row only after a later
		/// UpdateRow on that row.
		/// </summary>
		public System.Drawing.Color WorkingDaysWorkingForeColor
		{
			get
			{
				return mWorkingDaysWorkingForeColor;
			}
			set
			{
				mWorkingDaysWorkingForeColor = value;
			}
		}

		public System.Drawing.Color WorkingDaysWorkingBackColor
		{
			get
			{
				return mWorkingDaysWorkingBackColor;
			}
			set
			{
				mWorkingDaysWorkingBackColor = value;
			}
		}

		public System.Drawing.Color WorkingDaysNotWorkingForeColor
		{
			get
			{
				return mWorkingDaysNotWorkingForeColor;
			}
			set
			{
				mWorkingDaysNotWorkingForeColor = value;
			}
		}

		public System.Drawing.Color WorkingDaysNotWorkingBackColor
		{
			get
			{
				return mWorkingDaysNotWorkingBackColor;
			}
			set
			{
				mWorkingDaysNotWorkingBackColor = value;
			}
		}

		/// <summary>
		/// The default is SystemColors.Highlight, which is the same starting value as
		/// ControlHighlight, but each is held in a separate field.
		/// </summary>
		public System.Drawing.Color AttendanceWorkedForeColor
		{
			get
			{
				return mAttendanceWorkedForeColor;
			}
			set
			{
				mAttendanceWorkedForeColor = value;
			}
		}

		public System.Drawing.Color AttendanceWorkedBackColor
		{
			get
			{
				return mAttendanceWorkedBackColor;
			}
			set
			{
				mAttendanceWorkedBackColor = value;
			}
		}

		public System.Drawing.Color AttendanceAbsentForeColor
		{
			get
			{
				return mAttendanceAbsentForeColor;
			}
			set
			{
				mAttendanceAbsentForeColor = value;
			}
		}

		public System.Drawing.Color AttendanceAbsentBackColor
		{
			get
			{
				return mAttendanceAbsentBackColor;
			}
			set
			{
				mAttendanceAbsentBackColor = value;
			}
		}

		public System.Drawing.Color AttendanceUnplannedBackColor
		{
			get
			{
				return mAttendanceUnplannedBackColor;
			}
			set
			{
				mAttendanceUnplannedBackColor = value;
			}
		}

		public System.Drawing.Color AttendanceUnplannedForeColor
		{
			get
			{
				return mAttendanceUnplannedForeColor;
			}
			set
			{
				mAttendanceUnplannedForeColor = value;
			}
		}

		/// <summary>
		/// The default is LightSkyBlue. Changing it has no effect on ControlHolidayColor or
		/// ReportsHolidayBackColor, which are independent settings.
		/// </summary>
		public System.Drawing.Color TimesheetHolidayBackColor
		{
			get
			{
				return mTimesheetHolidayBackColor;
			}
			set
			{
				mTimesheetHolidayBackColor = value;
			}
		}

		public System.Drawing.Color TimesheetAbsentBackColor
		{
			get
			{
				return mTimesheetAbsentBackColor;
			}
			set
			{
				mTimesheetAbsentBackColor = value;
			}
		}

		public System.Drawing.Color TimesheetPaidNotWorkingBackColor
		{
			get
			{
				return mTimesheetPaidNotWorkingBackColor;
			}
			set
			{
				mTimesheetPaidNotWorkingBackColor = value;
			}
		}

		public System.Drawing.Color TimesheetNoHoursBackColor
		{
			get
			{
				return mTimesheetNoHoursBackColor;
			}
			set
			{
				mTimesheetNoHoursBackColor = value;
			}
		}

		/// <summary>
		/// This is the last colour that GetFromRow reads and UpdateRow writes. An exception on any
		/// earlier column leaves this value untouched.
		/// </summary>
		public System.Drawing.Color ReportsHolidayBackColor
		{
			get
			{
				return mReportsHolidayBackColor;
			}
			set
			{
				mReportsHolidayBackColor = value;
			}
		}

		public System.Drawing.Color ReportsWorkingBackColor
		{
			get
			{
				return mReportsWorkingBackColor;
			}
			set
			{
				mReportsWorkingBackColor = value;
			}
		}

		public System.Drawing.Color ReportsNotWorkingBackColor
		{
			get
			{
				return mReportsNotWorkingBackColor;
			}
			set
			{
				mReportsNotWorkingBackColor = value;
			}
		}

		/// <summary>
		/// This is held only in this instance. It starts false on every new instance, whether built
		/// from defaults or from a row.
		/// </summary>
		public bool Save
		{
			get
			{
				return mSave;
			}
			set
			{
				mSave = value;
			}
		}

		/// <summary>
		/// This is independent of Save, so setting one does not change the other. Like Save, it is
		/// never written to the row and it starts false on each new instance.
		/// </summary>
		public bool SaveAsDefault
		{
			get
			{
				return mSaveAsDefault;
			}
			set
			{
				mSaveAsDefault = value;
			}
		}
	}
}
