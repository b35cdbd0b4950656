using System;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// ScheduleFieldId is a structure that wraps the internal schedule field id that uniquely identifies a field in a schedule.
  /// </summary>
  public class ScheduleFieldId
  {
    #region private variables
    private int m_Id;
    #endregion

    #region constructors
    /// <summary>
    /// Constructor taking an integer id.
    /// </summary>
    public ScheduleFieldId(int id)
    {
      // Any int is accepted; -1 is used as the invalid marker.
      m_Id = id;
    }

    /// <summary>
    /// Internal Constructor taking a ScheduleFieldId id.
    /// </summary>
    internal ScheduleFieldId(ScheduleFieldId id)
    {
      m_Id = id.m_Id;
    }

    #endregion

    #region public methods
    /// <summary>
    /// Direct access to the internal index, which should be used for comparing different schedule fields only.
    /// It cannot be used for building a relationship with a schedule field elsewhere.
    /// </summary>
    public int IntegerValue
    {
      get { return m_Id; }
    }

    public override bool Equals(object obj)
    {
      if (null == obj)
      {
        return false;
      }

      // A non-ScheduleFieldId argument is never equal, even if its integer matches.
      ScheduleFieldId id = obj as ScheduleFieldId;

      // if we couldn't cast this null object to a ScheduleFieldId, return
      if ((ScheduleFieldId)null == id)
      {
        return false;
      }

      return m_Id == id.m_Id;
    }

    public override int GetHashCode()
    {
      // The hash is the id itself, so it stays consistent with Equals.
      return m_Id;
    }

    /// <summary>
    /// Returns string representation of this object.
    /// </summary>
    /// <returns>
    /// String representation of this object.
    /// </returns>
    public override string ToString()
    {
      return String.Format("{0}", m_Id);
    }
    #endregion

    /// <summary>
    /// The object casts avoid calling this operator recursively. Two nulls are equal; null and
    /// non-null are not.
    /// </summary>
    public static bool operator ==(ScheduleFieldId first, ScheduleFieldId second)
    {
      if ((object)first == null)
      {
        return (object)second == null;
      }

      if ((object)second == null)
      {
        return false;
      }

      return first.m_Id == second.m_Id;
    }

    public static bool operator !=(ScheduleFieldId first, ScheduleFieldId second)
    {
      return !(first == second);
    }

    /// <summary>
    /// A new instance is returned on each call, so compare it with == or Equals, not by reference.
    /// </summary>
    public static ScheduleFieldId InvalidScheduleFieldId
    {
      get { return new ScheduleFieldId(-1); }
    }
  }
}
