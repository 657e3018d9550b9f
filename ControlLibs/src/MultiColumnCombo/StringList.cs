using System;
using System.Collections;

namespace ControlLibs.MultiColumnCombo
{
	/// <summary>
	/// StringList 字符串列表类
	/// </summary>
	public class StringList
	{
	
		private ArrayList m_alMain;

		/// <summary>
		/// StringList 构造函数
		/// </summary>
		public StringList()
		{
			m_alMain = new ArrayList();
		}
		
		/// <summary>
		/// StringList 构析函数
		/// </summary>
		~StringList()
		{
			m_alMain.Clear();
		}
		
		/// <summary>
		/// Add 向列表中添加一个字符串
		/// </summary>
		/// <param name="s">要添加的字符串</param>
		/// <returns>当前列表中字符串数目</returns>
		public int Add(string s)
		{
			m_alMain.Add(s);
			return m_alMain.Count;
		}
		
		/// <summary>
		/// AddRange 将一个字符串列表添加到当前列表尾部
		/// </summary>
		/// <param name="sl">要添加的字符串列表</param>
		/// <returns>null</returns>
		public StringList AddRange(StringList sl)
		{
			// Appends the other list's items; always returns null, not this list.
			m_alMain.AddRange(sl.m_alMain);
			return null;
		}
		
		/// <summary>
		/// AddNoDuplicate 向列表中添加一个字符串，但不允许重复
		/// </summary>
		/// <param name="s">要添加的字符串</param>
		/// <returns>当前列表中字符串数目</returns>
		public int AddNoDuplicate(string s)
		{
			// Uses ArrayList equality, so the match is case-sensitive; duplicates already present
			// are left alone.
			if( -1 == m_alMain.IndexOf(s) )
			{
				m_alMain.Add(s);
			}
			return m_alMain.Count;
		}
		
		/// <summary>
		/// Insert 在指定位置插入字符串
		/// </summary>
		/// <param name="index">指定的位置</param>
		/// <param name="s">要插入的字符串</param>
		/// <returns>当前列表中字符串数目</returns>
		public int Insert(int index, string s)
		{
			m_alMain.Insert(index, s);
			return m_alMain.Count;
		}
		
		/// <summary>
		/// Remove 删除一个字符串
		/// </summary>
		/// <param name="s">要删除的字符串</param>
		/// <returns>当前列表中字符串数目</returns>
		public int Remove(string s)
		{
			// Only the first equal string is removed; a missing string is ignored.
			m_alMain.Remove(s);
			return m_alMain.Count;
		}
		
		/// <summary>
		/// Replace 替换一个字符串，适于列表中同值字符串只有一个
		/// </summary>
		/// <param name="sFind">要替换的字符串</param>
		/// <param name="sReplace">替换字符串</param>
		/// <returns>当前列表中字符串数目</returns>
		public int Replace(string sFind, string sReplace)
		{
			int index;
			// Only the first match is replaced, in place; if nothing matches, the list is
			// unchanged.
			index = m_alMain.IndexOf(sFind);
			if( index > -1 )
			{
				m_alMain.RemoveAt(index);
				m_alMain.Insert(index, sReplace);
			}
			return m_alMain.Count;
		}
		
		/// <summary>
		/// Clear 清空列表
		/// </summary>
		public void Clear()
		{
			m_alMain.Clear();
		}
		
		/// <summary>
		/// this[int index] 索引器
		/// </summary>
		/// <param name="index">索引</param>
		/// <returns>指定的字符串</returns>
		public string this[int index]
		{
			get {
					return (string)m_alMain[index];
				}
			set{
					// Setting at or past the end appends instead of throwing, so "sl[10] = x" on a
					// list of 3 puts x at index 3. A negative index still throws.
					if( index >= m_alMain.Count )
					{
						m_alMain.Add(value);
					}
					else
					{
						m_alMain[index] = value;
					}
				}
		}
		
		/// <summary>
		/// override ToString
		/// </summary>
		/// <returns>列表中字符串，以 \n 分隔</returns>
		public override string ToString()
		{
			string s = "";
			int i=0;
			while( i < m_alMain.Count )
			{
				// Every item, the last one included, is followed by "\n"; an empty list gives "".
				s += (String)m_alMain[i++] + "\n";
			}
			return s;
		}
		
		/// <summary>
		/// ToString(string sSeperator)
		/// </summary>
		/// <param name="sSeperator">分隔符</param>
		/// <returns>列表中字符串，以指定字符(串)分隔</returns>
		public string ToString(string sSeperator)
		{
			string s = "";
			int i=0;
			while( i < m_alMain.Count )
			{
				s += (string)m_alMain[i++];
				// The separator goes only between items, so ["a","b"] gives "a,b".
				if( i < m_alMain.Count )
				{
					s += sSeperator;
				}				
			}
			return s;
		}

		/// <summary>
		/// Sort 排序
		/// </summary>
		public void Sort()
		{
			m_alMain.Sort();
		}
		
		/// <summary>
		/// Count 此列表中字符串个数
		/// </summary>
		public int Count
		{
			get{return m_alMain.Count;}
		}
		
		/// <summary>
		/// IndexOf 查找字符串，返回它在列表中的索引
		/// </summary>
		/// <param name="sFind">要查找的字符串</param>
		/// <returns>指定字符串在列表中的索引，失败返回 -1</returns>
		public int IndexOf(String sFind)
		{
			return m_alMain.IndexOf(sFind);
		}

		/// <summary>
		/// StringList 与 String数组 类型转换
		/// </summary>
		/// <param name="sl">待转换的实例</param>
		public static implicit operator string[]( StringList sl ) 
		{
			string[] sa = new string[sl.m_alMain.Count];
			for(int i = 0; i < sl.m_alMain.Count; i++)
			{
				sa[i] = (string)(sl.m_alMain[i]);
			}
			return sa; 	
		}	

		/// <summary>
		/// 从 String数组 向 StringList 类型隐式转换
		/// </summary>
		/// <param name="sa">待转换的实例</param>
		public static implicit operator StringList( string[] sa )
		{
			StringList sl = new StringList();
			for(int i=0;i<sa.Length; i++)
			{
				sl.Add(sa[i]);
			}
			return sl;			
		}	
		
		
		/// <summary>
		/// Each element's ToString is stored, so a null element throws.
		/// </summary>
		public static implicit operator StringList( object[] sa ) 
		{
			StringList sl = new StringList();
			for(int i=0;i<sa.Length; i++)
			{
				sl.Add(sa[i].ToString());
			}
			return sl;			
		}	
		
	}
}
