/*
 * Reads the start page named in App.xaml and checks that the built program's WPF resources hold
 * its compiled form.
 */
namespace PanelBar_Style.Tests
{
    using System.Collections;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using System.Xml.Linq;
    using Xunit;

    /// <summary>
    /// Checks that the built program holds the page that App opens at start.
    /// </summary>
    public class StartupTests
    {
        [Fact]
        public void StartupUriPageIsBuiltIntoTheProgram()
        {
            // Goes four folders up from the working directory, so the test must run from an output
            // folder at that depth.
            string src = Path.GetFullPath(Path.Combine(Directory.GetCurrentDirectory(), "../../../../src"));
            string page = (string)XDocument.Load(Path.Combine(src, "App.xaml")).Root.Attribute("StartupUri");
            // The program's Debug net48 build must exist before this runs.
            Assembly program = Assembly.LoadFile(Path.Combine(src, "bin/Debug/net48/PanelBar_Style.exe"));
            using (var reader = new ResourceReader(program.GetManifestResourceStream("PanelBar_Style.g.resources")))
            {
                // WPF stores compiled pages as lowercase .baml keys, so "MainWindow.xaml" must
                // appear as "mainwindow.baml".
                Assert.Contains(Path.ChangeExtension(page, ".baml").ToLowerInvariant(),
                    reader.Cast<DictionaryEntry>().Select(e => (string)e.Key));
            }
        }
    }
}
