/*
 * Keeps an ordered list of ThumbItems for a ThumbnailList. Add and Insert check that the item's
 * file exists, have ThumbnailList generate its bitmap, attach the item to this list, and then
 * raise the change event with the item's index. Attached items call ItemHasChanged when edited,
 * which forwards the index and change type to the same handler. ResizeThumbnails regenerates every
 * bitmap in list order.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace FentaRen
{
	public class ThumbList
	{
		// Array of ThumbItems.
		private ArrayList m_arrayList;

		// For communicating back to ThumbnailList.
		private ThumbnailList m_main;
		/// <summary>
		/// Optional listener; while null, changes are made silently.
		/// </summary>
		internal ChangeEventHandler m_changeEventHandler;

		public ThumbList(ThumbnailList main)
		{
			m_main = main;
			m_changeEventHandler = null;
			m_arrayList = new ArrayList();
		}

		internal enum ChangeType
		{
			Added,
			Inserted,
			Removed,
			RemovedAll,
			AlteredFileName,
			AlteredCaption,
			AlteredStatus,
			AlteredTag
		}

		/// <summary>
		/// Remove and Clear leave the item's m_container set, so an item no longer in the list
		/// still reports changes, and IndexOf then gives -1. Change types other than the four
		/// Altered values throw.
		/// </summary>
		internal void ItemHasChanged(ThumbItem item, ChangeType changeType)
		{
			switch (changeType)
			{
			case ChangeType.AlteredFileName:
				ValidateFileName(item);
				m_main.GenerateBitmap(item);
				// Falls through so listeners are told after the bitmap has been regenerated.
				goto case ChangeType.AlteredCaption;
			
			case ChangeType.AlteredCaption:
			case ChangeType.AlteredStatus:
			case ChangeType.AlteredTag:
				if (m_changeEventHandler != null)
					m_changeEventHandler(m_arrayList.IndexOf(item), changeType);
				return;
			
			default:
				throw new Exception("Not a valid 'switch' selection for this method");
			}
		}

		private void ValidateFileName(ThumbItem item)
		{
			// File.Exists returns false for null or empty names, so those throw too.
			if (!File.Exists(item.FileName))
				throw new Exception("File '" + item.FileName + "' does not exist");
		}

		public int Count
		{
			get 
			{ 
				return m_arrayList.Count; 
			}
		}

		public ThumbItem this[int iIdx]
		{
			get 
			{ 
				return (ThumbItem) m_arrayList[iIdx];
			}
		}

		public int Add(ThumbItem item)
		{
			// Validation comes first, so an item whose file is missing is neither attached nor
			// added.
			ValidateFileName(item);
			m_main.GenerateBitmap(item);
			item.m_container = this;
			// ArrayList.Add returns the new index, which is the old count; with 3 items it returns
			// 3.
			int nRetVal = m_arrayList.Add(item);
			if (m_changeEventHandler != null)
				m_changeEventHandler(nRetVal, ChangeType.Added);
			return nRetVal;
		}

		public void Insert(int iIdx, ThumbItem item)
		{
			// Count itself is allowed, which appends; with 3 items the valid range is 0 to 3.
			if (iIdx < 0 || iIdx > m_arrayList.Count)
				throw new Exception("Supplied argument \'iIdx\' (" + iIdx.ToString()
					+ ") is outside of allowable range [0, " + m_arrayList.Count.ToString() + "]"); 
			ValidateFileName(item);
			m_main.GenerateBitmap(item);
			item.m_container = this;
			m_arrayList.Insert(iIdx, item); 
			if (m_changeEventHandler != null)
				m_changeEventHandler(iIdx, ChangeType.Inserted);
		}

		public void Remove(int iIdx)
		{
			// On an empty list every index fails, and the message shows the range [0, -1].
			if (iIdx < 0 || iIdx >= m_arrayList.Count)
				throw new Exception("Supplied argument \'iIdx\' (" + iIdx.ToString()
					+ ") is outside of allowable range [0, " + (m_arrayList.Count - 1).ToString() + "]"); 
			m_arrayList.RemoveAt(iIdx); 
			if (m_changeEventHandler != null)
				m_changeEventHandler(iIdx, ChangeType.Removed);
		}

		public void Clear()
		{
			m_arrayList.Clear();
			if (m_changeEventHandler != null)
				m_changeEventHandler(-1, ChangeType.RemovedAll);
		}

		internal void ResizeThumbnails()
		{
			for (int iIdx = 0; iIdx < m_arrayList.Count; iIdx++)
				m_main.GenerateBitmap((ThumbItem) m_arrayList[iIdx]);
		}

		internal delegate void ChangeEventHandler(int iIdx, ChangeType changeType);
	}
}
