using System;
using System.Windows.Forms;

namespace v4HelperControls
{
	/// <summary>
	/// A date box (with its check box when ShowCheckBox is set). DateValue is the date alone.
	/// </summary>
	public class DatePicker : DateTimePicker
	{
		public DatePicker()
		{
			Format = DateTimePickerFormat.Long;
		}

		public DateTime DateValue
		{
			get { return Value.Date; }
			set { Value = value; }
		}
	}
}
