using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace FentaRen
{
	/// <summary>
	/// The control that shows a ThumbList: it lays the thumbnails out in rows of frames, draws
	/// each picture in its frame with its status band and caption below, scrolls, selects the
	/// thumbnail that is clicked and raises SelectedIndexChanged.
	/// </summary>
	public class ThumbnailList : UserControl
	{
		private ThumbList m_thumbnails;
		private int m_iSelectedIndex = -1;

		private int m_iMouseWheelClicksPerPage = 8;
		private Color m_captionColor = Color.Black;
		private Font m_captionFont;
		private Color m_currentSelectionColor = Color.Black;
		private Color m_frameColor = Color.Gainsboro;
		private Size m_frameSize = new Size(80, 100);
		private int m_iHorizontalSeparation = 20;
		private int m_iVerticalSeparation = 10;
		private ImageJustifyHorz m_justifyHorizontal = ImageJustifyHorz.Center;
		private ImageJustifyVert m_justifyVertical = ImageJustifyVert.Center;
		private int m_iLeftMin = 10;
		private int m_iStatusColorBandSize = 5;
		private Color m_statusHandledColor = Color.FromArgb(0, 192, 0);
		private Color m_statusUnhandledColor = Color.Red;

		public event EventHandler SelectedIndexChanged;

		public ThumbnailList()
		{
			m_thumbnails = new ThumbList(this);
			// Every insert or removal in the list comes back through ThumbnailsChanged, which
			// keeps the selection and the layout in step.
			m_thumbnails.m_changeEventHandler = new ThumbList.ChangeEventHandler(ThumbnailsChanged);
			m_captionFont = Font;
			AutoScroll = true;
			DoubleBuffered = true;
			BackColor = SystemColors.Window;
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ThumbList Thumbnails
		{
			get { return m_thumbnails; }
		}

		/// <summary>
		/// The selected thumbnail, -1 for none. Setting another value raises SelectedIndexChanged.
		/// </summary>
		public int SelectedIndex
		{
			get { return m_iSelectedIndex; }
			set
			{
				if (value == m_iSelectedIndex)
					return;
				m_iSelectedIndex = value;
				Invalidate();
				if (SelectedIndexChanged != null)
					SelectedIndexChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>The number of wheel clicks that scroll one page.</summary>
		public int MouseWheelClicksPerPage
		{
			get { return m_iMouseWheelClicksPerPage; }
			// A minimum of 1 keeps OnMouseWheel from dividing by zero.
			set { m_iMouseWheelClicksPerPage = Math.Max(1, value); }
		}

		public Color ThumbnailCaptionColor
		{
			get { return m_captionColor; }
			set { m_captionColor = value; Invalidate(); }
		}

		public Font ThumbnailCaptionFont
		{
			get { return m_captionFont; }
			// The caption font sets the cell height, so the layout is redone rather than only
			// repainted.
			set { m_captionFont = value; LayoutThumbnails(); }
		}

		public Color ThumbnailCurrentSelectionColor
		{
			get { return m_currentSelectionColor; }
			set { m_currentSelectionColor = value; Invalidate(); }
		}

		public Color ThumbnailFrameColor
		{
			get { return m_frameColor; }
			set { m_frameColor = value; Invalidate(); }
		}

		/// <summary>The frame each picture is fitted into; changing it rebuilds every bitmap.</summary>
		public Size ThumbnailFrameSize
		{
			get { return m_frameSize; }
			set
			{
				m_frameSize = value;
				// Bitmaps are sized to the frame, so every one must be rebuilt before the layout.
				m_thumbnails.ResizeThumbnails();
				LayoutThumbnails();
			}
		}

		public int ThumbnailHorizontalSeparation
		{
			get { return m_iHorizontalSeparation; }
			set { m_iHorizontalSeparation = value; LayoutThumbnails(); }
		}

		public int ThumbnailVerticalSeparation
		{
			get { return m_iVerticalSeparation; }
			set { m_iVerticalSeparation = value; LayoutThumbnails(); }
		}

		public ImageJustifyHorz ThumbnailJustifyHorizontal
		{
			get { return m_justifyHorizontal; }
			set { m_justifyHorizontal = value; Invalidate(); }
		}

		public ImageJustifyVert ThumbnailJustifyVertical
		{
			get { return m_justifyVertical; }
			set { m_justifyVertical = value; Invalidate(); }
		}

		/// <summary>The least distance of the first column from the left edge.</summary>
		public int ThumbnailLeftMin
		{
			get { return m_iLeftMin; }
			set { m_iLeftMin = value; LayoutThumbnails(); }
		}

		/// <summary>The height of the status band between a frame and its caption.</summary>
		public int ThumbnailStatusColorBandSize
		{
			get { return m_iStatusColorBandSize; }
			set { m_iStatusColorBandSize = value; LayoutThumbnails(); }
		}

		public Color ThumbnailStatusHandledColor
		{
			get { return m_statusHandledColor; }
			set { m_statusHandledColor = value; Invalidate(); }
		}

		public Color ThumbnailStatusUnhandledColor
		{
			get { return m_statusUnhandledColor; }
			set { m_statusUnhandledColor = value; Invalidate(); }
		}

		/// <summary>
		/// Makes the item's bitmap: its file's picture scaled to fit the frame, to the frame's
		/// width or to its height, whichever the picture's shape fills first.
		/// </summary>
		internal void GenerateBitmap(ThumbItem item)
		{
			// The picture is read from a stream so that the file is not held open.
			using (FileStream stream = File.OpenRead(item.FileName))
			using (Image image = Image.FromStream(stream))
			{
				// A 2-pixel margin is kept on each side, matching the offset of 2 in
				// ImagePosition. A tiny frame still yields a bitmap of at least 1×1.
				int iWidth = Math.Max(1, m_frameSize.Width - 4);
				int iHeight = Math.Max(1, m_frameSize.Height - 4);
				ThumbItem.ImageFit imageFit;
				// Aspect ratios are compared by cross-multiplying, with no division. For example,
				// a 400×300 picture in a 76×96 box gives 400×96 = 38400 ≥ 300×76 = 22800. It fits
				// to width, and its height becomes 300×76/400 = 57.
				if (image.Width * iHeight >= image.Height * iWidth)
				{
					imageFit = ThumbItem.ImageFit.ToWidth;
					iHeight = Math.Max(1, image.Height * iWidth / image.Width);
				}
				else
				{
					imageFit = ThumbItem.ImageFit.ToHeight;
					iWidth = Math.Max(1, image.Width * iHeight / image.Height);
				}
				Bitmap bitmap = new Bitmap(iWidth, iHeight);
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					g.InterpolationMode = InterpolationMode.HighQualityBicubic;
					g.DrawImage(image, 0, 0, iWidth, iHeight);
				}
				// The old bitmap is disposed only after the new one is made, so a failed read
				// leaves the item's picture as it was.
				if (item.m_bitmap != null)
					item.m_bitmap.Dispose();
				item.SetBitmap(bitmap, imageFit);
			}
		}

		private void ThumbnailsChanged(int iIdx, ThumbList.ChangeType changeType)
		{
			switch (changeType)
			{
			case ThumbList.ChangeType.Inserted:
				// The field is changed directly, so the same thumbnail stays selected without
				// raising SelectedIndexChanged.
				if (m_iSelectedIndex >= iIdx)
					m_iSelectedIndex++;
				break;

			case ThumbList.ChangeType.Removed:
				// Removing the selected thumbnail goes through the property, so
				// SelectedIndexChanged is raised. Removals before it only shift the index.
				if (iIdx == m_iSelectedIndex)
					SelectedIndex = -1;
				else if (iIdx < m_iSelectedIndex)
					m_iSelectedIndex--;
				break;

			case ThumbList.ChangeType.RemovedAll:
				SelectedIndex = -1;
				break;
			}
			LayoutThumbnails();
		}

		private int CellHeight
		{
			// Example: a 100-pixel frame, a 5-pixel band, a 13-pixel caption font and 2 pixels of
			// spacing give 120.
			get { return m_frameSize.Height + m_iStatusColorBandSize + m_captionFont.Height + 2; }
		}

		/// <summary>
		/// Places the thumbnails in as many columns as fit the width, the rows centred but at
		/// least ThumbnailLeftMin from the left, and sets the height to scroll through.
		/// </summary>
		private void LayoutThumbnails()
		{
			int iCellWidth = m_frameSize.Width + m_iHorizontalSeparation;
			int iCellHeight = CellHeight;
			// n columns need n×cell − separation + LeftMin pixels. With width 550 and cells 80 +
			// 20: (550 − 10 + 20)/100 = 5 columns, with left = (550 − 500 + 20)/2 = 35.
			int iColumns = Math.Max(1, (ClientSize.Width - m_iLeftMin + m_iHorizontalSeparation) / iCellWidth);
			int iLeft = Math.Max(m_iLeftMin, (ClientSize.Width - iColumns * iCellWidth + m_iHorizontalSeparation) / 2);
			for (int iIdx = 0; iIdx < m_thumbnails.Count; iIdx++)
			{
				ThumbItem item = m_thumbnails[iIdx];
				item.m_iPosLeft = iLeft + (iIdx % iColumns) * iCellWidth;
				item.m_iPosTop = m_iVerticalSeparation + (iIdx / iColumns) * (iCellHeight + m_iVerticalSeparation);
				// The stored height is what OnPaint and OnMouseDown use for the cell.
				item.m_iSizeHeight = iCellHeight;
			}
			// This is the row count rounded up: 11 thumbnails in 5 columns make 3 rows.
			int iRows = (m_thumbnails.Count + iColumns - 1) / iColumns;
			// A width of 0 means only vertical scrolling. The height covers every row with its
			// separation.
			AutoScrollMinSize = new Size(0, m_iVerticalSeparation + iRows * (iCellHeight + m_iVerticalSeparation));
			Invalidate();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			LayoutThumbnails();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			// AutoScrollPosition is negative when scrolled, so adding it turns layout positions
			// into client positions.
			Point scroll = AutoScrollPosition;
			using (Pen framePen = new Pen(m_frameColor))
			using (Pen selectionPen = new Pen(m_currentSelectionColor, 2))
			using (Brush captionBrush = new SolidBrush(m_captionColor))
			using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
			{
				format.Alignment = StringAlignment.Center;
				format.Trimming = StringTrimming.EllipsisCharacter;
				for (int iIdx = 0; iIdx < m_thumbnails.Count; iIdx++)
				{
					ThumbItem item = m_thumbnails[iIdx];
					Rectangle cell = new Rectangle(item.m_iPosLeft + scroll.X, item.m_iPosTop + scroll.Y, m_frameSize.Width, item.m_iSizeHeight);
					if (!cell.IntersectsWith(e.ClipRectangle))
						continue;
					Rectangle frame = new Rectangle(cell.Location, m_frameSize);
					// Subtracting one keeps the right and bottom lines inside the frame.
					g.DrawRectangle(framePen, frame.X, frame.Y, frame.Width - 1, frame.Height - 1);
					if (item.m_bitmap != null)
						g.DrawImage(item.m_bitmap, ImagePosition(item.m_bitmap.Size, frame));

					// Any other status draws no band, and its space stays blank.
					if (item.Status == ThumbItem.ThumbnailStatus.Handled || item.Status == ThumbItem.ThumbnailStatus.Unhandled)
					{
						using (Brush band = new SolidBrush(item.Status == ThumbItem.ThumbnailStatus.Handled ? m_statusHandledColor : m_statusUnhandledColor))
							g.FillRectangle(band, frame.X, frame.Bottom, frame.Width, m_iStatusColorBandSize);
					}
					RectangleF captionRect = new RectangleF(frame.X, frame.Bottom + m_iStatusColorBandSize + 1, frame.Width, m_captionFont.Height);
					g.DrawString(item.Caption, m_captionFont, captionBrush, captionRect, format);

					if (iIdx == m_iSelectedIndex)
					{
						// Inflating by 3 puts the 2-pixel selection line outside the frame and
						// caption.
						cell.Inflate(3, 3);
						g.DrawRectangle(selectionPen, cell);
					}
				}
			}
		}

		private Point ImagePosition(Size image, Rectangle frame)
		{
			int x = frame.X + 2;
			if (m_justifyHorizontal == ImageJustifyHorz.Center)
				x = frame.X + (frame.Width - image.Width) / 2;
			else if (m_justifyHorizontal == ImageJustifyHorz.Right)
				x = frame.Right - 2 - image.Width;
			int y = frame.Y + 2;
			if (m_justifyVertical == ImageJustifyVert.Center)
				y = frame.Y + (frame.Height - image.Height) / 2;
			else if (m_justifyVertical == ImageJustifyVert.Bottom)
				y = frame.Bottom - 2 - image.Height;
			return new Point(x, y);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// The control takes focus on a click so that it receives the wheel.
			Focus();
			// Subtracting the negative scroll offset turns the click into the layout coordinates
			// stored on each item.
			Point point = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
			for (int iIdx = 0; iIdx < m_thumbnails.Count; iIdx++)
			{
				ThumbItem item = m_thumbnails[iIdx];
				if (new Rectangle(item.m_iPosLeft, item.m_iPosTop, m_frameSize.Width, item.m_iSizeHeight).Contains(point))
				{
					SelectedIndex = iIdx;
					return;
				}
			}
		}

		/// <summary>Scrolls a page for every MouseWheelClicksPerPage clicks of the wheel.</summary>
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			// Wheel deltas come in 120 per click. With a 400-pixel client and 8 clicks per page,
			// one click moves 400×120/960 = 50 pixels. Scrolling never goes above the top.
			int iTop = -AutoScrollPosition.Y - e.Delta * ClientSize.Height / (120 * m_iMouseWheelClicksPerPage);
			AutoScrollPosition = new Point(0, Math.Max(0, iTop));
			Invalidate();
		}
	}
}
