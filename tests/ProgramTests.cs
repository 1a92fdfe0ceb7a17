using System;
using System.IO.MemoryMappedFiles;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using WatermarkPDFPro.Properties;

namespace WatermarkPDFPro.Tests
{
    [TestFixture, Apartment(ApartmentState.STA)]
    public class ProgramTests
    {
        private const string Line = "T=Watermark#Tool;L=English;V=2.1;O=http://localhost/order;A=1;";

        // Runs the program as it is started; a window that opens is closed when idle, and its title returned.
        private static string Start(string line)
        {
            string title = null;
            EventHandler close = (sender, e) =>
            {
                if (Application.OpenForms.Count == 0)
                    return;
                title = Application.OpenForms[0].Text;
                Application.OpenForms[0].Close();
            };
            Application.Idle += close;
            try
            {
                typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { line } });
            }
            finally
            {
                Application.Idle -= close;
            }
            return title;
        }

        [Test]
        public void LauncherLineOpensTheMainWindowWithItsSettings()
        {
            Settings.Default.TrialVersion = false;
            using (MemoryMappedFile.CreateNew("WATERMARKPDFPRODLG", 16))
                Assert.AreEqual("Watermark Tool", Start(Line));
            Assert.AreEqual("english", Settings.Default.sLanguage);
            Assert.AreEqual("2.1", Settings.Default.AppVersion);
            Assert.AreEqual("http://localhost/order", Settings.Default.s_Order_URL);
            Assert.IsTrue(Settings.Default.TrialVersion);
        }

        [Test]
        public void StartEndsBeforeTheWindow()
        {
            Assert.IsNull(Start(Line), "without the launcher");
            using (MemoryMappedFile.CreateNew("WATERMARKPDFPRODLG", 16))
            {
                Assert.IsNull(Start("T=Watermark#Tool;L=English;V=2.1;A=1;"), "a line without O=");
                Assert.IsNull(Start("T=Watermark#Tool;L=English;V=2.1;O=http://localhost/order;A=5;"), "A= neither 0 nor 1");
            }
        }
    }
}
