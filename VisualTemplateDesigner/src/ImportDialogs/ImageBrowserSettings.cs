/*
 * Keeps the image browser window's width, height and view mode in static fields shared by every
 * instance, and saves or restores them as a small XML file. DataWrite writes an array root with
 * one child element per value. DataRead walks the root's children by element name and copies their
 * text back into the matching fields.
 */
using System;
using System.IO;
using System.Xml;

namespace ImportDialogs
{
	public class ImageBrowserSettings
	{
		//-------------------------------------------------------------------------------------
		#region DATA__________________________________________________________________________
		#endregion

        #region Visual_GUI_SETTINGS
        public static int WindowWidth = 0;
        public static int WindowHeight = 0;
        public static int Splitter = 0;
        public static string ViewMode = "0";
        #endregion
        //-------------------------------------------------------------------------------------
        //=========================================================
        //==        Config READ/WRITE
        //=========================================================
        #region CONFIG_READ_WRITE
        public void DataRead(string file)
		{
			// A missing file is not an error: the fields keep their current values, which on first
			// use are the defaults declared above.
			if (File.Exists(file))
			{
				XmlDocument doc = new XmlDocument();
				// With no resolver set, DTDs or external entities referenced by the file are not
				// fetched while loading.
				doc.XmlResolver = null;
				doc.Load(file);
				XmlNode root = doc.DocumentElement;
				// Children whose names match no case, such as text nodes named "#text", are
				// skipped; a missing element leaves its field unchanged.
				foreach (XmlNode node in root)
				{
					switch (node.Name)
					{
						case "WindowWidth":
							// Convert.ToInt16 throws FormatException on non-numeric text and
							// OverflowException outside -32768..32767, e.g. "40000"; the exception
							// leaves DataRead with the fields read before it already set.
							WindowWidth = Convert.ToInt16(node.InnerXml);
							break;
						case "WindowHeight":
							WindowHeight = Convert.ToInt16(node.InnerXml);
							break;
						case "ViewMode":
                            ViewMode = node.InnerXml;
                            break;
                    }
				}
			}
		}
		//*****************************************************************************
		public void DataWrite(string file)
		{
			if (file != string.Empty)
			{
                // A null encoding makes the writer use UTF-8 and omit the encoding attribute; any
                // existing file at this path is overwritten.
                XmlTextWriter textWritter = new XmlTextWriter(file, null);

				textWritter.WriteStartDocument();
				textWritter.WriteStartElement(@"array");
				// The "\n" text nodes only put each setting on its own line; DataRead skips them.
				textWritter.WriteString("\n");
				textWritter.WriteStartElement(@"WindowWidth");
				textWritter.WriteString(WindowWidth.ToString());
				textWritter.WriteEndElement();
				textWritter.WriteString("\n");
				textWritter.WriteStartElement(@"WindowHeight");
				textWritter.WriteString(WindowHeight.ToString());
				textWritter.WriteEndElement();
				textWritter.WriteString("\n");
				textWritter.WriteStartElement(@"ViewMode");
				textWritter.WriteString(ViewMode);
                textWritter.WriteEndElement();
                textWritter.WriteString("\n");
                textWritter.WriteEndElement();
				// Close flushes the buffered output to the file.
				textWritter.Close();

			}
		}
		#endregion
	}
}
