using System;
using System.Drawing;
using System.Windows.Forms;

namespace v4HelperControls
{
	/// <summary>
	/// A date box between a back and a forward button. The buttons step the date by Interval days,
	/// or by a month when Monthly is set; the box picks any date. Value stays within MinDate and
	/// MaxDate, and ValueChanged follows every change and every assignment of the same date.
	/// FormatString is the display format; an empty one shows no date.
	/// </summary>
	public class DateSelector : UserControl
	{
		private Button btnBack;
		private Button btnForward;
		private DateTimePicker dtpDate;
		private DateTime mValue = DateTime.Today;
		private DateTime mMinDate = DateTimePicker.MinimumDateTime;
		private DateTime mMaxDate = DateTimePicker.MaximumDateTime;
		private int mInterval = 1;
		private bool mMonthly = false;
		private string mFormatString = "d";
		private bool mRaising = false;

		public event EventHandler ValueChanged;

		public DateSelector()
		{
			btnBack = new Button();
			btnBack.Text = "<";
			btnBack.Dock = DockStyle.Left;
			btnBack.Width = 18;
			btnBack.FlatStyle = FlatStyle.System;
			btnBack.Click += new EventHandler(btnBack_Click);

			btnForward = new Button();
			btnForward.Text = ">";
			btnForward.Dock = DockStyle.Right;
			btnForward.Width = 18;
			btnForward.FlatStyle = FlatStyle.System;
			btnForward.Click += new EventHandler(btnForward_Click);

			dtpDate = new DateTimePicker();
			dtpDate.Dock = DockStyle.Fill;
			dtpDate.Format = DateTimePickerFormat.Custom;
			dtpDate.CustomFormat = ShownFormat;
			dtpDate.Value = mValue;
			dtpDate.ValueChanged += new EventHandler(dtpDate_ValueChanged);

			Controls.AddRange(new Control[] { dtpDate, btnBack, btnForward });
			Size = new Size(105, 20);
		}

		public DateTime Value
		{
			get { return mValue; }
			set
			{
				DateTime v = value;
				// MinDate wins over a MaxDate before it.
				if (v > mMaxDate) v = mMaxDate;
				if (v < mMinDate) v = mMinDate;
				// The same date assigned again raises ValueChanged, as the rota views do to apply
				// their rules again; while they apply them, only a change raises it.
				if (v == mValue && mRaising)
					return;
				mValue = v;
				if (dtpDate.Value != v)
					dtpDate.Value = v;
				bool raising = mRaising;
				mRaising = true;
				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
				mRaising = raising;
			}
		}

		/// <summary>
		/// Days a button press moves the date.
		/// </summary>
		public int Interval
		{
			get { return mInterval; }
			set { mInterval = value; }
		}

		/// <summary>
		/// When set, the buttons move the date a month.
		/// </summary>
		public bool Monthly
		{
			get { return mMonthly; }
			set { mMonthly = value; }
		}

		public string FormatString
		{
			get { return mFormatString; }
			set
			{
				mFormatString = value;
				dtpDate.CustomFormat = ShownFormat;
			}
		}

		public DateTime MinDate
		{
			get { return mMinDate; }
			set
			{
				mMinDate = value;
				if (mValue < mMinDate) Value = mMinDate;
			}
		}

		public DateTime MaxDate
		{
			get { return mMaxDate; }
			set
			{
				mMaxDate = value;
				if (mValue > mMaxDate) Value = mMaxDate;
			}
		}

		private string ShownFormat
		{
			get
			{
				if (mFormatString == null || mFormatString.Length == 0)
					return " ";
				// A one-letter standard format is spelt out, as the box takes custom formats only.
				if (mFormatString.Length == 1)
					return mFormatString == "D" ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern : System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
				return mFormatString;
			}
		}

		private void Step(int direction)
		{
			Value = mMonthly ? mValue.AddMonths(direction) : mValue.AddDays(direction * mInterval);
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			Step(-1);
		}

		private void btnForward_Click(object sender, EventArgs e)
		{
			Step(1);
		}

		private void dtpDate_ValueChanged(object sender, EventArgs e)
		{
			if (dtpDate.Value.Date != mValue)
				Value = dtpDate.Value.Date;
			if (dtpDate.Value != mValue)
				dtpDate.Value = mValue;
		}
	}
}
