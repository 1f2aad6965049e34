// Stand-in for the DotNetBar control library's style types (namespace DevComponents.DotNetBar),
// which no registry serves: the enums and style holders that the RalroRa wizards and buttons set.
// The wizard paints its header, footer and pages with the colours and image they hold.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
	public enum eWizardButtonState { Auto, True, False }
	public enum eStyleBorderType { None, Etched, Solid }
	public enum eStyleTextAlignment { Near, Center, Far }
	public enum eColorSchemePart { None, PanelText, BarDockedText }
	public enum eStyleBackgroundImage { Stretch, TopLeft }
	public enum eWizardFormAcceptButton { None, Next, Finish, FinishAndNext }
	public enum eWizardFormCancelButton { None, Cancel }
	public enum eDotNetBarStyle { Office2003, Office2007 }

	/// <summary>The look of a wizard header, footer or page.</summary>
	public class ElementStyle
	{
		public Color BackColor = Color.Empty;
		public int BackColorGradientAngle;
		public Color BorderColor = Color.Empty;
		public Color BorderTopColor = Color.Empty;
		public int BorderTopWidth;
		public int BorderBottomWidth;
		public int BorderLeftWidth;
		public int BorderRightWidth;
		public eStyleBorderType BorderTop;
		public eStyleBorderType BorderBottom;
		public eStyleTextAlignment TextAlignment;
		public eColorSchemePart TextColorSchemePart;
		public Image BackgroundImage;
		public eStyleBackgroundImage BackgroundImagePosition;
	}

	/// <summary>The colours of a ButtonX.</summary>
	public class ColorScheme
	{
		public int DockSiteBackColorGradientAngle;
	}
}
