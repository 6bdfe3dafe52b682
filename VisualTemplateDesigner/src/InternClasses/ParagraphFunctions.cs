/*
 * Keeps the bars of the current template and the PHP reload command buffer in step with the
 * project's paragraph design elements. Each public Get method writes a freshly built prototype of
 * one element type, loads the project's stored data for it, writes that back and returns it.
 * SendFill and SendFillNew record the element per bar in the session file currentFills.dat and
 * queue a Fill command carrying that data. FillSingleBar maps a recorded element name to its Get
 * method, and both Fillbars overloads clear the buffer, queue fills for all six bars, then execute
 * it. LoadParapraphDefaults seeds missing element files from the program's fills folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VisualTemplateDesigner.ParaEditors;
using System.IO;
using LangCtrl;
using TelveTia;
using Utilities;
using VisualTemplateDesigner;

namespace VisualTemplateDesigner.InternClasses
{
    /// <summary>
    /// Every member is static and the class holds no fields, so all shared state lives in files
    /// under the Settings paths and in the Instances.PHP_Procedure command buffer; calls see each
    /// other's effects only through those two.
    /// </summary>
    public static class ParagraphFunctions
    {
        ///<summary>
        /// Die Designelemente aller Leisten des aktuellen Templates neu laden.
        ///</summary>
        ///<param name="Container">Designfenster</param>
        ///<param name="Mode">Designelement-Art</param>
        ///<param name="Data">Datencontainer des Designelements</param>
        ///<param name="myAction">Aktion des neuen Elements (fill/reload/init)</param>
        ///<param name="dont">Option ob zu laden ist (immer true)</param>
        public static void SendFill(String Container, String Mode, Object Data, String myAction, Boolean dont)
        {
            //die neu geladenen Leisten in der Fillsession vermerken
            ParagraphData.ParagraphContainer myShare = new ParagraphData.ParagraphContainer();
            // The current session record is read first so that bars not named by Container keep
            // their last recorded element; only the matching fields are overwritten before the
            // whole record goes back to the same file.
            myShare = myShare.Read(Settings.MyProjectWorkPath + "currentFills.dat");
            // Matching is by substring, so a Container such as contentbar.tcs still sets
            // ContentBar, and topicbar does not also match topbar. A Container naming none of
            // these five bars, footercontent included, changes no field, but the file is still
            // rewritten.
            if (Container.Contains("contentbar"))
                myShare.ContentBar = Mode;
            if (Container.Contains("topicbar"))
                myShare.TopicBar = Mode;
            if (Container.Contains("topbar"))
                myShare.TopBar = Mode;
            if (Container.Contains("sidebar"))
                myShare.SideBar = Mode;
            if (Container.Contains("bottombar"))
                myShare.BottomBar = Mode;
            // Here the session file is written before the command is queued, the reverse of
            // SendFillNew.
            myShare.Write(myShare, Settings.MyProjectWorkPath + "currentFills.dat");

            //den PHP-Kommandoblock zu den Neuladungsanweisungen beim Pagereload hinzufügen
            CommandData Share = new CommandData();
            // Category carries the action passed in (fill, reload or init), while Modul and Hash
            // both carry the element name, so two calls with the same Mode build commands with
            // equal Hash values.
            Share.Category = myAction;
            Share.Modul = Mode;
            Share.Command = "Fill";
            Share.Hash = Mode;
            Share.Container = Container;
            Share.Copy2Work = false;
            Share.Mode = CommandMode.advanced;
            // Data is passed on as given; for the fallback in FillSingleBar it is a bare new
            // Object().
            Share.Data = Data;
            // Nothing here executes the buffer; the Fillbars overloads call CmdBufferExec once all
            // bars are queued, so a lone call only adds to whatever is pending.
            Instances.PHP_Procedure.CmdBufferAdd(Share);
        }

        /// <summary>
        /// Same session bookkeeping and Fill command as SendFill, with two differences: a
        /// footercontent Container is recorded in FooterContent, and the session file is written
        /// only after the command is queued. FillAtFirst and most FillSingleBar branches go through
        /// this method.
        /// </summary>
        public static void SendFillNew(String Container, String Mode, Object Data, String myAction)
        {
            //die neu geladenen Leisten in der Fillsession vermerken
            ParagraphData.ParagraphContainer myShare = new ParagraphData.ParagraphContainer();
            // Read before any field is touched, so a Container matching nothing leaves every
            // recorded element as it was.
            myShare = myShare.Read(Settings.MyProjectWorkPath + "currentFills.dat");
            if (Container.Contains("contentbar"))
                myShare.ContentBar = Mode;
            if (Container.Contains("topicbar"))
                myShare.TopicBar = Mode;
            if (Container.Contains("topbar"))
                myShare.TopBar = Mode;
            if (Container.Contains("sidebar"))
                myShare.SideBar = Mode;
            if (Container.Contains("bottombar"))
                myShare.BottomBar = Mode;
            // Only this method records the sixth bar; Fillbars later reads it back as
            // FooterContent and passes it to FillSingleBar with the footercontent container.
            if (Container.Contains("footercontent"))
                myShare.FooterContent = Mode;
            //den PHP-Kommandoblock zu den Neuladungsanweisungen beim Pagereload hinzufügen
            CommandData Share = new CommandData();
            // The command fields are set exactly as in SendFill, so commands from both methods
            // look alike in the buffer.
            Share.Category = myAction;
            Share.Modul = Mode;
            Share.Command = "Fill";
            Share.Hash = Mode;
            Share.Container = Container;
            Share.Copy2Work = false;
            Share.Mode = CommandMode.advanced;
            Share.Data = Data;
            Instances.PHP_Procedure.CmdBufferAdd(Share);
            // Written last; the record read at the top goes back unchanged except for the field
            // matched by Container.
            myShare.Write(myShare, Settings.MyProjectWorkPath + "currentFills.dat");
        }


        ///<summary>
        /// Die Designelemente aller Leisten um das aktuellen Template neu laden.
        ///</summary>
        ///<param name="Container">Designfenster</param>
        ///<param name="Mode">Designelement-Art</param>
        ///<param name="Data">Datencontainer des Designelements</param>
        ///<param name="myAction">Aktion des neuen Elements (fill/reload/init)</param>
        public static void SendFill(String Container, String Mode, Object Data, String myAction)
        {
            //die neu geladenen Leisten in der Fillsession vermerken
            ParagraphData.ParagraphContainer myShare = new ParagraphData.ParagraphContainer();
            // Same steps as the overload with the extra Boolean; FillSingleBar's fallback branch
            // uses this one for element names it does not map to a Get method, so those names are
            // never recorded under FooterContent.
            myShare = myShare.Read(Settings.MyProjectWorkPath + "currentFills.dat");
            if (Container.Contains("contentbar"))
                myShare.ContentBar = Mode;
            if (Container.Contains("topicbar"))
                myShare.TopicBar = Mode;
            if (Container.Contains("topbar"))
                myShare.TopBar = Mode;
            if (Container.Contains("sidebar"))
                myShare.SideBar = Mode;
            if (Container.Contains("bottombar"))
                myShare.BottomBar = Mode;
            // Written before the command is built, as in the other SendFill overload.
            myShare.Write(myShare, Settings.MyProjectWorkPath + "currentFills.dat");

            //den PHP-Kommandoblock zu den Neuladungsanweisungen beim Pagereload hinzufügen
            CommandData Share = new CommandData();
            Share.Category = myAction;
            Share.Modul = Mode;
            Share.Command = "Fill";
            Share.Hash = Mode;
            Share.Container = Container;
            Share.Copy2Work = false;
            Share.Mode = CommandMode.advanced;
            Share.Data = Data;
            // The command joins the buffer alongside any others already queued; clearing and
            // executing are left to the caller.
            Instances.PHP_Procedure.CmdBufferAdd(Share);
        }


        ///<summary>
        /// Texteditor-Bild lesen.
        ///</summary>
        ///<param name="subContainer">Bilddaten im entsprechenden Unterverzeichnis</param>
        private static ParagraphData.TextImage GetTextImage(String subContainer)
        {
            // Reads image data from a file below the project work path; subContainer is appended
            // to MyProjectWorkPath as is, the same way currentFills.dat is.
            ParagraphData.TextImage Share = new ParagraphData.TextImage();
            // Share is replaced by what Read returns, so the instance built on the previous line
            // serves only to call Read.
            Share = Share.Read(Settings.MyProjectWorkPath + subContainer);
            return Share;
        }

        ///<summary>
        /// Formular lesen.
        ///</summary>
        public static FormularData GetForm()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            FormularData Share = new FormularData();
            // The freshly constructed, not yet filled instance is written to the prototypes
            // folder, so para.formular.dat holds the type's construction state regardless of
            // project data.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.formular.dat");
            
            // LoadParapraphDefaults copies formular.dat from the fills folder when the project
            // lacks it, so once defaults are loaded this call has a file to read.
            Share = Share.FillData(Settings.MyProjectParaData + "formular.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "formular.dat");
            // The filled object becomes the Data of the Form command that FillAtFirst or
            // FillSingleBar queues through SendFillNew.
            return Share;
        }

        /// <summary>
        /// Same prototype, load and save-back sequence as GetForm, for the TextTags element; the
        /// returned object is the Data of the TextTags command.
        /// </summary>
        public static TextTagsData GetTextTags()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            TextTagsData Share = new TextTagsData();
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.texttags.dat");
            // The file read and the file written are the same texttags.dat, so afterwards it holds
            // exactly the state FillData returned.
            Share = Share.FillData(Settings.MyProjectParaData + "texttags.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "texttags.dat");
            return Share;
        }

        /// <summary>
        /// Builds the ImageBorder command data; FillAtFirst calls it with action init and
        /// FillSingleBar with fill whenever a bar records ImageBorder.
        /// </summary>
        public static ImageBorderData GetImageBorder()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            ImageBorderData Share = new ImageBorderData();
            // The prototype name is the para data name with a para. prefix: imageborder.dat in the
            // para data folder pairs with para.imageborder.dat in the prototypes folder.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.imageborder.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "imageborder.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "imageborder.dat");
            return Share;
        }

        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static BanderoleData GetBanderole()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            BanderoleData Share = new BanderoleData();
            // Serves the Banderole mode; the prototype is written before FillData runs, so even if
            // loading banderole.dat fails the prototype file is already refreshed.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.banderole.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "banderole.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "banderole.dat");
            return Share;
        }


        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static SpHighData GetSpHighLight()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            SpHighData Share = new SpHighData();
            // Serves the SpHighLight mode, spelled with a capital L, unlike ParaHighlight;
            // FillSingleBar compares names case-sensitively with ==, so each spelling reaches only
            // its own Get method.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.sphighlight.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "sphighlight.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "sphighlight.dat");
            return Share;
        }

        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static TabsData GetTabs()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            TabsData Share = new TabsData();
            // Serves the Tabs mode, which FillSingleBar checks last among the contentbar.tcs
            // elements, just before the two footer elements.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.tabs.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "tabs.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "tabs.dat");

            // The object returned is the one FillData produced, not the prototype written above.
            return Share;
        }


        /// <summary>
        /// Serves the ButtonSet mode, the first name FillSingleBar tests after TextImage and
        /// TextCal and the first element FillAtFirst queues.
        /// </summary>
        public static ButtonSetData GetButtonSet()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            ButtonSetData Share = new ButtonSetData();
            // This overwrites para.buttonset.dat on every call, so any change made directly to
            // that prototype file does not survive the next call.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.buttonset.dat");

            // buttonset.dat is seeded by LoadParapraphDefaults from fills\ButtonSet when missing.
            Share = Share.FillData(Settings.MyProjectParaData + "buttonset.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "buttonset.dat");
            return Share;
        }



        /// <summary>
        /// Serves the ContentSlider mode; since FillAtFirst queues it last into contentbar.tcs, its
        /// name is what the session file's ContentBar holds once FillAtFirst finishes.
        /// </summary>
        public static ContentSliderData GetContentSlider()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            ContentSliderData Share = new ContentSliderData();
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.contentslider.dat");
            // Both the read and the write target contentslider.dat in the project's para data
            // folder.
            Share = Share.FillData(Settings.MyProjectParaData + "contentslider.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "contentslider.dat");
            return Share;
        }

        /// <summary>
        /// Serves the Modals mode, written to the prototypes folder as para.modals.dat before
        /// modals.dat is loaded.
        /// </summary>
        public static ModalData GetModals()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            ModalData Share = new ModalData();
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.modals.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "modals.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "modals.dat");
            return Share;
        }

        /// <summary>
        /// Follows the same three steps as its siblings for the Table element: write prototype,
        /// fill from table.dat, write back.
        /// </summary>
        public static TableData GetTable()
        {
            // A new TableData is needed both as the prototype to save and as the instance whose
            // FillData performs the load.
            TableData Share = new TableData();
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.table.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "table.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "table.dat");
            return Share;
        }

        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static TextSplitData GetTextSplit()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            TextSplitData Share = new TextSplitData();
            // Serves the TextSplit mode; TextSplitExt has its own type, files and Get method, and
            // the two names are matched separately in FillSingleBar.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.textsplit.dat");

            // Share is reassigned, so the prototype instance written above is not the one
            // returned.
            Share = Share.FillData(Settings.MyProjectParaData + "textsplit.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "textsplit.dat");
            return Share;
        }





        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static TextSplitExtData GetTextSplitExt()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            TextSplitExtData Share = new TextSplitExtData();
            // Serves the TextSplitExt mode with textsplitext.dat, kept apart from the plain
            // TextSplit files.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.textsplitext.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "textsplitext.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "textsplitext.dat");
            return Share;
        }


        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static LinkDecoData GetLinkDeco()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            LinkDecoData Share = new LinkDecoData();
            // Serves the LinkDeco mode, reading and rewriting linkdeco.dat in the project's para
            // data folder.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.linkdeco.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "linkdeco.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "linkdeco.dat");
            return Share;
        }

        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static PaginationData GetPagination()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            PaginationData Share = new PaginationData();
            // Serves the Pagination mode; FillAtFirst queues it second, right after ButtonSet.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.pagination.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "pagination.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "pagination.dat");
            return Share;
        }

        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static SearchResultData GetSearchForm()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            SearchResultData Share = new SearchResultData();
            // Despite the method name, it builds SearchResultData from searchresult.dat and is
            // wired to the SearchResult mode in FillAtFirst and FillSingleBar.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.searchresult.dat");

            Share = Share.FillData(Settings.MyProjectParaData + "searchresult.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "searchresult.dat");
            return Share;
        }

        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static AccordionData GetAccordion()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            AccordionData Share = new AccordionData();
            // Serves the Accordion mode with accordion.dat and para.accordion.dat.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.accordion.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "accordion.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "accordion.dat");
            return Share;
        }

        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static TextPictData GetTextPic()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            TextEditorData Share0 = new TextEditorData();
            // Besides its own prototype, a freshly constructed TextEditorData is written as
            // para.texteditor.dat, so each TextPict load also refreshes the text editor prototype.
            Utils.SavePhpSerialized(Share0, Settings.MyProjectPrototypes + "para.texteditor.dat");
            
            // Only the TextPictData part is loaded from project data and returned; the text editor
            // instance is used just for the prototype write.
            TextPictData Share = new TextPictData();
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.textpict.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "textpict.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "textpict.dat");
            return Share;
        }

        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static WellsData GetWells()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            WellsData Share = new WellsData();
            // Besides FillAtFirst and FillSingleBar, the parameterless Fillbars calls this once
            // more after the buffer has executed.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.wells.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "wells.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "wells.dat");
            return Share;
        }

        ///<summary>
        /// Externe Variabeln lesen.
        ///</summary>
        public static AutoCompleteData GetAutoComplete()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            AutoCompleteData Share = new AutoCompleteData();
            // Serves the AutoComplete mode with autocomplete.dat and para.autocomplete.dat.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.autocomplete.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "autocomplete.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "autocomplete.dat");
            return Share;
        }

        ///<summary>
        /// Textmarkierungsdialog lesen.
        ///</summary>
        public static ParaHighData GetHighLight()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            ParaHighData Share = new ParaHighData();
            // Serves the ParaHighlight mode; the files carry the name parahighlight, not the
            // method's HighLight.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.parahighlight.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "parahighlight.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "parahighlight.dat");

            return Share;
        }


        ///<summary>
        /// Teaserdesign dialog lesen.
        ///</summary>
        public static TeaserData GetTeaser()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            TeaserData Share = new TeaserData();
            // Serves the Teaser mode with teaser.dat and para.teaser.dat.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.teaser.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "teaser.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "teaser.dat");
            return Share;
        }


        ///<summary>
        /// Kalendertabelle lesen.
        ///</summary>
        public static CalSheetData GetCal()
        {
            // The calendar image is refreshed before the data is loaded: the HTML assets copy is
            // replaced outright, the true flag letting File.Copy overwrite an existing file.
            File.Copy(Settings.MyProjectParaData + @"\calender.png", Settings.MyHtmlPath + @"\assets\images\calender.png", true);

            // Earlier caltemp.png and cal.png are removed from the work path only when present,
            // while the fresh copies below go to the temp path.
            if(File.Exists(Settings.MyProjectWorkPath + @"\caltemp.png"))
                File.Delete(Settings.MyProjectWorkPath + @"\caltemp.png");
            if(File.Exists(Settings.MyProjectWorkPath + @"\cal.png"))
                File.Delete(Settings.MyProjectWorkPath + @"\cal.png");

            // Both copies come from the same source image, so right after this call caltemp.png
            // and cal.png are identical.
            File.Copy(Settings.MyProjectParaData + @"\calender.png", Settings.MyProjectTempPath + @"\caltemp.png", true); 
            File.Copy(Settings.MyProjectParaData + @"\calender.png", Settings.MyProjectTempPath + @"\cal.png", true);

            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            CalSheetData Share = new CalSheetData();
            // From here on GetCal follows the common pattern with calsheet.dat; the image work
            // above runs on every call, so FillAtFirst and each CalSheet fill repeat it.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.calsheet.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "calsheet.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "calsheet.dat");
            return Share;
        }

        ///<summary>
        /// Back To Top Button lesen.
        ///</summary>
        public static MoveToTopData GetMoveToTop()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            MoveToTopData Share = new MoveToTopData();
            // Serves the MoveToTop mode with movetotop.dat and para.movetotop.dat.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.movetotop.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "movetotop.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "movetotop.dat");
            return Share;
        }



        ///<summary>
        /// Footer-Element lesen.
        ///</summary>
        public static FooterSXData GetFooterSX()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            FooterSXData Share = new FooterSXData();
            // Footer elements are queued with the container footercontent rather than
            // contentbar.tcs, so SendFillNew records this one in FooterContent.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.footersx.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "footersx.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "footersx.dat");
            return Share;
        }

        ///<summary>
        /// Footer-Trennlinie lesen.
        ///</summary>
        public static FooterHrData GetFooterHr()
        {
            //die Isttypen des Paragraphen auf die Styles zurücksetzen
            FooterHrData Share = new FooterHrData();
            // Serves the FooterHr mode; FillAtFirst queues it just before FooterSX, so FooterSX
            // ends up as the recorded FooterContent.
            Utils.SavePhpSerialized(Share, Settings.MyProjectPrototypes + "para.footerhr.dat");
            Share = Share.FillData(Settings.MyProjectParaData + "footerhr.dat");//wird die Grundlage für den phpFormularHandler
            //die geladenen Daten erneut in die common speichern
            Utils.SavePhpSerialized(Share, Settings.MyProjectParaData + "footerhr.dat");
            return Share;
        }


        ///<summary>
        /// Textkalender-Bild lesen.
        ///<param name="subContainer">Bilddaten im entsprechenden Unterverzeichnis</param>
        ///</summary>
        private static SendFile GetTextCal(String subContainer)
        {
            // Reads a SendFile from the project work path; FillSingleBar passes common.TextCal.dat
            // to build the data for the TextCal mode.
            SendFile Share = new SendFile();
            Share = Share.Read(Settings.MyProjectWorkPath + subContainer);
            return Share;
        }

 

        /// <summary>
        /// Queues an init command for every public Get method once: 23 into contentbar.tcs and 2
        /// into footercontent. Each argument runs its Get method before SendFillNew, so every
        /// prototype and para data file is rewritten and GetCal copies the calendar images again.
        /// </summary>
        private static void FillAtFirst()
        {
            // Each SendFillNew rewrites the session file, so after this sequence ContentBar holds
            // ContentSlider, the last contentbar.tcs call, and FooterContent holds FooterSX.
            SendFillNew("contentbar.tcs", "ButtonSet", ParagraphFunctions.GetButtonSet(), "init");
            SendFillNew("contentbar.tcs", "Pagination", ParagraphFunctions.GetPagination(), "init");
            SendFillNew("contentbar.tcs", "Wells", ParagraphFunctions.GetWells(), "init");
            SendFillNew("contentbar.tcs", "MoveToTop", ParagraphFunctions.GetMoveToTop(), "init");
            SendFillNew("contentbar.tcs", "Accordion", ParagraphFunctions.GetAccordion(), "init");
            SendFillNew("contentbar.tcs", "CalSheet", ParagraphFunctions.GetCal(), "init");
            SendFillNew("contentbar.tcs", "TextPict", ParagraphFunctions.GetTextPic(), "init");
            SendFillNew("contentbar.tcs", "LinkDeco", ParagraphFunctions.GetLinkDeco(), "init");
            SendFillNew("contentbar.tcs", "ParaHighlight", ParagraphFunctions.GetHighLight(), "init");
            SendFillNew("contentbar.tcs", "TextSplit", ParagraphFunctions.GetTextSplit(), "init");
            SendFillNew("contentbar.tcs", "Banderole", ParagraphFunctions.GetBanderole(), "init");
            SendFillNew("contentbar.tcs", "SpHighLight", ParagraphFunctions.GetSpHighLight(), "init");
            SendFillNew("contentbar.tcs", "Tabs", ParagraphFunctions.GetTabs(), "init");
            SendFillNew("contentbar.tcs", "Form", ParagraphFunctions.GetForm(), "init");
            SendFillNew("contentbar.tcs", "SearchResult", ParagraphFunctions.GetSearchForm(), "init");
            SendFillNew("contentbar.tcs", "Teaser", ParagraphFunctions.GetTeaser(), "init");
            SendFillNew("contentbar.tcs", "Table", ParagraphFunctions.GetTable(), "init");
            SendFillNew("contentbar.tcs", "Modals", ParagraphFunctions.GetModals(), "init");
            SendFillNew("contentbar.tcs", "TextSplitExt", ParagraphFunctions.GetTextSplitExt(), "init");
            SendFillNew("contentbar.tcs", "AutoComplete", ParagraphFunctions.GetAutoComplete(), "init");
            SendFillNew("contentbar.tcs", "TextTags", ParagraphFunctions.GetTextTags(), "init");
            SendFillNew("contentbar.tcs", "ImageBorder", ParagraphFunctions.GetImageBorder(), "init");
            SendFillNew("contentbar.tcs", "ContentSlider", ParagraphFunctions.GetContentSlider(), "init");
            // Only these two go to footercontent; every other element in the sequence goes to
            // contentbar.tcs.
            SendFillNew("footercontent", "FooterHr", ParagraphFunctions.GetFooterHr(), "init");
            SendFillNew("footercontent", "FooterSX", ParagraphFunctions.GetFooterSX(), "init");
        }

        ///<summary>
        /// Ermittlung des Typs pro Baustein. Anschließend Design für Baustein laden.
        ///</summary>
        ///<param name="container">Fenster</param>
        ///<param name="mode">Art des Designelements</param>
        private static void FillSingleBar(String container, String mode)
        {
            // TextImage yields no command in any bar: inside a contentbar this branch is empty,
            // and for other containers the next check returns early.
            if (mode == "TextImage" && container.Contains("contentbar"))
            {
            }
            else
            {
                if (mode == "TextImage" && !container.Contains("contentbar"))
                {
                    return;
                }
                // TextCal is the only mapped mode queued through SendFill with the caller's
                // container, so it stays recorded under the bar the caller named.
                if (mode == "TextCal")
                {
                    ParagraphFunctions.SendFill(container, mode, ParagraphFunctions.GetTextCal("common.TextCal.dat"), "fill", true);
                }
                else
                {
                    // Every mode from here on is queued into contentbar.tcs, whatever container
                    // was passed, so SendFillNew records it as ContentBar. Example: Fillbars finds
                    // Tabs under SideBar, the chain reaches the Tabs branch, and the session file
                    // then shows ContentBar = Tabs while SideBar keeps its old value.
                    if (mode == "ButtonSet")
                        ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetButtonSet(), "fill");
                    else
                    {
                        if (mode == "Modals")
                            ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetModals(), "fill");
                        else
                        {
                            if (mode == "Table")
                                ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetTable(), "fill");
                            else
                            {
                                if (mode == "ImageBorder")
                                    ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetImageBorder(), "fill");
                                else
                                {
                                    if (mode == "TextTags")
                                        ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetTextTags(), "fill");
                                    else
                                    {
                                        // The comparisons are exact and case-sensitive, so a name
                                        // that differs only in case skips every mapped branch and
                                        // reaches the fallback.
                                        if (mode == "Form")
                                            ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetForm(), "fill");
                                        else
                                        {
                                            if (mode == "Pagination")
                                                ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetPagination(), "fill");
                                            else
                                            {
                                                if (mode == "Teaser")
                                                    ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetTeaser(), "fill");
                                                else
                                                {
                                                    if (mode == "ContentSlider")
                                                        ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetContentSlider(), "fill");
                                                    else
                                                    {
                                                        if (mode == "SearchResult")
                                                            ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetSearchForm(), "fill");
                                                        else
                                                        {

                                                            if (mode == "Accordion")
                                                                ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetAccordion(), "fill");
                                                            else
                                                            {

                                                                if (mode == "Wells")
                                                                    ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetWells(), "fill");
                                                                else
                                                                {

                                                                    if (mode == "MoveToTop")
                                                                        ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetMoveToTop(), "fill");
                                                                    else
                                                                    {

                                                                        if (mode == "AutoComplete")
                                                                            ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetAutoComplete(), "fill");
                                                                        else
                                                                        {
                                                                            if (mode == "ParaHighlight")
                                                                                ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetHighLight(), "fill");
                                                                            else
                                                                            {

                                                                                if (mode == "TextPict")
                                                                                    ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetTextPic(), "fill");
                                                                                else
                                                                                {

                                                                                    if (mode == "LinkDeco")
                                                                                        ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetLinkDeco(), "fill");
                                                                                    else
                                                                                    {
                                                                                        if (mode == "TextSplit")
                                                                                            ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetTextSplit(), "fill");
                                                                                        else
                                                                                        {

                                                                                            if (mode == "Banderole")
                                                                                                ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetBanderole(), "fill");
                                                                                            else
                                                                                            {


                                                                                                if (mode == "SpHighLight")
                                                                                                    ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetSpHighLight(), "fill");
                                                                                                else
                                                                                                {
                                                                                                    if (mode == "TextSplitExt")
                                                                                                        ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetTextSplitExt(), "fill");
                                                                                                    else
                                                                                                    {
                                                                                                        if (mode == "Tabs")
                                                                                                            ParagraphFunctions.SendFillNew("contentbar.tcs", mode, ParagraphFunctions.GetTabs(), "fill");
                                                                                                        else
                                                                                                        {

                                                                                                            // The two footer modes go to footercontent
                                                                                                            // regardless of the container passed. Any other
                                                                                                            // name, including null or an empty string from an
                                                                                                            // unset session field, falls through to SendFill
                                                                                                            // with the caller's container and a bare new
                                                                                                            // Object() as data.
                                                                                                            if(mode == "FooterHr")
                                                                                                                ParagraphFunctions.SendFillNew("footercontent", mode, ParagraphFunctions.GetFooterHr(), "fill");
                                                                                                            
                                                                                                            else
                                                                                                                if(mode == "FooterSX")
                                                                                                                    ParagraphFunctions.SendFillNew("footercontent", mode, ParagraphFunctions.GetFooterSX(), "fill");
                                                                                                            else
                                                                                                                    ParagraphFunctions.SendFill(container, mode, new Object(), "fill");
                                                                                                        }
															}
                                                                                                }
															}
                                                                                        }
															}
                                                                                }
                                                                            }
                                                                        }
                                                                    }


                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }





        ///<summary>
        /// Alle eventuell bei phpPageReload aufzubereitenden Designelemente in alle Leisten des aktuelle Template laden.
        ///</summary>
        ///<param name="withoutParas">Paragraphen nicht laden (im Dateimanager)</param>
        public static void Fillbars(Boolean withoutParas)
        {
            // Rebuilds the reload commands from the project's own session file, the one SendFill
            // and SendFillNew keep updating.
            ParagraphData.ParagraphContainer myShare = new ParagraphData.ParagraphContainer();
            // The bar assignments come from the project work path session file that SendFill and
            // SendFillNew write.
            myShare = myShare.Read(Settings.MyProjectWorkPath + "currentFills.dat");
            // Clearing first means only the commands queued below are in the buffer when
            // CmdBufferExec runs.
            Instances.PHP_Procedure.CmdBufferClear();
            // myShare is read once before these calls, so session writes made by FillSingleBar do
            // not change which element the later bars get; the calls run in the order contentbar,
            // topicbar, topbar, bottombar, sidebar, footercontent, and that is the queue order.
            ParagraphFunctions.FillSingleBar("contentbar", myShare.ContentBar);
            ParagraphFunctions.FillSingleBar("topicbar", myShare.TopicBar);
            ParagraphFunctions.FillSingleBar("topbar", myShare.TopBar);
            ParagraphFunctions.FillSingleBar("bottombar", myShare.BottomBar);
            ParagraphFunctions.FillSingleBar("sidebar", myShare.SideBar);
            ParagraphFunctions.FillSingleBar("footercontent", myShare.FooterContent);
            // Executes at most six fill commands, fewer when a bar records TextImage.
            Instances.PHP_Procedure.CmdBufferExec();
        }

        ///<summary>
        /// Alle eventuell bei phpPageReload aufzubereitenden Designelemente in alle Leisten des aktuelle Template laden.
        ///</summary>
        public static void Fillbars()
        {
            // Starts from the preset session file in the program's presets folder, not the project
            // work path, so the bars are filled with the presets' choices.
            ParagraphData.ParagraphContainer myShare = new ParagraphData.ParagraphContainer();
            myShare = myShare.Read(Settings.MyExePath +  "\\presets\\currentFills.dat");

            // Cleared before anything is queued, so the buffer holds only this pass's commands.
            Instances.PHP_Procedure.CmdBufferClear();
            // FillAtFirst puts 25 init commands ahead of up to six fill commands, and its
            // SendFillNew calls rewrite the project session file; the preset record already in
            // myShare is unaffected.
            FillAtFirst();
            // Bar order and mapping are the same as in the Boolean overload; only the source
            // record differs.
            ParagraphFunctions.FillSingleBar("contentbar", myShare.ContentBar);
            ParagraphFunctions.FillSingleBar("topicbar", myShare.TopicBar);
            ParagraphFunctions.FillSingleBar("topbar", myShare.TopBar);
            ParagraphFunctions.FillSingleBar("bottombar", myShare.BottomBar);
            ParagraphFunctions.FillSingleBar("sidebar", myShare.SideBar);
            ParagraphFunctions.FillSingleBar("footercontent", myShare.FooterContent);
            // Runs the whole queue at once: the init commands first, then the bar fills.
            Instances.PHP_Procedure.CmdBufferExec();
            // Runs after execution and rewrites the wells prototype and para data file once more;
            // its return value is dropped.
            GetWells();
        }

        ///<summary>
        /// Erstellen des TreeView-Knotens für die im Template-Navi zu wählenden Bausteine in 
        /// den verschiedenen Designleisten.
        ///</summary>
        public static System.Windows.Forms.TreeNode CreateParagraphTree()
        {
            // The root Paras node gets five category children in fixed order: common, form,
            // plugin, text, footer.
            TreeNode auxNodeRoot = new TreeNode();
            auxNodeRoot.Text = Language.GetParaText("_paragraphs");
            auxNodeRoot.Tag = "Paras";
            auxNodeRoot.Name = "Paras";

            TreeNode auxNode = new TreeNode();
            // Text comes from Language.GetParaText with an underscore key, while Tag and Name hold
            // the plain key; Name lets callers look a node up by key through the Nodes collection.
            auxNode.Text = Language.GetParaText("_common");
            auxNode.Tag = "common";
            auxNode.Name = "common";
            auxNodeRoot.Nodes.Add(auxNode);

            auxNode = new TreeNode();
            auxNode.Text = Language.GetParaText("_forms");
            auxNode.Tag = "form";
            auxNode.Name = "form";
            auxNodeRoot.Nodes.Add(auxNode);


            auxNode = new TreeNode();
            auxNode.Text = Language.GetParaText("_plugins");
            auxNode.Tag = "plugin";
            auxNode.Name = "plugin";
            auxNodeRoot.Nodes.Add(auxNode); 


            // auxNode1 is a separate variable but is set up and added exactly like the other
            // children.
            TreeNode auxNode1 = new TreeNode();
            auxNode1.Text = Language.GetParaText("_text");
            auxNode1.Tag = "text";
            auxNode1.Name = "text";
            auxNodeRoot.Nodes.Add(auxNode1); 


            auxNode = new TreeNode();
            auxNode.Text = Language.GetParaText("_footer");
            auxNode.Tag = "footer";
            auxNode.Name = "footer";
            auxNodeRoot.Nodes.Add(auxNode);


            // Expand is called on the root before it is returned, so its categories are expanded
            // from the start.
            auxNodeRoot.Expand();
            return auxNodeRoot;
        }




        /// <summary>
        /// Seeds the project's para data folder from the program's fills folder: the 25 .dat files
        /// the public Get methods read, plus texteditor.dat. Each source sits in a subfolder named
        /// like its mode, and a copy happens only when the project file is missing, so existing
        /// project files keep their edits. Running this before the Get methods gives each FillData
        /// call a file to read.
        /// </summary>
        public static void LoadParapraphDefaults()
        {

            // File.Copy is called without the overwrite flag; the Exists check keeps each copy
            // away from an existing destination.
            if (File.Exists(Settings.MyProjectParaData + "buttonset.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\ButtonSet\\buttonset.dat", Settings.MyProjectParaData + "buttonset.dat");
            }

            if (File.Exists(Settings.MyProjectParaData + "modals.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\Modals\\modals.dat", Settings.MyProjectParaData + "modals.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "table.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\Table\\table.dat", Settings.MyProjectParaData + "table.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "footersx.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\FooterSX\\footersx.dat", Settings.MyProjectParaData + "footersx.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "footerhr.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\FooterHr\\footerhr.dat", Settings.MyProjectParaData + "footerhr.dat");
            }

            if (File.Exists(Settings.MyProjectParaData + "formular.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\Form\\formular.dat", Settings.MyProjectParaData + "formular.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "pagination.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\Pagination\\pagination.dat", Settings.MyProjectParaData + "pagination.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "searchresult.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\SearchResult\\searchresult.dat", Settings.MyProjectParaData + "searchresult.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "teaser.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\Teaser\\teaser.dat", Settings.MyProjectParaData + "teaser.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "accordion.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\Accordion\\accordion.dat", Settings.MyProjectParaData + "accordion.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "texttags.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\TextTags\\texttags.dat", Settings.MyProjectParaData + "texttags.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "autocomplete.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\AutoComplete\\autocomplete.dat", Settings.MyProjectParaData + "autocomplete.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "wells.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\Wells\\wells.dat", Settings.MyProjectParaData + "wells.dat");
            }

            // The calendar also needs its image: calender.png is copied alongside calsheet.dat
            // only when calsheet.dat is missing, and GetCal later copies it on into the HTML
            // assets and temp path.
            if (File.Exists(Settings.MyProjectParaData + "calsheet.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\CalSheet\\calsheet.dat", Settings.MyProjectParaData + "calsheet.dat");
                File.Copy(Settings.MyExePath + "\\fills\\CalSheet\\\\images\\calender.png", Settings.MyProjectParaData + "calender.png");
            }
            if (File.Exists(Settings.MyProjectParaData + "parahighlight.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\ParaHighlight\\parahighlight.dat", Settings.MyProjectParaData + "parahighlight.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "movetotop.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\MoveToTop\\movetotop.dat", Settings.MyProjectParaData + "movetotop.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "contentslider.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\ContentSlider\\contentslider.dat", Settings.MyProjectParaData + "contentslider.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "banderole.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\Banderole\\banderole.dat", Settings.MyProjectParaData + "banderole.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "sphighlight.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\SpHighLight\\sphighlight.dat", Settings.MyProjectParaData + "sphighlight.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "imageborder.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\ImageBorder\\imageborder.dat", Settings.MyProjectParaData + "imageborder.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "textpict.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\TextPict\\textpict.dat", Settings.MyProjectParaData + "textpict.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "tabs.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\Tabs\\tabs.dat", Settings.MyProjectParaData + "tabs.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "linkdeco.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\LinkDeco\\linkdeco.dat", Settings.MyProjectParaData + "linkdeco.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "textsplit.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\TextSplit\\textsplit.dat", Settings.MyProjectParaData + "textsplit.dat");
            }
            if (File.Exists(Settings.MyProjectParaData + "textsplitext.dat") == false)
            {
                File.Copy(Settings.MyExePath + "\\fills\\TextSplitExt\\textsplitext.dat", Settings.MyProjectParaData + "textsplitext.dat");
            }
            // The text editor file is not copied from fills; when missing, it is created by
            // serializing a freshly constructed TextEditorData.
            if (File.Exists(Settings.MyProjectParaData + "texteditor.dat") == false)
            {
                TextEditorData td = new TextEditorData();
                Utils.SavePhpSerialized(td, Settings.MyProjectParaData + "texteditor.dat");
            }
        }
    }
}
