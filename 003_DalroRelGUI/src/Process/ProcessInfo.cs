namespace DalroRel.GUI.Process
{
  /// <summary>
  /// Describes a process: its id, the class to create on entry, and the work item to select first.
  /// </summary>
  public class ProcessInfo
  {
    private string m_processId;
    private string m_classInfo ;
    private string m_defaultDetailItem ;
    private string m_enterClass ;

    /// <summary>
    /// Identifier of the process
    /// </summary>
    public string Id
    {
      get
      {
        return m_processId ;
      }
      set
      {
        m_processId = value ;
      }
    }
    /// <summary>
    /// Name and assembly of the process class - this would be of the form  myClass, myAssembly
    /// This value specifies the class to instantiate when the process is entered
    /// </summary>
    public string EnterClass
    {
      get
      {
        return m_enterClass ;
      }
      set
      {
        m_enterClass = value ;
      }
    }

    /// <summary>
    /// Name and assembly of the process class
    /// </summary>
    public string ClassInfo
    {
      get
      {
        return m_classInfo ;
      }
      set
      {
        m_classInfo = value ;
      }
    }

    /// <summary>
    /// ItemId of the work item that gets selected & 
    /// activated when the process is entered
    /// </summary>
    public string DefaultDetailItem
    {
      get
      {
        return m_defaultDetailItem ;
      }
      set
      {
        m_defaultDetailItem = value ;
      }
    }
  }
}
