/*
 * Builds and edits the Minya page structure: a static helper sets up the structure tree, loads or
 * defaults the style data for each container and opens the matching editor, and the classes below
 * hold the properties those editors change. InitStructure fills the tree with ModultreeStruct
 * entries, asks the PHP side to set up the structure, reads the container list it returns from
 * result.ini and queues default data for each container. Edit casts the selected tree node's Tag
 * to a ModultreeStruct, the type InitStructure builds for each node, and creates or reuses an
 * entry in Instances.ProjectData under its Selector string. Editor change events come back through
 * edit_FennevelChange, which marks the project as needing a save and pushes either a global reload
 * or a container preview update. Selector strings such as "style-wrapper.css" are compared
 * literally in every method, so a new container needs the same string in each branch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VisualTemplateDesigner.InternClasses;
using DataObjects;

namespace VisualTemplateDesigner.Structures.Minya
{
    public static class MinyaData
    {

        /// <summary>
        /// Loads the stored properties of one container, named by its selector, such as
        /// "style-main.css". It first checks for MyProjectWorkPath + PrjStructure + "." + Container
        /// + ".dat". If that file exists and the name is known, it creates a default instance,
        /// writes it PHP-serialized to the prototypes path as "Minya.&lt;Container&gt;.dat", and
        /// then reads the saved data through that type's FillData. If the file is missing, it
        /// returns InitContainer's defaults. If the file exists but the name matches no branch, it
        /// returns the bare object created below.
        /// </summary>
        public static object FillContainer(string Container)
        {
            // Fallback result for an existing file whose container name matches none of the
            // branches; callers receive a plain object, not a property class.
            object c = new object();


            if (System.IO.File.Exists(Settings.MyProjectWorkPath + Settings.PrjStructure + "." + Container + ".dat"))
            {
                if (Container == "style-body.css")
                {
                    BodyData d = new BodyData();
                    Utilities.Utils.SavePhpSerialized(d, Settings.MyProjectPrototypes + "Minya." + Container + ".dat");
                    // The path passed here is relative (PrjStructure + "." + Container + ".dat"),
                    // not the work path that the existence check used. The second argument decides
                    // how the FillData method interprets it.
                    d = d.FillData(Settings.PrjStructure + "." + Container + ".dat", false);
                    return d;
                }
                if (Container == "style-html.css")
                {
                    DataObjects.HtmlData d = new DataObjects.HtmlData();
                    Utilities.Utils.SavePhpSerialized(d, Settings.MyProjectPrototypes + "Minya." + Container + ".dat");
                    d = d.FillData(Settings.PrjStructure + "." + Container + ".dat");
                    return d;
                }

                if (Container == "style-wrapper.css")
                {
                    MinyaProps m = new MinyaProps();
                    Utilities.Utils.SavePhpSerialized(m, Settings.MyProjectPrototypes + "Minya." + Container + ".dat");
                    // With fromTemp true, FillData prefixes the name with
                    // Settings.MyProjectTempPath, so the data is read from the temp folder even
                    // though the check above looked in the work folder.
                    m = m.FillData(Settings.PrjStructure + "." + Container + ".dat", true);
                    return m;
                }

                if (Container == "style-minyawrapper.css")
                {
                    MinyaWrapperProps w = new MinyaWrapperProps();
                    Utilities.Utils.SavePhpSerialized(w, Settings.MyProjectPrototypes + "Minya." + Container + ".dat");
                    w = w.FillData(Settings.PrjStructure + "." + Container + ".dat", true);
                    return w;
                }

                // The five content areas share MinyaHeaderContentProps. InitContainer and Edit
                // list the same five names, so a change here must be repeated there.
                if ((Container == "style-headercontent.css") || (Container == "style-maincontent.css") || (Container == "style-footercontent.css") || (Container == "style-topcontent.css" || Container == "style-bottomcontent.css"))
                {
                    MinyaHeaderContentProps h = new MinyaHeaderContentProps();
                    Utilities.Utils.SavePhpSerialized(h, Settings.MyProjectPrototypes + "Minya." + Container + ".dat");
                    // fromTemp is false, so the relative name is passed to ReadFile unchanged.
                    h = h.FillData(Settings.PrjStructure + "." + Container + ".dat", false);
                    return h;
                }

                if ((Container == "style-header.css") || (Container == "style-main.css") || (Container == "style-footer.css"))
                {
                    MinyaHeaderProps h = new MinyaHeaderProps();
                    Utilities.Utils.SavePhpSerialized(h, Settings.MyProjectPrototypes + "Minya." + Container + ".dat");
                    h = h.FillData(Settings.PrjStructure + "." + Container + ".dat", false);
                    return h;
                }
            }
            else
            {
                return InitContainer(Container);
            }

            return c;
        }
        /// <summary>
        /// Names the selector that holds the page-wide settings. It is the same string
        /// InitStructure stores in designGlobals (selectors[0]), and the only one Edit opens with
        /// MinyaEdit.
        /// </summary>
        public static string GetGlobalContainer()
        {
            return "style-wrapper.css";
        }
        /// <summary>
        /// Writes a default MinyaProps (centred page, width 1000, "fluid" width mode) serialized to
        /// the work path as "Minya.style-wrapper.css.dat". The file name has no PrjStructure
        /// prefix, unlike the names FillContainer checks.
        /// </summary>
        public static void LoadDefaults()
        {
            MinyaProps m = new MinyaProps();
            Utilities.Utils.SavePhpSerialized(m, Settings.MyProjectWorkPath + "Minya.style-wrapper.css.dat");
        }

        public static void SendUpdateTcs()
        {
        }
        /// <summary>
        /// Maps a short area name to the container that holds its content. For example, "header"
        /// becomes "headercontent", while "topcontent" or any other string comes back unchanged.
        /// </summary>
        public static string TranslateContainer(string Container)
        {
            if (Container == "header")
                return "headercontent";
            else if (Container == "footer")
                return "footercontent";
            else if (Container == "main")
                return "maincontent";
            else
                return Container;
        }
        /// <summary>
        /// Returns the default properties for a container selector when no saved data exists. Body
        /// and html get a white background, and body also gets the Arial font. The wrapper gets a
        /// centred page, and the minyawrapper gets plain defaults. Any name not listed returns a
        /// bare object, which Edit later replaces for "style-minyawrapper.css".
        /// </summary>
        public static object InitContainer(string Container)
        {
            object c = new object();
            if (Container == "style-body.css")
            {
                DataObjects.BodyData b = new DataObjects.BodyData();
                b.Background.BackColor.Color = "#ffffff";
                b.Font.FontFamily = "Arial";
                return b;
            }

            if (Container == "style-html.css")
            {
                DataObjects.HtmlData h = new DataObjects.HtmlData();
                h.Background.BackColor.Color = "#ffffff";
                return h;
            }

            if (Container == "style-wrapper.css")
            {
                MinyaProps n = new MinyaProps();
                n.PageAlign = "center";
                return n;
            }

            if (Container == "style-minyawrapper.css")
            {
                MinyaWrapperProps w = new MinyaWrapperProps();
                return w;
            }

            // Content areas start with a visible border: Active is true, Mode is 0, and every side
            // is size 3 in #cccccc. The background stays inactive, set to colour mode with white.
            if ((Container == "style-headercontent.css") || (Container == "style-maincontent.css") || (Container == "style-topcontent.css") || (Container == "style-bottomcontent.css") || (Container == "style-footercontent.css"))
            {
                MinyaHeaderContentProps h = new MinyaHeaderContentProps();
                h.Background.Active = false;
                h.Background.BackGroundMode = "Color";
                h.Border.Mode = 0;
                h.Border.Active = true;
                h.Border.All.Color.Color = "#cccccc";
                h.Border.All.Size = 3;
                h.Background.BackColor.Color = "#FFFFFF";
                return h;
            }

            // The outer header, main and footer areas get the same values as the content areas,
            // except that Border.Active is false. That way only the inner content boxes show a
            // border by default.
            if ((Container == "style-header.css") || (Container == "style-main.css") || (Container == "style-footer.css"))
            {
                MinyaHeaderProps h = new MinyaHeaderProps();
                h.Background.Active = false;
                h.Background.BackGroundMode = "Color";
                h.Border.Mode = 0;
                h.Border.Active = false;
                h.Border.All.Color.Color = "#cccccc";
                h.Border.All.Size = 3;
                h.Background.BackColor.Color = "#FFFFFF";
                return h;
            }


            return c;
        }

        /// <summary>
        /// Builds the structure tree and starts the PHP-side setup, then waits for it to finish.
        /// The parallel arrays below are indexed together: entry i becomes a node named
        /// i.ToString(), whose Parent is the index in parent[i]. It returns true whenever it
        /// completes, because no other return path exists.
        /// </summary>
        public static bool InitStructure(System.Windows.Forms.TreeView tree)
        {
            // setting up modultree
            string[] names = new string[] { "_structure", "_html", "_body", "_topcontainer", "_wrapper", "_header", "_headercontent", "_main", "_topcontent", "_maincontent", "_bottomcontent", "_footer", "_footercontent", "_bottomcontainer" };
            // Parent indices refer to positions in names. For example, "_headercontent" (6) has
            // parent 5 "_header", whose parent is 4 "_wrapper", then 2 "_body", then 1 "_html",
            // then 0 "_structure". Entry 0 points to itself as the root, so every array must keep
            // the same 14 entries in this order.
            int[] parent = new int[] { 0, 0, 1, 2, 2, 4, 5, 4, 7, 7, 7, 4, 11, 2 };
            // Only _headercontent, _topcontent, _maincontent and _bottomcontent (indices 6, 8, 9
            // and 10) are marked fillable. _footercontent is not.
            bool[] fillable = new bool[] { false, false, false, false, false, false, true, false, true, true, true, false, false, false };
            // These selectors are the strings Edit and FillContainer switch on. The _topcontainer
            // and _bottomcontainer entries reuse their node names and match no editor branch, so
            // selecting them opens nothing.
            string[] selectors = new string[] { "style-wrapper.css", "style-html.css", "style-body.css", "_topcontainer", "style-minyawrapper.css", "style-header.css", "style-headercontent.css", "style-main.css", "style-topcontent.css", "style-maincontent.css", "style-bottomcontent.css", "style-footer.css", "style-footercontent.css", "_bottomcontainer" };
            string[] container = new string[] { "", "", "", "bodybegin", "wrapper", "header", "headercontent", "main", "topcontent", "maincontent", "bottomcontent", "_footer", "footercontent", "_bottomcontainer" };

            // Only _html and _body use the "common" editor. All other nodes use "struct".
            string[] editor = new string[] { "struct", "common", "common", "struct", "struct", "struct", "struct", "struct", "struct", "struct", "struct", "struct", "struct", "struct" };
            List<InternClasses.ModultreeStruct> cms = new List<InternClasses.ModultreeStruct>();
            for (int i = 0; i < names.Length; i++)
            {
                InternClasses.ModultreeStruct st = new InternClasses.ModultreeStruct();
                st.Fillable = fillable[i];
                st.Name = i.ToString();
                st.Parent = parent[i].ToString();
                st.Text = names[i];
                st.Container = container[i];
                // Hash takes the same value as Container.
                st.Hash = container[i];
                st.Selector = selectors[i];
                st.Editor = editor[i];

                cms.Add(st);
            }

            // designGlobals gets "style-wrapper.css", the same value GetGlobalContainer returns.
            InternClasses.Instances.designGlobals = selectors[0];
            InternClasses.Functions.FillTree(tree, cms);
            // send init and wait for results
            InternClasses.Functions.SendCommand(new object(), Settings.PrjStructure, "InitStructure", false);


            // receive tcss and footer containers
            System.IO.TextReader tr = new System.IO.StreamReader(Settings.MyFlagPath + "/result.ini");
            // The PHP side writes result.ini as one line of container selectors separated by '|',
            // such as "style-header.css|style-main.css". Trim drops the trailing newline before
            // splitting.
            string s = tr.ReadToEnd().Trim();
            tr.Close();
            tr.Dispose();
            string[] sArray = s.Split('|');


            // Clearing first means only the commands queued below run in this CmdBufferExec.
            InternClasses.Instances.PHP_Procedure.CmdBufferClear();
            // Each returned container gets a CssStructureUpdate with InitContainer's defaults and
            // Copy2Work set. For an empty result.ini, Split returns one empty string, so one
            // command with a bare object is queued.
            for (int i = 0; i < sArray.Length; i++)
            {
                InternClasses.CommandData cdata = new InternClasses.CommandData();
                cdata.Command = InternClasses.UpdateCmds.CssStructureUpdate.ToString();
                cdata.Modul = Settings.PrjStructure;
                cdata.Container = sArray[i];
                cdata.Data = InitContainer(sArray[i]);
                cdata.Mode = InternClasses.CommandMode.advanced;
                cdata.Copy2Work = true;
                InternClasses.Instances.PHP_Procedure.CmdBufferAdd(cdata);
            }

            // A footer data file is created only if the work path has no PrjStructure +
            // ".footer.dat" yet, so an existing footer is never overwritten by this step.
            if (!System.IO.File.Exists(Settings.MyProjectWorkPath + Settings.PrjStructure + ".footer.dat"))
            {
                InternClasses.CommandData cdata = new InternClasses.CommandData();
                cdata.Command = InternClasses.UpdateCmds.CssStructureUpdate.ToString();
                cdata.Modul = Settings.PrjStructure;
                cdata.Container = "footer";
                cdata.Data = new FooterData();
                cdata.Mode = InternClasses.CommandMode.advanced;
                cdata.Copy2Work = true;
                InternClasses.Instances.PHP_Procedure.CmdBufferAdd(cdata);
            }

            // CmdBufferExec runs while the loop pumps Windows messages, keeping the form
            // responsive. Thread.Sleep(0) only yields the rest of the time slice, so this loop
            // keeps the CPU busy until isBusy returns false.
            InternClasses.Instances.PHP_Procedure.CmdBufferExec();
            while (InternClasses.Instances.PHP_Procedure.isBusy())
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(0);
            }

            return true;
        }
        /// <summary>
        /// Opens the editor for the selected structure node inside editPanel. It returns early if
        /// that selector's editor is already current. Otherwise it disposes the old editor, makes
        /// sure ProjectData has an entry for the selector, and creates the editor control that
        /// matches the selector group. Selectors outside the four groups leave the panel without an
        /// editor.
        /// </summary>
        public static void Edit()
        {
            InternClasses.ModultreeStruct mts = (InternClasses.ModultreeStruct)InternClasses.Instances.SelectedStructureNode.Tag;

            if (InternClasses.Instances.currentControl == mts.Selector)
                return;
            try
            {
                // If CurrentEditor is null, as it is before any editor has opened, Dispose throws.
                // The empty catch swallows that, and the two reset lines after it are skipped.
                InternClasses.Instances.CurrentEditor.Dispose();
                InternClasses.Instances.CurrentEditor = null;
                InternClasses.Instances.currentControl = "";
            }
            catch
            {
            }

            // The wrapper editor receives the stored MinyaProps instance itself, not a clone. Its
            // edits therefore change the ProjectData entry directly.
            if (mts.Selector == "style-wrapper.css")
            {
                if (!InternClasses.Instances.ProjectData.ContainsKey(mts.Selector))
                    InternClasses.Instances.ProjectData.Add(mts.Selector, new MinyaProps());

                MinyaEdit edit = new MinyaEdit();
                // Removing the handler before adding it leaves exactly one subscription, even
                // though the editor control is new each time.
                edit.FennevelChange -= new MinyaEdit.FennevelPropsChanged(edit_FennevelChange);
                edit.FennevelChange += new MinyaEdit.FennevelPropsChanged(edit_FennevelChange);
                MinyaProps props = (MinyaProps)InternClasses.Instances.ProjectData[mts.Selector];
                edit.Props = props;
                edit.Tag = new UpdateInfo();
                edit.Dock = System.Windows.Forms.DockStyle.Fill;
                edit.Name = mts.Selector;
                InternClasses.Instances.currentControl = mts.Selector;
                // The header text is looked up in StructLang using the node's name, such as
                // "_wrapper".
                edit.Header = InternClasses.Instances.StructLang.GetMessage(mts.Text);
                InternClasses.Instances.CurrentEditor = edit;
                InternClasses.Instances.editPanel.Controls.Add(edit);
            }

            if (mts.Selector == "style-minyawrapper.css")
            {
                if (!InternClasses.Instances.ProjectData.ContainsKey(mts.Selector))
                    InternClasses.Instances.ProjectData.Add(mts.Selector, new MinyaWrapperProps());
                // ProjectData can hold a bare object here, because FillContainer and InitContainer
                // return one for unmatched names. It is replaced with a fresh default so the cast
                // below succeeds.
                if (InternClasses.Instances.ProjectData[mts.Selector].GetType() == typeof(object))
                    InternClasses.Instances.ProjectData[mts.Selector] = new MinyaWrapperProps().Clone();



                MinyaWrapperEdit edit = new MinyaWrapperEdit();
                edit.FennevelChange -= new MinyaWrapperEdit.FennevelPropsChanged(edit_FennevelChange);
                edit.FennevelChange += new MinyaWrapperEdit.FennevelPropsChanged(edit_FennevelChange);
                MinyaWrapperProps props = (MinyaWrapperProps)InternClasses.Instances.ProjectData[mts.Selector];
                edit.Props = props;
                edit.Tag = new UpdateInfo();
                edit.Dock = System.Windows.Forms.DockStyle.Fill;
                edit.Name = mts.Selector;
                InternClasses.Instances.currentControl = mts.Selector;
                edit.Header = InternClasses.Instances.StructLang.GetMessage(mts.Text);
                InternClasses.Instances.CurrentEditor = edit;
                InternClasses.Instances.editPanel.Controls.Add(edit);
            }

            if ((mts.Selector == "style-headercontent.css") || (mts.Selector == "style-maincontent.css") || (mts.Selector == "style-topcontent.css") || (mts.Selector == "style-bottomcontent.css") || (mts.Selector == "style-footercontent.css"))
            {
                if (!InternClasses.Instances.ProjectData.ContainsKey(mts.Selector))
                    InternClasses.Instances.ProjectData.Add(mts.Selector, new MinyaHeaderContentProps());

                MinyaHeaderContent edit = new MinyaHeaderContent();
                edit.FennevelChange -= new MinyaHeaderContent.FennevelPropsChanged(edit_FennevelChange);
                edit.FennevelChange += new MinyaHeaderContent.FennevelPropsChanged(edit_FennevelChange);
                MinyaHeaderContentProps props = (MinyaHeaderContentProps)InternClasses.Instances.ProjectData[mts.Selector];
                // This editor gets a Clone of the stored properties, so its changes do not alter
                // the ProjectData entry itself. They reach the rest of the program only through
                // the change event.
                edit.Props = props.Clone();
                edit.Tag = new UpdateInfo();
                edit.Dock = System.Windows.Forms.DockStyle.Fill;
                edit.Name = mts.Selector;
                InternClasses.Instances.currentControl = mts.Selector;
                edit.Header = InternClasses.Instances.StructLang.GetMessage(mts.Text);
                InternClasses.Instances.CurrentEditor = edit;
                InternClasses.Instances.editPanel.Controls.Add(edit);
            }

            // The outer header, main and footer areas share the MinyaHeader editor, and like the
            // content editors it works on a Clone.
            if ((mts.Selector == "style-header.css") || (mts.Selector == "style-main.css") || (mts.Selector == "style-footer.css"))
            {
                if (!InternClasses.Instances.ProjectData.ContainsKey(mts.Selector))
                    InternClasses.Instances.ProjectData.Add(mts.Selector, new MinyaHeaderProps());

                MinyaHeader edit = new MinyaHeader();
                edit.FennevelChange -= new MinyaHeader.FennevelPropsChanged(edit_FennevelChange);
                edit.FennevelChange += new MinyaHeader.FennevelPropsChanged(edit_FennevelChange);
                MinyaHeaderProps props = (MinyaHeaderProps)InternClasses.Instances.ProjectData[mts.Selector];
                edit.Props = props.Clone();
                edit.Tag = new UpdateInfo();
                edit.Dock = System.Windows.Forms.DockStyle.Fill;
                edit.Name = mts.Selector;
                InternClasses.Instances.currentControl = mts.Selector;
                edit.Header = InternClasses.Instances.StructLang.GetMessage(mts.Text);
                InternClasses.Instances.CurrentEditor = edit;
                InternClasses.Instances.editPanel.Controls.Add(edit);
            }
        }
        /// <summary>
        /// Handles changes from every Minya editor, and e is the changed properties object; it must
        /// not be null, because GetType is called on it. A MinyaProps change is passed to
        /// UpdateSlaves under the current editor's name, followed by a "LoadGlobals" command that
        /// runs at once. Any other type triggers a CssStructureUpdate preview. Both paths call
        /// SetSave(true).
        /// </summary>
        private static void edit_FennevelChange(object sender, object e)
        {
            if (e.GetType() == typeof(MinyaProps))
            {
                InternClasses.Functions.UpdateSlaves(e, InternClasses.Instances.CurrentEditor.Name);
                InternClasses.CommandData cdata = new InternClasses.CommandData();
                cdata.Mode = InternClasses.CommandMode.advanced;
                // In this command, Container holds the structure module and Modul holds the editor
                // name, such as "style-wrapper.css". That is the reverse of the CssStructureUpdate
                // commands in InitStructure.
                cdata.Container = Settings.PrjStructure;
                cdata.Modul = InternClasses.Instances.CurrentEditor.Name;
                cdata.Data = new object();
                cdata.Command = "LoadGlobals";
                InternClasses.Instances.PHP_Procedure.CmdBufferAdd(cdata);
                InternClasses.Instances.PHP_Procedure.CmdBufferExec();
                InternClasses.Functions.SetSave(true);
            }

            else
            {
                InternClasses.Functions.SetSave(true);
            //Update Container preview
                InternClasses.Functions.UpdatePreview(e, InternClasses.UpdateCmds.CssStructureUpdate);
            }
        }
    }
    
    /// <summary>
    /// Properties of the "style-minyawrapper.css" container: border, top and bottom margins,
    /// background, corner radius, shadow and padding. Every nested object is created up front, so
    /// none of them starts out null.
    /// </summary>
    public class MinyaWrapperProps 
    {

        private DataObjects.BorderData _border = new BorderData();
        private int _margintop = 0;
        private int _marginbottom = 0;
        private DataObjects.BackgroundData _background = new BackgroundData();
        private DataObjects.RadiusData _radius = new RadiusData();
        private DataObjects.ShadowData _shadow = new ShadowData();
        private DataObjects.PaddingData _padding = new DataObjects.PaddingData();

        
        public DataObjects.BorderData Border
        {
            get
            {
                return _border;
            }
            set
            {
                _border = value;
            }
        }
        public int MarginTop
        {
            get
            {
                return _margintop;
            }
            set
            {
                _margintop = value;
            }
        }
        public int MarginBottom
        {
            get
            {
                return _marginbottom;
            }
            set
            {
                _marginbottom = value;
            }
        }
        public DataObjects.BackgroundData Background
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
            }
        }
        public DataObjects.RadiusData Radius
        {
            get
            {
                return _radius;
            }
            set
            {
                _radius = value;
            }
        }
        public DataObjects.ShadowData Shadow
        {
            get
            {
                return _shadow;
            }
            set
            {
                _shadow = value;
            }
        }
        public DataObjects.PaddingData Padding
        {
            get
            {
                return _padding;
            }
            set
            {
                _padding = value;
            }
        }


        /// <summary>
        /// MemberwiseClone copies the two margins by value and the nested objects by reference.
        /// Each nested object is then replaced with the result of its own Clone, so the copy does
        /// not keep the original's references.
        /// </summary>
        public MinyaWrapperProps Clone()
        {
            MinyaWrapperProps def = (MinyaWrapperProps)this.MemberwiseClone();
            def.Border = this.Border.Clone();
            def.Background = this.Background.Clone();
            def.Radius = this.Radius.Clone();
            def.Shadow = this.Shadow.Clone();
            def.Padding = this.Padding.Clone();
            return def;
        }
        /// <summary>
        /// Two instances count as equal when their PHP-serialized strings match exactly. Passing an
        /// object of another type makes the cast throw InvalidCastException.
        /// </summary>
        public bool IsEqual(object Props)
        {
            MinyaWrapperProps o = (MinyaWrapperProps)Props;
            string x1 = InternClasses.Instances.PHP_Serializer.Serialize(this);
            string x2 = InternClasses.Instances.PHP_Serializer.Serialize(o);
            return x1 == x2;
        }
        /// <summary>
        /// Reads a serialized container file into a new instance. HashtableToObject first copies
        /// the values it maps onto mytemp. Then each nested key found in the table is rebuilt
        /// through that type's own loader and stored as a clone. Keys that are missing keep the
        /// constructor defaults, and keys that match no property are ignored by the loop.
        /// </summary>
        public MinyaWrapperProps FillData(string File, bool fromTemp)
        {
            Hashtable ht;
            MinyaWrapperProps mytemp = new MinyaWrapperProps();
            // With fromTemp true, File is taken as a name relative to MyProjectTempPath. Otherwise
            // it is passed to ReadFile as given.
            if (fromTemp)
                ht = Utilities.Utils.ReadFile(Settings.MyProjectTempPath + File);
            else
                ht = Utilities.Utils.ReadFile(File);



            mytemp = (MinyaWrapperProps)Utilities.Utils.HashtableToObject(ht, mytemp);
            DataObjects.BorderData btemp;
            DataObjects.BackgroundData btemp2;
            DataObjects.ShadowData stemp;
            DataObjects.RadiusData rtemp;
            DataObjects.PaddingData paddtemp;
            foreach (string s in ht.Keys)
            {
                if (s == "Border")
                {
                    btemp = new BorderData();
                    // Each nested entry is expected to be a Hashtable. The cast throws if the
                    // stored value has another type.
                    btemp = btemp.FillData((Hashtable)ht[s]);
                    mytemp.Border = btemp.Clone();
                }
                if (s == "Background")
                {
                    btemp2 = new BackgroundData();
                    btemp2 = btemp2.FillData((Hashtable)ht[s]);
                    mytemp.Background = btemp2.Clone();
                }
                if (s == "Shadow")
                {
                    stemp = new ShadowData();
                    stemp = stemp.FillData((Hashtable)ht[s]);
                    mytemp.Shadow = stemp.Clone();
                }
                if (s == "Radius")
                {
                    rtemp = new RadiusData();
                    // Radius is filled with the generic HashtableToObject mapping, while the other
                    // nested types use their own FillData.
                    rtemp = (DataObjects.RadiusData)Utilities.Utils.HashtableToObject((Hashtable)ht[s], rtemp);
                    mytemp.Radius = rtemp.Clone();
                }
                if (s == "Padding")
                {
                    paddtemp = new PaddingData();
                    paddtemp = paddtemp.FillData((Hashtable)ht[s]);
                    mytemp.Padding = paddtemp.Clone();
                }
            }
            return mytemp;
        }
    }
    /// <summary>
    /// Page-wide settings of the "style-wrapper.css" container: alignment, margins, width and width
    /// mode, the column system with its data, and separate header, main and footer settings.
    /// </summary>
    public class MinyaProps
    {
        /// <summary>
        /// These initial values are the defaults that LoadDefaults writes: a centred page, width
        /// 1000, "fluid" width mode, a minimum width of 320, a width modifier of 5 and the "tcs"
        /// column system.
        /// </summary>
        private string _pagealign = "center";
        private int _sidemargin = 0;
        private int _cbminwidth = 320;
        private int _widthmodifier = 5;
        private int _width = 1000;
        private string _widthmode = "fluid";

        private string _columnsystem = "tcs";
        private DataObjects.TcsData _columndata = new TcsData();
        private MinyaHmfProps _headersettings = new MinyaHmfProps();
        private MinyaHmfProps _mainsettings = new MinyaHmfProps();
        private MinyaHmfProps _footersettings = new MinyaHmfProps();

        public string PageAlign
        {
            get
            {
                return _pagealign;
            }
            set
            {
                _pagealign = value;
            }
        }

        public int SideMargin
        {
            get
            {
                return _sidemargin;
            }
            set
            {
                _sidemargin = value;
            }
        }
        public int CbMinWidth
        {
            get
            {
                return _cbminwidth;
            }
            set
            {
                _cbminwidth = value;
            }
        }
        public int WidthModifier
        {
            get
            {
                return _widthmodifier;
            }
            set
            {
                _widthmodifier = value;
            }
        }
 
        public int Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }
        public string WidthMode
        {
            get
            {
                return _widthmode;
            }
            set
            {
                _widthmode = value;
            }
        }

        public string ColumnSystem
        {
            get
            {
                return _columnsystem;
            }
            set
            {
                _columnsystem = value;
            }
        }
        public DataObjects.TcsData ColumnData
        {
            get
            {
                return _columndata;
            }
            set
            {
                _columndata = value;
            }
        }
        public MinyaHmfProps HeaderSettings
        {
            get
            {
                return _headersettings;
            }
            set
            {
                _headersettings = value;
            }
        }
        public MinyaHmfProps MainSettings
        {
            get
            {
                return _mainsettings;
            }
            set
            {
                _mainsettings = value;
            }
        }
        public MinyaHmfProps FooterSettings
        {
            get
            {
                return _footersettings;
            }
            set
            {
                _footersettings = value;
            }
        }

        /// <summary>
        /// Compares two instances by their PHP-serialized strings. An argument of another type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public bool IsEqual(object Props)
        {
            MinyaProps o = (MinyaProps)Props;
            string x1 = InternClasses.Instances.PHP_Serializer.Serialize(this);
            string x2 = InternClasses.Instances.PHP_Serializer.Serialize(o);
            return x1 == x2;
        }
        /// <summary>
        /// Works like MinyaWrapperProps.FillData: HashtableToObject copies the values it maps, and
        /// then the header, main and footer settings and ColumnData are rebuilt by their own
        /// FillData. These nested results are assigned directly, not cloned.
        /// </summary>
        public MinyaProps FillData(string File, bool fromTemp)
        {
            Hashtable ht;
            MinyaProps mytemp = new MinyaProps();
            if (fromTemp)
                ht = Utilities.Utils.ReadFile(Settings.MyProjectTempPath + File);
            else
                ht = Utilities.Utils.ReadFile(File);


            mytemp = (MinyaProps)Utilities.Utils.HashtableToObject(ht, mytemp);
            MinyaHmfProps ftemp;
            DataObjects.TcsData ttemp;
            foreach (string s in ht.Keys)
            {

                if (s == "HeaderSettings")
                {
                    ftemp = new MinyaHmfProps();
                    ftemp = ftemp.FillData((Hashtable)ht[s]);
                    mytemp.HeaderSettings = ftemp;
                }
                if (s == "MainSettings")
                {
                    ftemp = new MinyaHmfProps();
                    ftemp = ftemp.FillData((Hashtable)ht[s]);
                    mytemp.MainSettings = ftemp;
                }
                if (s == "FooterSettings")
                {
                    ftemp = new MinyaHmfProps();
                    ftemp = ftemp.FillData((Hashtable)ht[s]);
                    mytemp.FooterSettings = ftemp;
                }
                if (s == "FooterSettings")
                {
                    ftemp = new MinyaHmfProps();
                    ftemp = ftemp.FillData((Hashtable)ht[s]);
                    mytemp.FooterSettings = ftemp;
                }
                if (s == "ColumnData")
                {
                    ttemp = new TcsData();
                    ttemp = ttemp.FillData((Hashtable)ht[s]);
                    mytemp.ColumnData = ttemp;
                }
            }
            return mytemp;
        }

        /// <summary>
        /// MemberwiseClone copies the alignment, width and column-system values. The three area
        /// settings and ColumnData are then replaced with their own Clone results, so the copy does
        /// not keep those references from the original.
        /// </summary>
        public MinyaProps Clone()
        {
            MinyaProps def = (MinyaProps)this.MemberwiseClone();
            def.HeaderSettings = this.HeaderSettings.Clone();
            def.MainSettings = this.MainSettings.Clone();
            def.FooterSettings = this.FooterSettings.Clone();
            def.ColumnData = this.ColumnData.Clone();
            
            return def;
        }
    }
}
