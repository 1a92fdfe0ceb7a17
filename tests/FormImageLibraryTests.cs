using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using WatermarkPDFPro.Properties;

namespace WatermarkPDFPro.Tests
{
    [TestFixture, Apartment(ApartmentState.STA)]
    public class FormImageLibraryTests
    {
        private string dir;
        private string cwd;

        [SetUp]
        public void MakeLibrary()
        {
            dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            foreach (string tab in new[] { "Protection", "Icon", "Nature", "Business", "Digital", "Cartoon", "Life", "Love" })
                Directory.CreateDirectory(Path.Combine(dir, "ImageLibrary", tab));
            File.WriteAllText(Path.Combine(dir, "lang.ini"), "[other]\nIDD_TMP00033=Other\n[English]\nidd_tmp00033 = Library\n");
            cwd = Directory.GetCurrentDirectory();
        }

        [TearDown]
        public void RemoveLibrary()
        {
            Directory.SetCurrentDirectory(cwd);
            Directory.Delete(dir, true);
        }

        [Test]
        public void DoubleClickHandsBackThePicture()
        {
            using (Bitmap a = new Bitmap(3, 2), b = new Bitmap(5, 4))
            {
                a.Save(Path.Combine(dir, "ImageLibrary", "Protection", "a.png"));
                b.Save(Path.Combine(dir, "ImageLibrary", "Protection", "b.png"));
            }
            Directory.SetCurrentDirectory(Path.GetTempPath()); // not the program's folder
            Settings.Default.sLanguage = "english";
            Settings.Default.appPath = dir;

            PictureBox picBox = new PictureBox();
            FormImageLibrary dlg = new FormImageLibrary();
            dlg.picBox = picBox;
            Control view = (Control)typeof(FormImageLibrary).GetField("imageListView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
            ListView list = (ListView)view.Controls[0];
            MethodInfo doubleClick = typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            object[] click = { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) };
            int closings = 0, picked = -1;
            bool unchanged = false;
            dlg.FormClosing += (sender, e) => closings++;
            dlg.Shown += (sender, e) =>
            {
                doubleClick.Invoke(list, click);
                unchanged = closings == 0 && dlg.spicture == null && picBox.Image == null;
                if (list.Items.Count == 2)
                {
                    list.Items[1].Selected = true;
                    doubleClick.Invoke(list, click);
                }
                picked = closings;
                dlg.Close();
            };
            dlg.ShowDialog();

            Assert.AreEqual("Library", dlg.Text);
            Assert.AreEqual(2, list.Items.Count);
            Assert.IsTrue(unchanged, "a double-click with nothing selected changes nothing");
            Assert.AreEqual(1, picked, "a double-click on a picture closes the dialog");
            Assert.AreEqual(Path.Combine(dir + @"\ImageLibrary\Protection", list.Items[1].Text), dlg.spicture);
            Assert.AreEqual(list.Items[1].Text == "a.png" ? new Size(3, 2) : new Size(5, 4), picBox.Image.Size);
        }

        [Test]
        public void IniFileReadsTheKeyOfItsSection()
        {
            IniFile ini = new IniFile(Path.Combine(dir, "lang.ini"));
            Assert.AreEqual("Library", ini.IniReadValue("english", "IDD_TMP00033"));
            Assert.AreEqual("Other", ini.IniReadValue("OTHER", "IDD_TMP00033"));
            Assert.AreEqual("", ini.IniReadValue("english", "IDD_TMP00034"), "a missing key");
            Assert.AreEqual("", ini.IniReadValue("french", "IDD_TMP00033"), "a missing section");
            Assert.AreEqual("", new IniFile(Path.Combine(dir, "none.ini")).IniReadValue("english", "IDD_TMP00033"), "a missing file");
        }
    }
}
