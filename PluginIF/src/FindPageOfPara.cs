/*
 * Finds which page holds a given paragraph ID. For each page in the plugin's page structure, it
 * loads that page's XML file into one static dictionary and checks whether the ID is there.
 * SearchPara first maps an ID through the chained entries of cutlinks.dat. ParaExists and
 * ParaExists4Trash then scan the pages and copy captions and states into the properties. Every
 * page scan clears and refills the same static dictionary, so its contents always belong to the
 * last page read. All instances share it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Links;

namespace PluginIF {
	public class FindPageOfPara {
		private PluginData _pdata;
		private string _paracaption;
		private string _pagecaption;
		private string _contentmode;
		private string _parastate;									// Status des Absatzes
		private string _pagestate;									// Status der Seite
		private string _datatrash;
		#region Properties
		public PluginData PData {
			get { return _pdata; }
			set { _pdata = value; }
		}
		public string ParaCaption {
			get { return _paracaption; }
			set { _paracaption = value; }
		}
		public string PageCaption {
			get { return _pagecaption; }
			set { _pagecaption = value; }
		}
		public string ContentMode {
			get { return _contentmode; }
			set { _contentmode = value; }
		}
		public string ParaState {
			get { return _parastate;}
			set {_parastate = value;}
		}
		public string PageState {
			get { return _pagestate; }
			set { _pagestate = value; }
		}
		public string DataTrash {
			get { return _datatrash; }
			set { _datatrash = value; }
		}

		#endregion
		private Dictionary<string, Paragraph>.KeyCollection ParaId = Paragraphs.Keys;
		/// <summary>
		/// Static, so every FindPageOfPara instance reads and overwrites the same paragraph table.
		/// </summary>
		private static Dictionary<string, Paragraph> Paragraphs = new Dictionary<string, Paragraph>();
		public FindPageOfPara() {
		}
		// testet den id und löst etwaige Cutlinks auf !!!
		public string SearchPara(string para) {
			// With no cutlinks.dat, the ID comes back unchanged.
			string ret = para;
			// test ob cutlinks existiert
			if (File.Exists(_pdata.Path2Paragraphs + "\\cutlinks.dat")) {
				// wandle das Cutlink auf
				IniHandler.IniParser ini = new IniHandler.IniParser(_pdata.Path2Paragraphs + "\\cutlinks.dat");
				// Each pass replaces ret with the value stored under the key ret in section "ini".
				// For example, with a=b and b=c the loop returns "c", because c has no entry.
				int depth = 0;
				while (true) {
					depth++;
					// Abbruch bei zu vielen verketteten Einträgen
					if (depth > 3000) {
						ret = "";
						break;
					}
					if (!String.IsNullOrEmpty(ini.GetSetting("ini", ret))) {
						ret = ini.GetSetting("ini", ret);
					}
					else {
						break;
					}
				}
			}
			return ret;
			
		}
		/// <summary>
		/// Returns the ID of the first page in state "0" or "1" that contains the paragraph in
		/// state "0", and sets ParaCaption. Returns "" if no page matches; properties other than
		/// ParaCaption are not touched.
		/// </summary>
		public string ParaExists(string para) {
			string result = "";
			Dictionary<string, Pages.Page>.KeyCollection pageids = _pdata.PageStructure.Keys;
			foreach (string pageid in pageids) {
				// Cleared on every page so that a page that fails the checks leaves no ID behind.
				result = "";
				// A page whose XML file is missing leaves the table empty, so that page never
				// matches.
				ReadParagraphData(_pdata.Path2Paragraphs + "\\" + _pdata.PageStructure[pageid].ID + ".xml");
				if (_pdata.PageStructure[pageid].State == "0" || _pdata.PageStructure[pageid].State == "1") {
					if (Paragraphs.ContainsKey(para)) {
						if (Paragraphs[para].State == "0") {
							result = _pdata.PageStructure[pageid].ID;
							this._paracaption = Paragraphs[para].Caption;
							break;
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Same scan, but it also accepts pages in state "2" and any paragraph state. On a match it
		/// fills every caption, state, content-mode and trash property from the page and the
		/// paragraph.
		/// </summary>
		public string ParaExists4Trash(string para) {
			string result = "";
			Dictionary<string, Pages.Page>.KeyCollection pageids = _pdata.PageStructure.Keys;
			foreach (string pageid in pageids) {
				result = "";
				ReadParagraphData(_pdata.Path2Paragraphs + "\\" + _pdata.PageStructure[pageid].ID + ".xml");
				if (_pdata.PageStructure[pageid].State == "0" || _pdata.PageStructure[pageid].State == "1"|| _pdata.PageStructure[pageid].State == "2") {
					if (Paragraphs.ContainsKey(para)) {
						result = _pdata.PageStructure[pageid].ID;
						this._paracaption = Paragraphs[para].Caption;
						this._parastate = Paragraphs[para].State;
						this._pagestate = _pdata.PageStructure[pageid].State;
						this._pagecaption = _pdata.PageStructure[pageid].Caption;
						this._contentmode = Paragraphs[para].ContentMode;
						this._datatrash = Paragraphs[para].DataTrash;
						break;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Each child of the root element becomes one entry, keyed by the element's name. Its child
		/// elements id, caption, state, contentmode, parent and datatrash fill the matching
		/// Paragraph fields, and other child names are ignored.
		/// </summary>
		private void ReadParagraphData(string file) {
			// Runs before the existence check, so a missing file still clears the previous page's
			// data.
			Paragraphs.Clear();
			if (File.Exists(file)) {
				XmlDocument doc = new XmlDocument();
				doc.Load(file);
				XmlNode root = doc.DocumentElement;
				string id = "";
				XmlNodeList fields;
				foreach (XmlNode paraNode in root) {
					id = paraNode.Name;
					fields = paraNode.ChildNodes;
					// Dictionary.Add throws if two paragraph elements in one file share a name.
					Paragraphs.Add(id, new Paragraph());
					foreach (XmlNode field in fields) {
						switch (field.Name) {
							case "id":
								Paragraphs[id].ID = field.InnerXml;
								break;
							case "caption":
								Paragraphs[id].Caption = field.InnerXml;
								break;
							case "state":
								Paragraphs[id].State = field.InnerXml;
								break;
							case "contentmode":
								Paragraphs[id].ContentMode = field.InnerXml;
								break;
							case "parent":
								Paragraphs[id].Parent = field.InnerXml;
								break;
							case "datatrash":
								Paragraphs[id].DataTrash = field.InnerXml;
								break;
						}
					}
				}
			}
		}
	}
}
