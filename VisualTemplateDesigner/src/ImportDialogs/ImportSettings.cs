/*
 * Keeps the import dialog's window size, splitter position, view mode and a path in static fields
 * shared by all instances, and persists them as an XML file. DataWrite emits an array root with
 * one element per value. DataRead loads that file and copies each known child element's text back
 * into its field, so the element names used by the two methods must stay in step.
 */
using System;
using System.IO;
using System.Xml;

namespace ImportDialogs
{
	public class ImportSettings
	{
		//-------------------------------------------------------------------------------------
		#region DATA__________________________________________________________________________
		#endregion

        #region Visual_GUI_SETTINGS
        public static int WindowWidth = 0;
        public static int WindowHeight = 0;
        /// <summary>
        /// Splitter is stored under the element name TopSplitter, and both DataRead and DataWrite
        /// use that name.
        /// </summary>
        public static int Splitter = 0;
        public static string ViewMode = "0";
        /// <summary>
        /// MyPath starts empty, in which case DataWrite writes an empty MyPath element.
        /// </summary>
        public static string MyPath = string.Empty;
        #endregion
        //-------------------------------------------------------------------------------------
        //=========================================================
        //==        Config READ/WRITE
        //=========================================================
        #region CONFIG_READ_WRITE
        public void DataRead(string file)
		{
			// When the file does not exist, every field keeps its current value.
			if (File.Exists(file))
			{
				XmlDocument doc = new XmlDocument();
				// Clearing the resolver stops DTDs or external entities named in the file from
				// being fetched during Load.
				doc.XmlResolver = null;
				doc.Load(file);
				XmlNode root = doc.DocumentElement;
				// Unrecognised children, including "#text" nodes, fall through the switch, and
				// elements absent from the file leave their fields untouched.
				foreach (XmlNode node in root)
				{
					switch (node.Name)
					{
						case "WindowWidth":
							WindowWidth = Convert.ToInt16(node.InnerXml);
							break;
						case "WindowHeight":
							WindowHeight = Convert.ToInt16(node.InnerXml);
							break;
						case "TopSplitter":
							// Like the width and height, the splitter value must parse as a 16-bit
							// integer: "300" sets 300, while "abc" or "70000" throws and stops
							// reading, leaving later fields unread.
							Splitter = Convert.ToInt16(node.InnerXml);
							break;
						case "ViewMode":
                            ViewMode = node.InnerXml;
                            break;
                        case "MyPath":
                            // The path is taken as the element's inner markup as stored, with no
                            // trimming or parsing.
                            MyPath = node.InnerXml;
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
                // With a null encoding the writer produces UTF-8 without an encoding attribute,
                // replacing any existing file at this path.
                XmlTextWriter textWritter = new XmlTextWriter(file, null);

				textWritter.WriteStartDocument();
				textWritter.WriteStartElement(@"array");
				// Each "\n" puts one setting per line in the file; DataRead skips these text
				// nodes.
				textWritter.WriteString("\n");
				textWritter.WriteStartElement(@"WindowWidth");
				textWritter.WriteString(WindowWidth.ToString());
				textWritter.WriteEndElement();
				textWritter.WriteString("\n");
				textWritter.WriteStartElement(@"WindowHeight");
				textWritter.WriteString(WindowHeight.ToString());
				textWritter.WriteEndElement();
				textWritter.WriteString("\n");
				textWritter.WriteStartElement(@"TopSplitter");
				textWritter.WriteString(Splitter.ToString());
				textWritter.WriteEndElement();
				textWritter.WriteString("\n");
				textWritter.WriteStartElement(@"ViewMode");
				textWritter.WriteString(ViewMode);
                textWritter.WriteEndElement();
                textWritter.WriteString("\n");
                textWritter.WriteStartElement(@"MyPath");
                textWritter.WriteString(MyPath);
                textWritter.WriteEndElement();
                textWritter.WriteString("\n");
                textWritter.WriteEndElement();
				// Closing flushes the buffered XML to disk.
				textWritter.Close();

			}
		}
		#endregion
	}
}
