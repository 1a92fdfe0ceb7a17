// Stand-in for the ImageListView control (namespace Manina.Windows.Forms), whose package is not
// served here. Only what FormImageLibrary uses: a ListView of thumbnails, one for each file added.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Manina.Windows.Forms
{
    public class ImageListView : Control
    {
        private readonly ListView listView = new ListView();
        private readonly ImageList thumbnails = new ImageList();

        public Image DefaultImage { get; set; }
        public Image ErrorImage { get; set; }
        public Font HeaderFont { get; set; }
        public ImageListViewItemCollection Items { get; private set; }
        public ImageListViewSelectedItemCollection SelectedItems { get; private set; }

        public ImageListView()
        {
            thumbnails.ImageSize = new Size(96, 96);
            thumbnails.ColorDepth = ColorDepth.Depth32Bit;
            listView.Dock = DockStyle.Fill;
            listView.MultiSelect = false;
            listView.LargeImageList = thumbnails;
            listView.MouseDoubleClick += (sender, e) => OnMouseDoubleClick(e);
            Controls.Add(listView);
            Items = new ImageListViewItemCollection(this);
            SelectedItems = new ImageListViewSelectedItemCollection(listView);
        }

        // Shows the file as a thumbnail of its picture, or as ErrorImage where it is not one.
        internal void Add(ImageListViewItem item)
        {
            Image thumbnail;
            try
            {
                thumbnail = item.GetImage();
            }
            catch (ArgumentException)
            {
                thumbnail = ErrorImage;
            }
            thumbnails.Images.Add(thumbnail);
            listView.Items.Add(new ListViewItem(Path.GetFileName(item.FileName), thumbnails.Images.Count - 1) { Tag = item });
        }
    }

    public class ImageListViewItem
    {
        public string FileName { get; private set; }

        public ImageListViewItem(string fileName)
        {
            FileName = fileName;
        }

        // Reads the picture through a stream, which takes the paths that Mono maps.
        public Image GetImage()
        {
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(FileName)));
        }
    }

    public class ImageListViewItemCollection
    {
        private readonly ImageListView owner;

        internal ImageListViewItemCollection(ImageListView owner)
        {
            this.owner = owner;
        }

        public void AddRange(string[] fileNames)
        {
            foreach (string fileName in fileNames)
                owner.Add(new ImageListViewItem(fileName));
        }
    }

    public class ImageListViewSelectedItemCollection
    {
        private readonly ListView listView;

        internal ImageListViewSelectedItemCollection(ListView listView)
        {
            this.listView = listView;
        }

        public int Count
        {
            get { return listView.SelectedItems.Count; }
        }

        public ImageListViewItem this[int index]
        {
            get { return (ImageListViewItem)listView.SelectedItems[index].Tag; }
        }
    }
}
