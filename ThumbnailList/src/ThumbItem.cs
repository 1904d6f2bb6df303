/*
 * Holds the data for one thumbnail: file name, real file name, caption, tag, status, bitmap and
 * fit mode. Once a ThumbList has set m_container, the FileName, Caption, Tag and Status setters
 * report each change back to it, so the list can validate, regenerate the bitmap and raise its
 * change event. RealFileName and SetBitmap store their values without any notification.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FentaRen
{
	public class ThumbItem
	{
		// Used to communicate back to ThumbList
		internal ThumbList m_container;

		// Data associated with thumbnail item.
		private string m_sFileName;
		/// <summary>
		/// Init does not reset this field, so the two-argument constructor leaves it null.
		/// </summary>
		private string m_sRealFileName;
		private string m_sCaption;
		private int m_nTag;
		internal Bitmap m_bitmap;
		private ImageFit m_imageFit;

		// Internal status
		private ThumbnailStatus m_status;
		internal int m_iPosLeft;
		internal int m_iPosTop;
		internal int m_iSizeHeight;

		public ThumbItem(string sFileName, string sCaption)
		{
			// Init runs first so the arguments overwrite its defaults; m_container stays null
			// here, so no change is reported until the item is added to a list.
			Init();
			m_sFileName = sFileName;
			m_sCaption = sCaption;
		}

		public ThumbItem(string sFileName, string sRealFileName, string sCaption, ThumbnailStatus status)
		{
			Init();
			m_sFileName = sFileName;
			m_sRealFileName = sRealFileName;
			m_sCaption = sCaption;
			m_status = status;
		}

		private void Init()
		{
			m_sFileName = m_sCaption = "";
			m_nTag = -1;
			m_bitmap = null;
			m_imageFit = ImageFit.ToWidth;
			m_status = ThumbnailStatus.Unhandled;
			m_iPosLeft = m_iPosTop = m_iSizeHeight = 0;
		}

		/// <summary>
		/// Replaces the bitmap reference and fit mode without notifying the container.
		/// </summary>
		internal void SetBitmap(Bitmap bitmap, ImageFit imageFit)
		{
			m_bitmap = bitmap;
			m_imageFit = imageFit;
		}

		internal ImageFit ImageFitt
		{
			get
			{
				return m_imageFit;
			}
		}

		public enum ThumbnailStatus
		{
			Unhandled,
			Handled,
			UnProcessed,
			Processed,
			None,
			IsLocked
		}

		public enum ImageFit
		{
			ToWidth,
			ToHeight
		}

		public string FileName
		{
			get 
			{ 
				return m_sFileName; 
			}

			// The name is stored before the container is told, so if ThumbList's existence check
			// throws, the new name has already been kept.
			set
			{
				m_sFileName = value;
				if (m_container != null)
					m_container.ItemHasChanged(this, ThumbList.ChangeType.AlteredFileName);
			}
		}

		public string RealFileName
		{
			get 
			{ 
				return m_sRealFileName; 
			}

			// Unlike the other setters, this one raises no change notification.
			set
			{
				m_sRealFileName = value;
			}
		}

		public string Caption
		{
			get 
			{ 
				return m_sCaption;
			}

			set
			{
				m_sCaption = value;
				if (m_container != null)
					m_container.ItemHasChanged(this, ThumbList.ChangeType.AlteredCaption);
			}
		}

		public int Tag
		{
			get 
			{ 
				return m_nTag;
			}

			set
			{
				m_nTag = value;
				if (m_container != null)
					m_container.ItemHasChanged(this, ThumbList.ChangeType.AlteredTag);
			}
		}

		public ThumbnailStatus Status
		{
			get 
			{ 
				return m_status;
			}

			set
			{
				m_status = value;
				if (m_container != null)
					m_container.ItemHasChanged(this, ThumbList.ChangeType.AlteredStatus);
			}
		}
	}
}
