using System;
using System.Collections;

namespace RalroRa
{
	/// <summary>
	/// The named styles of an ExcelSheet; each becomes the CSS class xl&lt;Name&gt;.
	/// </summary>
	public class ExcelStyleCollection
	{
		private Hashtable _styles = new Hashtable();

		public ExcelStyle Add(string name)
		{
			ExcelStyle style = new ExcelStyle(name);
			_styles[name] = style;
			return style;
		}

		public ExcelStyle this[string name]
		{
			get
			{
				return (ExcelStyle)_styles[name];
			}
		}

		public ICollection Styles
		{
			get
			{
				return _styles.Values;
			}
		}
	}
}
