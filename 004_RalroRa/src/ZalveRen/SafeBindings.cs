/*
 * Windows Forms bindings that convert between a data column and a text property, treating DBNull
 * and blank text specially. Format turns the column value into a string and leaves DBNull
 * unchanged. Parse turns entered text back into an int, float or decimal, choosing DBNull or zero
 * for blank or bad input. The overrides do not call the base methods, so handlers attached to the
 * Format and Parse events are not raised.
 */
using System;

namespace ZalveRen
{
	/// <summary>
	/// A safe int binding.
	/// </summary>
	public class SafeIntBinding : System.Windows.Forms.Binding
	{
		public SafeIntBinding(string PropertyName,object DataSource, string DataMember) :base(PropertyName,DataSource,DataMember)
		{
		}

		protected override void OnFormat(System.Windows.Forms.ConvertEventArgs cevent)
		{
		
			if (cevent.DesiredType != typeof(string))return;
			if (cevent.Value.Equals(System.DBNull.Value))return;
			// The boxed value must be exactly an int; any other integer type throws
			// InvalidCastException on unboxing.
			cevent.Value = ((int)cevent.Value).ToString();
		}
		protected override void OnParse(System.Windows.Forms.ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(int))return;
			// Blank text stores DBNull. Other text is read as a float and truncated, so "3.7"
			// stores 3, and text that is not a number throws FormatException here.
			if (cevent.Value.ToString() != "")
				cevent.Value = (int)Convert.ToSingle(cevent.Value.ToString());
			else
				cevent.Value = (System.DBNull.Value);
		}
	}

	

	/// <summary>
	/// A safe float binding.
	/// </summary>
	public class SafeFloatBinding : System.Windows.Forms.Binding
	{
		public SafeFloatBinding(string PropertyName,object DataSource, string DataMember) :base(PropertyName,DataSource,DataMember)
		{
		}
		protected override void OnFormat(System.Windows.Forms.ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(string))return;
			if (cevent.Value.Equals(System.DBNull.Value))return;
			cevent.Value = ((float)cevent.Value).ToString();
		}
		protected override void OnParse(System.Windows.Forms.ConvertEventArgs cevent)
		{
			// DesiredType is not checked. Blank or unparsable text stores 0, so this binding never
			// hands DBNull back to the column.
			if (cevent.Value.ToString() != "")
				try
				{
					cevent.Value = (float)Convert.ToSingle(cevent.Value.ToString());
				}
				catch
				{
					cevent.Value = (float)0;
				}

			else
				cevent.Value = (float)0;
		}
	}

	/// <summary>
	/// A safe float binding that returns a DBNull if blank.
	/// </summary>
	public class NullableFloatBinding : System.Windows.Forms.Binding
	{
		public NullableFloatBinding(string PropertyName,object DataSource, string DataMember) :base(PropertyName,DataSource,DataMember)
		{
		}

		protected override void OnFormat(System.Windows.Forms.ConvertEventArgs cevent)
		{
		
			if (cevent.DesiredType != typeof(string))return;
			if (cevent.Value.Equals(System.DBNull.Value))return;
			cevent.Value = ((float)cevent.Value).ToString();
		}
		protected override void OnParse(System.Windows.Forms.ConvertEventArgs cevent)
		{
			// Blank or unparsable text stores DBNull instead of 0.
			if (cevent.Value.ToString() != "")
				try
				{
					cevent.Value = (float)Convert.ToSingle(cevent.Value.ToString());
				}
				catch
				{
					cevent.Value = (System.DBNull.Value);
				}
			else
				cevent.Value = (System.DBNull.Value);
		}
	}


	/// <summary>
	/// A safe decimal binding.
	/// </summary>
	public class SafeDecimalBinding : System.Windows.Forms.Binding
	{
		public SafeDecimalBinding(string PropertyName,object DataSource, string DataMember) :base(PropertyName,DataSource,DataMember)
		{
		}

		protected override void OnFormat(System.Windows.Forms.ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(string))return;
			if (cevent.Value.Equals(System.DBNull.Value))return;
			// Always shows two decimals, so 12.5 displays as 12.50.
			cevent.Value = ((decimal)cevent.Value).ToString("0.00");
		}
		protected override void OnParse(System.Windows.Forms.ConvertEventArgs cevent)
		{
			if (cevent.Value.ToString() != "")
				try
				{
					// NumberStyles.Currency accepts the current culture's currency symbol and
					// group separators, so "1,234.50" parses to 1234.50 in a culture that uses
					// them; a failed parse stores 0.
					cevent.Value = decimal.Parse(cevent.Value.ToString(), System.Globalization.NumberStyles.Currency);
				}
				catch
				{
					cevent.Value = new decimal(0);
				}

			else
				cevent.Value = new decimal(0);
		}
	}
}
