/*
 * Checks the language lookups against small ini files, both through LangCtrl instances and through
 * the static Language texts. It covers the markers in the texts and the prefixes that flag a
 * missing key or file.
 */
using System;
using System.IO;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// Language keeps its texts in static state, so the tests that load them share one xUnit
    /// collection and never run in parallel.
    /// </summary>
    [Collection("Language")]
    public class LangCtrlTests
    {
        static string IniFile(string content)
        {
            string file = Path.Combine(TestUtil.TempDir(), "lang.ini");
            File.WriteAllText(file, content);
            return file;
        }

        [Fact]
        public void GetMessage_ReadsKeysAndReplacesMarkers()
        {
            // Only the first title counts, and the line without = is skipped. {{br}} becomes
            // Environment.NewLine and {{eq}} becomes an equals sign.
            string file = IniFile("title=Hello{{br}}World\nformula=a{{eq}}b\ntitle=ignored duplicate\nno equals sign here\n");
            var lc = new LangCtrl.LangCtrl(file);

            Assert.Equal("Hello" + Environment.NewLine + "World", lc.GetMessage("title"));
            Assert.Equal("a=b", lc.GetMessages("formula"));
            // An unknown key comes back unchanged.
            Assert.Equal("missing", lc.GetMessage("missing"));

            var missing = new LangCtrl.LangCtrl(file + ".none");
            // A missing file answers with F? plus the key.
            Assert.Equal("F?title", missing.GetMessage("title"));
        }

        [Fact]
        public void Language_ComTextFallsBackToPrefixes()
        {
            string file = IniFile("save=Save{{eq}}now\n");
            LangCtrl.Language.InitComText(file);
            Assert.Equal("Save=now", LangCtrl.Language.GetComText("save"));
            // A missing key gives cK? plus the key, a missing file gives cF?, and for para texts a
            // missing file gives pF?.
            Assert.Equal("cK?open", LangCtrl.Language.GetComText("open"));

            LangCtrl.Language.InitComText(file + ".none");
            Assert.Equal("cF?save", LangCtrl.Language.GetComText("save"));
            LangCtrl.Language.InitParaText(file + ".none");
            Assert.Equal("pF?para", LangCtrl.Language.GetParaText("para"));
        }
    }
}
