namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Element id specifier that takes care about element ids in linked documents in addition to host document elements.
  /// </summary>
  public class LinkElementId
  {
    #region Members

    private ElementId m_LinkInstanceId;
    private ElementId m_LinkedElementId;
    private ElementId m_HostElementId;
    #endregion

    #region Constructors

    /// <summary>
    /// Constructor taking two ids, one id of the linked instance in a host document and 
    /// one id of the linked element in the linked document.
    /// </summary>
    public LinkElementId(ElementId linkInstanceId, ElementId elementId)
    {
      // The host id is set to -1 to mark it as not in use for a linked element.
      m_LinkInstanceId = linkInstanceId;
      m_LinkedElementId = elementId;
      m_HostElementId = new ElementId(-1);
    }

    /// <summary>
    /// Constructor taking one id of an element in a host document.
    /// </summary>
    public LinkElementId(ElementId elementId)
    {
      // The link ids are set to -1 to mark them as not in use for a host element.
      m_LinkInstanceId = new ElementId(-1);
      m_LinkedElementId = new ElementId(-1);
      m_HostElementId = elementId;
    }

    #endregion

    #region Equality Operators

    public override bool Equals(object obj)
    {
      if (null == obj)
      {
        return false;
      }

      LinkElementId id = obj as LinkElementId;

      // if we couldn't cast this null object to a LinkElementId, return
      if ((LinkElementId)null == id)
      {
        return false;
      }

      // Delegates to the == operator, so both ways of checking equality agree.
      return this == id;
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 31 + ((object)m_LinkInstanceId == null ? 0 : m_LinkInstanceId.GetHashCode());
        hash = hash * 31 + ((object)m_LinkedElementId == null ? 0 : m_LinkedElementId.GetHashCode());
        hash = hash * 31 + ((object)m_HostElementId == null ? 0 : m_HostElementId.GetHashCode());
        return hash;
      }
    }

    /// <summary>
    /// Two ids are equal only when all three ids match. This means a host id never equals a linked
    /// id.
    /// </summary>
    public static bool operator ==(LinkElementId first, LinkElementId second)
    {
      if ((object)first == null)
      {
        return (object)second == null;
      }

      if ((object)second == null)
      {
        return false;
      }

      bool retVal = false;
      // The one-pass loop lets each mismatch break out early and leave retVal false.
      do
      {
        if (first.m_LinkInstanceId != second.m_LinkInstanceId)
        {
          break;
        }

        if (first.m_LinkedElementId != second.m_LinkedElementId)
        {
          break;
        }

        if (first.m_HostElementId != second.m_HostElementId)
        {
          break;
        }

        retVal = true;
      }
      while (false);

      return retVal;
    }

    public static bool operator !=(LinkElementId first, LinkElementId second)
    {
      return !(first == second);
    }


    #endregion

    #region Properties

    /// <summary>
    /// Id of the element instance in the host document.
    /// </summary>
    public ElementId LinkInstanceId
    {
      get
      {
        return m_LinkInstanceId;
      }
    }

    /// <summary>
    /// Id of the element in the linked document.
    /// </summary>
    public ElementId LinkedElementId
    {
      get
      {
        return m_LinkedElementId;
      }
    }

    /// <summary>
    /// Element id in the host document.
    /// </summary>
    public ElementId HostElementId
    {
      get
      {
        return m_HostElementId;
      }
    }

    #endregion
  };
}
