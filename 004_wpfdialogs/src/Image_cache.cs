/*
 * Keeps bitmaps in a list keyed by name, width, height and x/y position, and finds them with a
 * linear scan. Add never checks for an existing entry, so after duplicate adds TryGetValue returns
 * the earliest one.
 */
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;

namespace wpfdialogs
{
	public class Image_cache
	{
		private struct Image_cache_elem
		{
			public string m_name;
			public int m_width;
			public int m_height;
			public int m_pos_x;
			public int m_pos_y;
			public BitmapSource m_bitmap;
		}

		private Collection<Image_cache_elem> m_cache = new Collection<Image_cache_elem>();

		/// <summary>
		/// Appends a new entry every call, so lookup cost grows with each add until Clear.
		/// </summary>
		public void Add(string p_name, int p_width, int p_height, int p_pos_x, int p_pos_y, BitmapSource p_bitmap)
		{
			Image_cache_elem x = new Image_cache_elem();
			x.m_name = p_name;
			x.m_width = p_width;
			x.m_height = p_height;
			x.m_pos_x = p_pos_x;
			x.m_pos_y = p_pos_y;
			x.m_bitmap = p_bitmap;
			m_cache.Add(x);
		}


		public bool TryGetValue(string p_name, int p_width, int p_height, int p_pos_x, int p_pos_y, out BitmapSource p_bitmap)
		{
			foreach (var item in m_cache)
			{
				// All five keys must match exactly; names compare by ordinal string value.
				if (item.m_name == p_name && item.m_width == p_width && item.m_height == p_height && item.m_pos_x == p_pos_x && item.m_pos_y == p_pos_y)
				{
					p_bitmap = item.m_bitmap;
					return true;
				}
			}
			// A miss yields false with a null bitmap.
			p_bitmap = null;
			return false;
		}

		public void Clear()
		{
			m_cache.Clear();
		}

	}
}
