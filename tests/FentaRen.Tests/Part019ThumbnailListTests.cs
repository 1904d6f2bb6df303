using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    public class Part019ThumbnailListTests
    {
        /// <summary>
        /// Exposes the protected OnMouseDown so a click can be simulated without showing the
        /// control.
        /// </summary>
        private class ClickableThumbnailList : ThumbnailList
        {
            public void ClickAt(int x, int y)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }
        }

        [Fact]
        public void ClickingAThumbnailSelectsItAndRemovingTheSelectedOneClearsTheSelection()
        {
            string sDir = Path.Combine(Path.GetTempPath(), "fentaren-thumbs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sDir);
            using (ClickableThumbnailList list = new ClickableThumbnailList { Size = new Size(400, 300) })
            {
                List<int> raised = new List<int>();
                list.SelectedIndexChanged += (s, e) => raised.Add(list.SelectedIndex);
                for (int i = 0; i < 3; i++)
                {
                    string sFile = Path.Combine(sDir, "photo" + i + ".png");
                    using (Bitmap bitmap = new Bitmap(60, 40))
                        bitmap.Save(sFile, ImageFormat.Png);
                    list.Thumbnails.Add(new ThumbItem(sFile, sFile, "Photo " + i, ThumbItem.ThumbnailStatus.Handled));
                }

                list.SelectedIndex = 0;
                ThumbItem third = list.Thumbnails[2];
                // Clicks five pixels inside the third thumbnail's laid-out position.
                list.ClickAt(third.m_iPosLeft + 5, third.m_iPosTop + 5);
                // A second click on the thumbnail already selected raises no event, so the
                // expected list holds 2 only once.
                list.ClickAt(third.m_iPosLeft + 5, third.m_iPosTop + 5);
                // Removing the selected item resets the selection to -1 and raises the event.
                list.Thumbnails.Remove(2);

                Assert.Equal(new[] { 0, 2, -1 }, raised);
                Assert.Equal(2, list.Thumbnails.Count);
            }
        }
    }
}
