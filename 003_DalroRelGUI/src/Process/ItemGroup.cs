/*
 * Holds a group of item-info providers under a fixed key, with display text and an item list that
 * can be changed. ContainsId checks whether any member has a given Id.
 */
using System.Collections.Generic ;

using DalroRel.GUI.Process.Interfaces ;

namespace DalroRel.GUI.Process
{
  public class ItemGroup : IItemGroup
  {

    #region Constructor

    public ItemGroup(string key, string text)
    {
      m_key = key;
      m_text = text;
    }

    #endregion Constructor

    #region Instance Variables

    private string m_key;
    private string m_text;
    /// <summary>
    /// Starts as an empty list rather than null, so ContainsId returns false before any items are
    /// added. The setter replaces the whole list.
    /// </summary>
    private IList<IItemInfoProvider> m_items = new List<IItemInfoProvider>();

    #endregion Instance Variables

    #region IItemGroup Members

    public string Key
    {
      get
      {
        return m_key ;
      }
    }

    public string Text
    {
      get
      {
        return m_text ;
      }
      set
      {
        m_text = value ;
      }
    }

    public IList<IItemInfoProvider> Items
    {
      get
      {
        return m_items ;
      }
      set
      {
        m_items = value;
      }
    }

    /// <summary>
    /// Scans the list in order and returns at the first provider whose Id equals the argument by
    /// string value. A null Items list throws when the loop enumerates it.
    /// </summary>
    public bool ContainsId(string id)
    {
      foreach (IItemInfoProvider itemInfo in Items)
      {
        if(itemInfo.Id == id)
        {
          return true ;
        }
      }
      return false ;
    }
    #endregion
  }
}
