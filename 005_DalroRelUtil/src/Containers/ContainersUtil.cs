/*
 * Small collection helpers and containers: linear key lookups over lists of pairs, a List<T>
 * wrapper whose generic members can be overridden, a List<T> with a loaded flag, an untyped
 * two-object pair, and a list-backed stack. Both lookup forms turn their match into a DataPair, so
 * the two GetLookupText overloads share one result path.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DalroRel.Util.Containers
{
	public static class ContainersUtil
	{
		static ContainersUtil()
		{
		}

		/// <summary>
		/// Extension form of the lookup. It returns Item2's text for the first pair whose Item1
		/// matches, or an empty string when the list or key is null or nothing matches.
		/// </summary>
		public static string GetLookupText(this IList<DataPair> lookupList, object key)
		{
			DataPair lookupPair = GetLookupPair(lookupList, key);
			if (lookupPair != null)
				return lookupPair.Item2.ToString();
			return "";
		}

		public static string GetLookupText(IList<KeyValuePair> lookupList, object key)
		{
			DataPair lookupPair = GetLookupPair(lookupList, key);
			if (lookupPair != null)
				return lookupPair.Item2.ToString();
			return "";
		}

		/// <summary>
		/// Returns the first match, so a later pair with a duplicate key is never found. The match
		/// calls key.Equals(Item1), so the key's type decides: a boxed int 5 does not equal a boxed
		/// long 5.
		/// </summary>
		public static DataPair GetLookupPair(IList<DataPair> lookupList, object key)
		{
			if (lookupList == null || key == null)
				return null;

			foreach (DataPair kvp in lookupList)
			{
				if (key.Equals(kvp.Item1))
				{
					return kvp;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns a new DataPair copied from the matching entry's Key and Value, so setting its
		/// items does not touch the list.
		/// </summary>
		public static DataPair GetLookupPair(IList<KeyValuePair> lookupList, object key)
		{
			DataPair retPair = null;
			if (lookupList == null || key == null)
				return retPair;

			foreach (KeyValuePair kvp in lookupList)
			{
				if (key.Equals(kvp.Key))
				{
					retPair = new DataPair(kvp.Key, kvp.Value);
					return retPair;
				}
			}
			return retPair;		
		}
	}

	/// <summary>
	/// Every member delegates to a private List&lt;T&gt;. The generic members are virtual so a
	/// subclass can intercept them, but the non-generic IList and ICollection members call the
	/// inner list directly, so calls made through IList bypass those overrides.
	/// </summary>
	[Serializable]
	public class CustomList<T>: IList<T>, IList
	{
		public CustomList()
		{
			m_realList = new List<T>();
		}

		public CustomList(int size)
		{
			m_realList = new List<T>(size);
		}

		public CustomList(IEnumerable<T> enumerable)
		{
			m_realList = new List<T>(enumerable);
		}

		public virtual int IndexOf(T item)
		{
			return m_realList.IndexOf(item);
		}

		public virtual void Insert(int index, T item)
		{
			m_realList.Insert(index, item);
		}

		public virtual void RemoveAt(int index)
		{
			m_realList.RemoveAt(index);
		}

		public virtual T this[int index]	
		{
			get { return m_realList[index]; }
			set { m_realList[index] = value; }
		}

		public virtual void Add(T item)
		{
			m_realList.Add(item);
		}

		public virtual void Clear()
		{
			m_realList.Clear();
		}

		public virtual bool Contains(T item)
		{
			return m_realList.Contains(item);
		}

		public virtual void CopyTo(T[] array, int arrayIndex)
		{
			m_realList.CopyTo(array, arrayIndex);
		}

		public virtual int Count
		{
			get	{ return m_realList.Count; }
		}

		public virtual bool IsReadOnly
		{
			get { return ((ICollection<T>)m_realList).IsReadOnly; }
		}

		public virtual bool Remove(T item)
		{
			return m_realList.Remove(item);
		}

		public virtual IEnumerator<T> GetEnumerator()
		{
			return m_realList.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return m_realList.GetEnumerator();
		}
		#region IList Members

		public int Add(object value)
		{
			return ((IList)m_realList).Add(value);
		}

		public bool Contains(object value)
		{
			return ((IList)m_realList).Contains(value);
		}

		public int IndexOf(object value)
		{
			return ((IList)m_realList).IndexOf (value);
		}

		public void Insert(int index, object value)
		{
			((IList)m_realList).Insert(index, value);
		}

		public bool IsFixedSize
		{
			get
			{
				return ((IList)m_realList).IsFixedSize;
			}
		}
		public void Remove(object value)
		{
			((IList)m_realList).Remove(value);
		}

		object IList.this[int index]
		{
			get
			{
				return (object)m_realList[index];
			}
			set
			{
				((IList)m_realList)[index] = value;
			}
		}

		#endregion

		#region ICollection Members

		public void CopyTo(Array array, int index)
		{
			((System.Collections.ICollection)m_realList).CopyTo(array, index);
		}

		public bool IsSynchronized
		{
			get
			{
				return ((System.Collections.ICollection)m_realList).IsSynchronized;
			}
		}

		public object SyncRoot
		{
			get
			{
				return ((System.Collections.ICollection)m_realList).SyncRoot;
			}
		}
		#endregion
		#region private members

		List<T> m_realList;

		#endregion
	}

	/// <summary>
	/// A List&lt;T&gt; plus a flag that callers set once the contents are filled. Nothing here sets
	/// it, and Clear does not reset it.
	/// </summary>
	public class DataList<T>: List<T>
	{
		#region IsLoaded flag

		private bool m_isLoaded;

		public bool IsLoaded
		{
			get { return m_isLoaded;}
			set { m_isLoaded = value;}
		}

		#endregion

		// a public parameterless ctor
		public DataList()
		{}
	}
	[Serializable]
	public class DataPair
	{
		#region Members

		private object m_item1, m_item2;

		#endregion

		#region CTORs
		public DataPair(object item1, object item2)
		{
			m_item1 = item1;
			m_item2 = item2;
		}

		public DataPair()
		{}
		#endregion

		#region Item1
		public  object Item1
		{
			get {return m_item1;}
			set {m_item1 = value;}
		}
		#endregion
		#region Item2
		public  object Item2
		{
			get {return m_item2;}
			set {m_item2 = value;}
		}
		#endregion
	}
	/// <summary>
	/// The top of the stack is the last list element. Enumeration runs in list order, from the
	/// bottom up, which is the reverse of Stack&lt;T&gt;.
	/// </summary>
	public class ListStack<T>: IEnumerable<T>
	{
		#region Members

		IList<T> m_data = new List<T>();

		#endregion
		#region Public Functions

		public void Push(T item)
		{
			m_data.Add(item);
		}

		/// <summary>
		/// An empty stack returns default(T) instead of throwing, so a pushed default value looks
		/// the same as emptiness; check Count when that matters.
		/// </summary>
		public T Pop()
		{
			if (m_data.Count == 0)
				return default(T);

			T ret = m_data[m_data.Count-1];
			m_data.RemoveAt(m_data.Count-1);
			return ret;
		}

		public int Count
		{
			get { return m_data.Count; }
		}

		/// <summary>
		/// Counts from the top. With three items, posFromTop 0 reads index 2 and posFromTop 2 reads
		/// index 0, while 3 or -1 fall outside the list and return default(T).
		/// </summary>
		public T GetItemAt(int posFromTop)
		{
			int pos = m_data.Count - 1 - posFromTop;
			if (pos < 0 || pos >= m_data.Count)
				return default(T);
			return m_data[pos];
		}
		#endregion
		#region IEnumerable Implementation

		public IEnumerator<T> GetEnumerator()
		{
			return m_data.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.IEnumerable)m_data).GetEnumerator();

		}

		#endregion

	}
}
