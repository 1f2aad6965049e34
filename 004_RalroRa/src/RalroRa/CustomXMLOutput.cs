/*
 * Writes UTF-8 XML without indentation and cuts the text of the listed date elements to 10
 * characters. WriteStartElement sets a flag for a listed local name, and the next WriteString uses
 * the flag and clears it.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Collections;

namespace RalroRa
{
	public class CustomXMLOutput : XmlTextWriter
	{
		private Hashtable dateFields;
		private bool onWatch;

		public CustomXMLOutput(Stream stream) : base(stream, System.Text.Encoding.UTF8)
		{
			Formatting = Formatting.None;
			dateFields = new Hashtable();
			dateFields.Add("plnx_StartDateTime", null);
			dateFields.Add("plnx_EndDateTime", null);
			dateFields.Add("plnx_LineStartDateTime", null);
			dateFields.Add("plnx_PStartDateTime", null);
			dateFields.Add("plnx_PEndDateTime", null);
		}

		public override void WriteStartElement(string prefix, string localName, string ns) 
		{
			base.WriteStartElement (prefix, localName, ns);
			if(!dateFields.Contains(localName))
				return;

			onWatch = true;
		}

		public override void WriteString(string text) 
		{
			if(onWatch)
			{
				try
				{
					// Text shorter than 10 characters makes Substring throw; the error is
					// published and the text is written unchanged.
					text = text.Substring(0, 10);
				}
				catch(Exception e)
				{
					RotaErrors.ExceptionManager.GetInstance().Publish(e);
				}

				onWatch = false;
			}

			base.WriteString(text);
		}
	}
}
