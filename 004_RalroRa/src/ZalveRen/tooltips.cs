/*
 * Menu subclasses that carry arbitrary objects, so one click handler can tell items apart from its
 * sender, as the diary toolbar does with status and template IDs.
 */
using System;
using System.Windows.Forms;

namespace ZalveRen
{
	public class TaggedMenuItem : MenuItem
	{
		private object _tag = null;
		/// <summary>
		/// None of the constructors set Tag2, so it stays null until it is assigned.
		/// </summary>
		private object _tag2 = null;
		public TaggedMenuItem(string text, object tag, EventHandler onClick) : base(text, onClick)
		{
			_tag = tag;
		}
		/// <summary>
		/// Lets the item be created already checked.
		/// </summary>
		public TaggedMenuItem(string text, object tag, EventHandler onClick, bool check) : base(text, onClick)
		{
			_tag = tag;
			this.Checked = check;
		}

		public TaggedMenuItem(string text) : base(text)
		{
		}

		public TaggedMenuItem() : base()
		{
		}

		public object Tag
		{
			get
			{
				return _tag;
			}
			set
			{
				_tag = value;
			}
		}

		public object Tag2
		{
			get
			{
				return _tag2;
			}
			set
			{
				_tag2 = value;
			}
		}
		
	}


	public class TaggedContextMenu : ContextMenu
	{
		private object _tag= null;
		public TaggedContextMenu() : base()
		{
		}

		public object Tag
		{
			get
			{
				return _tag;
			}
			set
			{
				_tag = value;
			}
		}

	}
}
