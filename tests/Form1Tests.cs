using System.IO;
using System.Xml.Linq;
using Xunit;

namespace museIniEditor.Tests
{
    public class Form1Tests
    {
        static XElement ShowAndClose(string path)
        {
            Ui.Run(() =>
            {
                using (Form1 form = new Form1(path))
                {
                    form.Show();
                    form.Close();
                }
            });
            // Loading only after Ui.Run returns means the save made on close has already happened.
            return XDocument.Load(path).Root;
        }

        static string NewSettingsPath()
        {
            // Each test gets its own random directory, so tests never share a settings file.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, "ConstData.xml");
        }

        [Fact]
        public void SettingsAreReadAndWrittenBackWithTheVersion()
        {
            string path = NewSettingsPath();
            File.WriteAllText(path,
                "<ConstData><ExeVersion>0.9</ExeVersion><museIniFilePath>/muse/muse.ini</museIniFilePath>" +
                "<TCL_TextBackGroundColor>-16755456</TCL_TextBackGroundColor><OCT_OctaveCheck>ON</OCT_OctaveCheck>" +
                "<location><X>120</X><Y>90</Y></location></ConstData>");

            XElement data = ShowAndClose(path);

            // The stored 0.9 is replaced by the running assembly's version.
            Assert.Equal(typeof(Form1).Assembly.GetName().Version.ToString(), (string)data.Element("ExeVersion"));
            Assert.Equal("/muse/muse.ini", (string)data.Element("museIniFilePath"));
            Assert.Equal(-16755456, (int)data.Element("TCL_TextBackGroundColor"));
            Assert.Equal("ON", (string)data.Element("OCT_OctaveCheck"));
            // A key missing from the file is written back with its default, "OFF".
            Assert.Equal("OFF", (string)data.Element("GSR_GSReset"));
            Assert.Equal(120, (int)data.Element("location").Element("X"));
            Assert.Equal(90, (int)data.Element("location").Element("Y"));
        }

        [Fact]
        public void FirstStartWritesDefaultsWithAWhiteBackground()
        {
            string path = NewSettingsPath();

            // No file exists at this path, so the form starts from its defaults.
            XElement data = ShowAndClose(path);

            // -1 is the ARGB value of opaque white, 0xFFFFFFFF.
            Assert.Equal(-1, (int)data.Element("TCL_TextBackGroundColor"));
            Assert.Equal("OFF", (string)data.Element("LGP_HistoryAutoPlay"));
        }
    }
}
