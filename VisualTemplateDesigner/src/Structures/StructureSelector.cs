/*
 * Forwards each layout request to the Fennevel, Minya or FullWidth classes by comparing the string
 * Settings.PrjStructure with those three names. The TreeView lookups walk fixed child-index paths,
 * so they assume the tree already has the nesting of the active structure; a shallower tree makes
 * the TreeNodeCollection indexer throw ArgumentOutOfRangeException. Column flags (TCS data) live
 * in a per-structure .dat file under Settings.MyProjectWorkPath. UpdateTcs loads that file and
 * returns a props object, which UpdateStructureEditor then hands to the open editor. Shared state
 * is read from Settings and Instances, which Edit also clears.
 */
using System.Windows.Forms;
using VisualTemplateDesigner;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.Structures {
    /// <summary>
    /// Routes each layout task to the Fennevel, Minya or FullWidth class that matches
    /// Settings.PrjStructure. An unknown structure gets a fallback value or no action, never an
    /// exception from this class.
    /// </summary>
    public static class StructureSelector {
        #region " ENUMS "
        /// <summary>
        /// The member names equal the strings the methods compare with Settings.PrjStructure.
        /// GetGlobalContainer builds them with ToString, while every other method uses literals, so
        /// renaming a member changes only GetGlobalContainer's matching.
        /// </summary>
        public enum DesignStructs : int {
            Fennevel = 0,
            Minya = 1,
            FullWidth = 2
        }

        /// <summary>
        /// Init makes Init call the structure's InitStructure on the viewer; Fill makes it call
        /// FillContainer with a container name.
        /// </summary>
        public enum InitModes : int {
            Init = 0,
            Fill = 1
        }
        #endregion " ENUMS "

        #region " FUNCTIONS "
        /// <summary>
        /// get the global container of the active design structure
        /// </summary>
        public static string GetGlobalContainer()
        {
            // Enum ToString yields the member name, so DesignStructs.Minya.ToString() is "Minya".
            // The == comparison is ordinal and case-sensitive, so "minya" matches no branch.
            if (Settings.PrjStructure == DesignStructs.Fennevel.ToString())
                return Fennevel.FennevelData.GetGlobalContainer();

            if (Settings.PrjStructure == DesignStructs.Minya.ToString())
                return Minya.MinyaData.GetGlobalContainer();

            if (Settings.PrjStructure == DesignStructs.FullWidth.ToString())
                return FullWidth.FullWidthData.GetGlobalContainer();

            // An unmatched structure gets this marker text instead of null, so callers see a
            // string they can compare.
            return "***ERROR***";
        }

        /// <summary>
        /// find the footer content container
        /// </summary>
        public static TreeNode FindFooterContent(TreeView v)
        {
            // Stays null when no structure name matches, so callers must check for null before
            // using the node.
            TreeNode FoundNode = null;

            // The ifs have no else, but the three names differ, so at most one assignment runs.
            if (Settings.PrjStructure == "Fennevel")
            {
                // Fennevel's footer is the first child of the fourth child below the three
                // first-child levels, one index past the content group at Nodes[2].
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[3].Nodes[0];
            }

            if (Settings.PrjStructure == "Minya") 
            {
                // For Minya and FullWidth the footer is the third child of Nodes[1], a sibling of
                // the Nodes[1].Nodes[1] group that holds top, main and bottom content.
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes[2];
            }

            if (Settings.PrjStructure == "FullWidth")
            {
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes[2];
            }

            return FoundNode;
        }

        /// <summary>
        /// find the main content container
        /// </summary>
        public static TreeNode FindMainContent(TreeView v)
        {
            TreeNode FoundNode = null;

            if (Settings.PrjStructure == "Fennevel")
            {
                // In Fennevel the top, main and bottom content are children 0, 1 and 2 of Nodes[2].
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[2].Nodes[1];
            }

            if (Settings.PrjStructure == "Minya")
            {
                // Minya and FullWidth place top, main and bottom as children 0, 1 and 2 of the
                // same node, one level deeper than in Fennevel.
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes[1].Nodes[1];
            }

            if (Settings.PrjStructure == "FullWidth")
            {
                // This path is the same as in the Minya branch; when one structure's tree changes,
                // only its own branch needs editing.
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes[1].Nodes[1];
            }

            return FoundNode;
        }

        // find the top content
        public static TreeNode FindTopContent(TreeView v)
        {
            TreeNode FoundNode = null;

            if (Settings.PrjStructure == "Minya")
            {
                // Top content is child 0 of the same group whose child 1 FindMainContent returns.
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes[1].Nodes[0];
            }

            if (Settings.PrjStructure == "FullWidth")
            {
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes[1].Nodes[0];
            }

            if (Settings.PrjStructure == "Fennevel")
            {
                // In Fennevel the group is Nodes[2], one level shallower than in Minya and
                // FullWidth.
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[2].Nodes[0];
            }

            return FoundNode;
        }

        // find the bottom content
        public static TreeNode FindBottomContent(TreeView v)
        {
            TreeNode FoundNode = null;

            if (Settings.PrjStructure == "Minya")
            {
                // Bottom content is child 2 of the group, after top (0) and main (1).
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes[1].Nodes[2];
            }

            if (Settings.PrjStructure == "FullWidth")
            {
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes[1].Nodes[2];
            }

            if (Settings.PrjStructure == "Fennevel")
            {
                FoundNode = v.Nodes[0].Nodes[0].Nodes[0].Nodes[2].Nodes[2];
            }

            return FoundNode;
        }


        /// <summary>
        /// Get the wrapperclassname of the structure
        /// </summary>
        public static string GetWrapperName()
        {
            // All three structures give the same name. UpdateTcs and GetTcs build their file names
            // from the structure name plus this name plus ".dat", so Minya reads
            // "Minya.style-wrapper.css.dat".
            if (Settings.PrjStructure == "Fennevel")
            {
                return "style-wrapper.css";
            }
            else if (Settings.PrjStructure == "Minya")
            {
                return "style-wrapper.css";
            }
            else if (Settings.PrjStructure == "FullWidth")
            {
                return "style-wrapper.css";
            }
            // An unknown structure gets "---" rather than the shared file name.
            return "---";
        }

        /// <summary>
        /// read out the actual TCS data of the structure editor and 
        /// set it into the PropertyGrid
        /// </summary>
		public static void UpdateStructureEditor(object o)
		{
            // o must be the props type of the active structure, or the cast throws
            // InvalidCastException. The exact GetType() comparison means the update runs only when
            // the open editor is exactly that structure's editor class; otherwise nothing happens.
            if (Settings.PrjStructure == "Minya")
            {
                if (Instances.CurrentEditor != null)
                {
                    if (Instances.CurrentEditor.GetType() == typeof(Structures.Minya.MinyaEdit))
                    {
                        Structures.Minya.MinyaEdit MyEdit = (Structures.Minya.MinyaEdit)Instances.CurrentEditor;
                        MyEdit.UpdateTcsData((Structures.Minya.MinyaProps)o);
                    }
                }
            }

            if (Settings.PrjStructure == "FullWidth")
            {
                if (Instances.CurrentEditor != null)
                {
                    if (Instances.CurrentEditor.GetType() == typeof(Structures.FullWidth.FullWidthEdit))
                    {
                        Structures.FullWidth.FullWidthEdit MyEdit = (Structures.FullWidth.FullWidthEdit)Instances.CurrentEditor;
                        MyEdit.UpdateTcsData((Structures.FullWidth.FullWidthProps)o);
                    }
                }
            }
 
            if (Settings.PrjStructure == "Fennevel")
            {
                if (Instances.CurrentEditor != null)
                {
                    if (Instances.CurrentEditor.GetType() == typeof(Structures.Fennevel.FennevelEdit))
                    {
                        Structures.Fennevel.FennevelEdit MyEdit = (Structures.Fennevel.FennevelEdit)Instances.CurrentEditor;
                        MyEdit.UpdateTcsData((Structures.Fennevel.FennevelProps)o);
                    }
                }
            }
		}

        /// <summary>
        /// do the columns have a topicbar, sidebar
        /// </summary>
        public static object UpdateTcs(DataObjects.TcsData e)
        {
			// Each branch loads the stored props from the structure's .dat file, copies the four
			// column flags from e over its ColumnData and returns the object without writing it
			// back. The object returned by UpdateTcs has the props type that UpdateStructureEditor
			// casts to for the same structure, so the result can be passed straight there.
			if (Settings.PrjStructure == "Fennevel")
            {
                Fennevel.FennevelProps x = new Structures.Fennevel.FennevelProps();

                // FillData returns the instance to use, and assigning it back replaces the object
                // that new created.
                x = x.FillData(Settings.MyProjectWorkPath + "Fennevel.style-wrapper.css.dat", false);
                x.ColumnData.TopicbarActive = e.TopicbarActive;
                x.ColumnData.SidebarActive = e.SidebarActive;
                x.ColumnData.TopbarActive = e.TopbarActive;
                x.ColumnData.BottombarActive = e.BottombarActive;

                return x;
            }
            else if (Settings.PrjStructure == "Minya")
            {
                Minya.MinyaProps mm = new Structures.Minya.MinyaProps();

                mm = mm.FillData(Settings.MyProjectWorkPath + "Minya.style-wrapper.css.dat", false);
                mm.ColumnData.TopicbarActive = e.TopicbarActive;
                mm.ColumnData.SidebarActive = e.SidebarActive;
                mm.ColumnData.TopbarActive = e.TopbarActive;
                mm.ColumnData.BottombarActive = e.BottombarActive;

                return mm;
            }
            else if (Settings.PrjStructure == "FullWidth")
            {
                FullWidth.FullWidthProps mm = new Structures.FullWidth.FullWidthProps();

                mm = mm.FillData(Settings.MyProjectWorkPath + "FullWidth.style-wrapper.css.dat", false);
                mm.ColumnData.TopicbarActive = e.TopicbarActive;
                mm.ColumnData.SidebarActive = e.SidebarActive;
                mm.ColumnData.TopbarActive = e.TopbarActive;
                mm.ColumnData.BottombarActive = e.BottombarActive;

                return mm;
            }

            // For an unknown structure the caller gets a TcsData rather than a props object, so
            // UpdateStructureEditor's casts would not accept it.
            return new DataObjects.TcsData();
        }

        /// <summary>
        /// get the actual tcs data from the properties
        /// </summary>
		public static DataObjects.TcsData GetTcs()
		{
            // Reads the same .dat file as UpdateTcs and returns only its ColumnData, so flags
            // changed by UpdateTcs appear here only once they are stored in that file.
            if (Settings.PrjStructure == "Minya")
            {
                Minya.MinyaProps mm = new Structures.Minya.MinyaProps();

                mm = mm.FillData(Settings.MyProjectWorkPath + "Minya.style-wrapper.css.dat", false);

                return mm.ColumnData;
            }
			
            if (Settings.PrjStructure == "Fennevel")
            {
                Fennevel.FennevelProps x = new Structures.Fennevel.FennevelProps();

                x = x.FillData(Settings.MyProjectWorkPath + "Fennevel.style-wrapper.css.dat", false);
                
                return x.ColumnData;
            }

			if (Settings.PrjStructure == "FullWidth")
			{
				FullWidth.FullWidthProps x = new Structures.FullWidth.FullWidthProps();

				x = x.FillData(Settings.MyProjectWorkPath + "FullWidth.style-wrapper.css.dat", false);

				return x.ColumnData;
			}

            // An unknown structure gets a new TcsData holding the class's default values.
            return new DataObjects.TcsData();
        }
		
        /// <summary>
        /// set the default values to the structure dimensions
        /// </summary>
        public static void LoadDefaults()
        {
            // When no name matches, nothing is reset.
            if (Settings.PrjStructure == "Fennevel")
                Fennevel.FennevelData.LoadDefaults();

            if (Settings.PrjStructure == "Minya")
                Minya.MinyaData.LoadDefaults();

            if (Settings.PrjStructure == "FullWidth")
                FullWidth.FullWidthData.LoadDefaults();
        }

        /// <summary>
        /// translate to components of the active stucture
        /// </summary>
        public static string TranslateContainer(string Container)
        {
            // The container string is passed through unchanged to the active structure's own
            // translation.
            if (Settings.PrjStructure == "Fennevel")
                return Fennevel.FennevelData.TranslateContainer(Container);

            if (Settings.PrjStructure == "Minya")
                return Minya.MinyaData.TranslateContainer(Container);

            if (Settings.PrjStructure == "FullWidth")
                return FullWidth.FullWidthData.TranslateContainer(Container);

            // Same marker text as GetGlobalContainer for an unknown structure.
            return "***ERROR***";
        }

        /// <summary>
        /// Expand the content
        /// </summary>
        public static void DefaultExpansion(TreeView viewer)
        {
            // All three branches open the root, its first child and that child's first child.
            // Expand affects only the node itself, so deeper nodes such as the content groups keep
            // their current state, and an unknown structure expands nothing.
            if (Settings.PrjStructure == "Fennevel")
            {
                viewer.Nodes[0].Expand();
                viewer.Nodes[0].Nodes[0].Expand();
                viewer.Nodes[0].Nodes[0].Nodes[0].Expand();
            }

            if(Settings.PrjStructure == "Minya")
            {
                viewer.Nodes[0].Expand();
                viewer.Nodes[0].Nodes[0].Expand();
                viewer.Nodes[0].Nodes[0].Nodes[0].Expand();
            }

            if (Settings.PrjStructure == "FullWidth")
            {
                viewer.Nodes[0].Expand();
                viewer.Nodes[0].Nodes[0].Expand();
                viewer.Nodes[0].Nodes[0].Nodes[0].Expand();
            }
        }

        /// <summary>
        /// init or fill the structure design module
        /// </summary>
        public static object Init(TreeView viewer, StructureSelector.InitModes modes, string Container)
        {
            //--------------- init ---------------
            if (modes == StructureSelector.InitModes.Init)
            {
                // The structure's InitStructure result comes back boxed as object, so callers must
                // cast it.
                if (Settings.PrjStructure == "Fennevel")
                    return Fennevel.FennevelData.InitStructure(viewer);

                if (Settings.PrjStructure == "Minya")
                    return Minya.MinyaData.InitStructure(viewer);

                if (Settings.PrjStructure == "FullWidth")
                    return FullWidth.FullWidthData.InitStructure(viewer);

                // Init mode with an unknown structure returns false.
                return false;

            }

            //--------------- fill ---------------
            if (modes == StructureSelector.InitModes.Fill)
            {
                // Fill mode uses only Container; the viewer is not used here.
                if (Settings.PrjStructure == "Fennevel")
                    return Fennevel.FennevelData.FillContainer(Container);

                if (Settings.PrjStructure == "Minya")
                    return Minya.MinyaData.FillContainer(Container);

                if (Settings.PrjStructure == "FullWidth")
                    return FullWidth.FullWidthData.FillContainer(Container);

                // Fill mode with an unknown structure also returns false.
                return false;
            }

            // Reached only by a value that is neither Init nor Fill, for example (InitModes)5,
            // which returns true without calling any structure.
            return true;
        }

        /// <summary>
        /// delegate all editing actions to the specialened structures
        /// </summary>
        public static void Edit(Instances.EditorModes Mode)
        {
            // make sure we have a project open
            if (Instances.SelectedStructureNode == null)
                return;

            // alles rund um die Struktur herum
            if (Mode == Instances.EditorModes.DesignStructure)
            {
                // A known structure handles DesignStructure and returns early. With an unknown
                // structure, DesignStructure matches none of the mode branches below and ends in
                // the cleanup else.
                if (Settings.PrjStructure == "Fennevel")
                {
                    Structures.Fennevel.FennevelData.Edit();
                    return;
                }

                if (Settings.PrjStructure == "Minya")
                {
                    Structures.Minya.MinyaData.Edit();
                    return;
                }

                if (Settings.PrjStructure == "FullWidth")
                {
                    Structures.FullWidth.FullWidthData.Edit();
                    return;
                }
            }

            // volumedesigner or tabledesigner or contactdesigner together with images
            if (Mode == Instances.EditorModes.Common)
            {
                // Common, Modul, Paragraphs and ParaModuls go to shared editors no matter which
                // structure is active.
                Structures.Common.CommonStruct.Edit();
            }
            else if (Mode == Instances.EditorModes.Modul)
            {
                Structures.Modules.ModulesStruct.Edit();
            }
            else if (Mode == Instances.EditorModes.Paragraphs)
            {
                Structures.Paragraphs.ParaStruct.Edit();
            }
            else if (Mode == Instances.EditorModes.ParaModuls)
            {
                Structures.Paragraphs.ParaModuls.Edit();
            }
            else
            {
                // Every remaining mode closes the current editor. If CurrentEditor is null,
                // Dispose throws NullReferenceException, the catch swallows it, and the two
                // assignments below are skipped, so currentControl keeps its old value.
                try
                {
                    // cleanup
                    Instances.CurrentEditor.Dispose();
                    // Cleared after Dispose so that UpdateStructureEditor's null check skips the
                    // disposed editor.
                    Instances.CurrentEditor = null;
                    Instances.currentControl = "";
                }
                catch { } // ignored, because no editor is still open
            }
        }
        #endregion " FUNCTIONS "
    }
}
