using System;
using DalroRel.GUI.Process.Interfaces ;

namespace DalroRel.GUI.Process
{
	/// <summary>
	/// ProcessItemInfo - info about an item on a process page (Workitem, page, or action
	/// item)
	/// </summary>
	public class ProcessItemInfo : IItemInfoProvider
	{
    #region Constructors

    /// <summary>
    /// Shorthand with no hint and no screen id; both stay null.
    /// </summary>
    public ProcessItemInfo(string id, string text, int defaultImage)
        :this(id, text, null, defaultImage,null)
    {
    }

    public ProcessItemInfo(string id, string text, string hint, int defaultImage)
      : this(id, text, hint,defaultImage,null)
    {
  }

    /// <summary>
    /// Main constructor; the other constructors call this one, passing null for any value they
    /// leave out.
    /// </summary>
    public ProcessItemInfo(string id, string text, string hint, int defaultImage, string screenId)
    {
        this.m_id = id;
        this.m_text = text;
        this.m_hint = hint;
        this.m_defaultImage = defaultImage;
        this.m_screenId = screenId;
    }

    #endregion Constructors
		#region Instance Variables
    private string m_id ;
    private string m_text ;
    private string m_hint ;
    private int m_defaultImage ;
    private string m_screenId ;
    private string m_previousId ;
    private string m_nextId ;
		#endregion Instance Variables
		#region Properties

    /// <summary>
    /// The ID of the workitem that has this WorkItemSelection attribute
    /// </summary>
    public string Id

    {
      get
      {
        return m_id ;
      }
      set
      {
        m_id = value ;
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

    /// <summary>
    /// Help text - text to display when mouse hovers over the worktiem detail
    /// </summary>
    public string Hint
    {
      get
      {
        return m_hint ;
      }
      set
      {
        m_hint = value ;
      }
    }

    /// <summary>
    /// Index within the image list of the image that will be
    /// assigned to this workitem detail
    /// </summary>
    public int DefaultImage
    {
      get
      {
        return m_defaultImage ;
      }
      set
      {
        m_defaultImage = value ;
      }
    }

    public string ScreenId
    {
      get
      {
        return m_screenId ;
      }
      set
      {
        m_screenId = value ;
      }
    }

    public string PreviousItemId
    {
      get
      {
        return m_previousId ;
      }
      set
      {
        m_previousId = value ;
      }
    }

    public string NextItemId
    {
      get
      {
        return this.m_nextId ;
      }
      set
      {
        m_nextId = value ;
      }
    }
    #endregion Properties
    #region Standard methods

    /// <summary>
    /// Override the standard Equals method to make this object behave properly
    /// when used as a key in a Hashtable
    /// </summary>
    /// <param name="rhsObj"></param>
    /// <returns></returns>
    public override bool Equals(object rhsObj)
    {
      // Identity is the Id alone; Text, Hint, image and screen are ignored, so two items with the
      // same Id are equal.
      ProcessItemInfo item = rhsObj as ProcessItemInfo ;
      if(null == item)
      {
        return false ;
      }

      // Two items with null Ids compare as equal.
      return item.m_id == m_id ;
    }

    /// <summary>
    /// Override the standard GetHashCode method to make this object behave properly when us
    /// d as a key in a Hashtable
    /// </summary>
    /// <returns></returns>
    public override int GetHashCode()
    {
      // Matches Equals by hashing only the Id. A null Id throws here, so an item used as a hash
      // key needs an Id. Changing Id while the item is a key makes it unreachable.
      return m_id.GetHashCode() ;
    }

    #endregion Standard methods
	}
}
