#region namespace
using System.Collections;
using static VisualTemplateDesigner.InternClasses.Instances;
using Utilities; 
#endregion
namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Holds two flags and a background colour string for each of seven page regions, where every
    /// colour defaults to white except the footer.
    /// </summary>
    public class TextEditorData
    {
		#region props
		bool _updatehtml=false;
		public bool UpdateHtml
		{
			get{ return _updatehtml;}
			set{ _updatehtml=value;}
		}
		bool _AutoMode=true;
		public bool AutoMode
		{
			get{ return _AutoMode;}
			set{ _AutoMode=value;}
		}
		string _topbackground="#ffffff";
		public string TopBackground
		{
			get{return _topbackground;}
			set{_topbackground=value;}
		}
		string _topicbackground="#ffffff";
		public string TopicBackground
		{
			get{return _topicbackground;}
			set{_topicbackground=value;}
		}
		string _contentbackground="#ffffff";
		public string ContentBackground
		{
			get{return _contentbackground;}
			set{_contentbackground=value;}
		}
		string _sidebackground="#ffffff";
		public string SideBackground
		{
			get{return _sidebackground;}
			set{_sidebackground=value;}
		}
		string _bottombackground="#ffffff";
		public string BottomBackground
		{
			get{return _bottombackground;}
			set{_bottombackground=value;}
		}
		/// <summary>
		/// FooterBackground is the only colour that does not start as "#ffffff"; it starts as dark
		/// grey "#555555".
		/// </summary>
		string _footerbackground="#555555";
		public string FooterBackground
		{
			get{return _footerbackground;}
			set{_footerbackground=value;}
		}
		string _footer1background="#ffffff";
		public string Footer1Background
		{
			get{return _footer1background;}
			set{_footer1background=value;}
		}
		#endregion
		public TextEditorData Clone()
		{
			// MemberwiseClone is a shallow copy, but every field is a bool or a string, so the
			// copy shares no state that can change under it.
			TextEditorData o=(TextEditorData)this.MemberwiseClone();
			return o;
		}
		/// <summary>
		/// Two instances count as equal when their PHP_Serializer output strings match exactly, so
		/// every serialized field takes part; a Props of another type throws InvalidCastException
		/// at the cast.
		/// </summary>
		public bool IsEqual(object Props)
		{
			TextEditorData o=(TextEditorData)Props;
			return PHP_Serializer.Serialize(this)==PHP_Serializer.Serialize(o);
		}
		public TextEditorData FillData(string File)
		{
			// Utils.ReadFile turns the file into a Hashtable, and the Hashtable overload builds
			// the result.
			Hashtable htprops=Utils.ReadFile(File);
			return FillData(htprops);
		}
		public TextEditorData FillData(Hashtable ht)
		{
			// A fresh instance is filled rather than this one, so callers must use the returned
			// object.
			TextEditorData _Data=new TextEditorData();
			_Data=(TextEditorData)Utils.HashtableToObject(ht,_Data);
			return _Data;
		}
    }
}
