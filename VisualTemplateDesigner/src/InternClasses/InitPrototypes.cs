/*
 * Writes one default prototype per module and dialog data class into Settings.MyProjectPrototypes,
 * building a new instance of each and passing it to Utils.SavePhpSerialized under a fixed .dat
 * name. The names are fixed strings that do not always match the class names; for example,
 * sfverticalData goes to sfvernavi.dat. InitFolders.FolderFileCheck creates the prototypes folder
 * when it is missing, so calling it first keeps the target folder in place.
 */
using System.Windows.Forms;

using Utilities;
using DataObjects;
using VisualTemplateDesigner.Structures.Modules.EyeCatcher;
using VisualTemplateDesigner.Structures.Modules;
using VisualTemplateDesigner.Structures.Modules.Handies;
using VisualTemplateDesigner.Structures.Modules.HorNavi;
using VisualTemplateDesigner.Structures.Modules.Vernavi;
using VisualTemplateDesigner.Structures.Modules.Forms;
using VisualTemplateDesigner.Structures.Modules.Container;
using VisualTemplateDesigner.Structures.Modules.Youarehere;

namespace VisualTemplateDesigner.InternClasses
{
    public static class InitPrototypes
    {
        //-----------------------------------------------------------
        public static void WritePrototypes()
        {
            #region eyecatcher
            // Each object is passed on straight from its constructor, so what SavePhpSerialized
            // receives is exactly the defaults set by that class's field initialisers and
            // constructor.
            imgCatcherData imgCatcher = new imgCatcherData();
            Utils.SavePhpSerialized(imgCatcher, Settings.MyProjectPrototypes + "\\imgcatcher.dat");


            AllInOneData AllInOne = new AllInOneData();
            Utils.SavePhpSerialized(AllInOne, Settings.MyProjectPrototypes + "\\allinone.dat");

            #endregion
            #region horizontal-navigation

            // The vertical navigation types sit in the horizontal-navigation region. Only the
            // string passed here decides the file name, e.g. sfvertical ends up as sfvernavi.dat.
            sfverticalData sfvertical = new sfverticalData();
            Utils.SavePhpSerialized(sfvertical, Settings.MyProjectPrototypes + "\\sfvernavi.dat");

            bsverdropdownData bsverdropdown = new bsverdropdownData();
            Utils.SavePhpSerialized(bsverdropdown, Settings.MyProjectPrototypes + "\\bsverdropdown.dat");

            // SlickNav has no Data suffix but is saved the same way, as slicknav.dat.
            SlickNav _slicknav = new SlickNav();
            Utils.SavePhpSerialized(_slicknav , Settings.MyProjectPrototypes + "\\slicknav.dat");

            #endregion

            #region footer

            FooterData footer = new FooterData();
            Utils.SavePhpSerialized(footer, Settings.MyProjectPrototypes + "\\footer.dat");

            #endregion

            #region forms

            StdSearchData stdsearch = new StdSearchData();
            Utils.SavePhpSerialized(stdsearch, Settings.MyProjectPrototypes + "\\stdsearch.dat");
            #endregion

            #region container
            H1divData _h1divData = new H1divData();

            Utils.SavePhpSerialized(_h1divData, Settings.MyProjectPrototypes + "\\h1div.dat");
            logodivData _logodivData = new logodivData();

            Utils.SavePhpSerialized(_logodivData, Settings.MyProjectPrototypes + "\\logodiv.dat");
            #endregion

            #region youarehere

            bootsTrapBcData bootstraptbc = new bootsTrapBcData();
            Utils.SavePhpSerialized(bootstraptbc, Settings.MyProjectPrototypes + "\\bootstrapbc.dat");
            #endregion

            #region horzontalnavigation

            CommonPagesData commonpages = new CommonPagesData();
            Utils.SavePhpSerialized(commonpages, Settings.MyProjectPrototypes + "\\commonpages.dat");
            #endregion

            #region containers

            TwoColumnsData twocolumns = new TwoColumnsData();
            Utils.SavePhpSerialized(twocolumns, Settings.MyProjectPrototypes + "\\twocolumns.dat");

            styleabledivData _styleablediv = new styleabledivData();
            Utils.SavePhpSerialized(_styleablediv, Settings.MyProjectPrototypes + "\\styleablediv.dat");
            #endregion

            #region dd6
            dd6Data _dd6 = new dd6Data();
            Utils.SavePhpSerialized(_dd6, Settings.MyProjectPrototypes + "\\dd6.dat");
            #endregion

            #region css3
            // Two navigation prototypes share this region; css3naviData is stored as
            // css3hornavi.dat, not css3navi.dat.
            css3naviData css3hornavi = new css3naviData();
            Utils.SavePhpSerialized(css3hornavi, Settings.MyProjectPrototypes + "\\css3hornavi.dat");
            mtNaviData mtnavi = new mtNaviData();
            Utils.SavePhpSerialized(mtnavi, Settings.MyProjectPrototypes + "\\mtnavi.dat");
            #endregion

            #region dialog containers

            // Dialog styling is stored as six separate prototypes (font, background, border,
            // radius, shadow and padding), each in its own dialogs.<part>.dat file rather than as
            // one combined object.
            FontData _dialogsfont = new FontData();
            Utils.SavePhpSerialized(_dialogsfont, Settings.MyProjectPrototypes + "\\dialogs.font.dat");

            BackgroundData _dialogsbackground = new BackgroundData();
            Utils.SavePhpSerialized(_dialogsbackground, Settings.MyProjectPrototypes + "\\dialogs.background.dat");

            BorderData _dialogsborder = new BorderData();
            Utils.SavePhpSerialized(_dialogsborder, Settings.MyProjectPrototypes + "\\dialogs.border.dat");

            RadiusData _dialogsradius = new RadiusData();
            Utils.SavePhpSerialized(_dialogsradius, Settings.MyProjectPrototypes + "\\dialogs.radius.dat");

            ShadowData _dialogsshadow = new ShadowData();
            Utils.SavePhpSerialized(_dialogsshadow, Settings.MyProjectPrototypes + "\\dialogs.shadow.dat");




            PaddingData _dialogspadding = new PaddingData();
            Utils.SavePhpSerialized(_dialogspadding, Settings.MyProjectPrototypes + "\\dialogs.padding.dat");
            #endregion
        }
    }
}
