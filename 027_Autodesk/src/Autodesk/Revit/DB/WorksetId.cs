using System;
using System.Linq;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Workset id is opaque to the user and denotes an element in a 
  ///	Revit Workset.
  /// </summary>
  public class WorksetId
  {
    #region private variables
    private System.Int32 m_Id;
    #endregion

    #region constructors
    /// <summary>
    /// Constructor taking an integer id.
    /// </summary>
    public WorksetId( System.Int32 id )
    {
      m_Id = id;
    }

    /// <summary>
    /// Constructs WorksetId from an opaque PartitionId (defined in RPC)
    /// 
    /// </summary>
    unsafe internal WorksetId(PartitionId* id)
    {
      // Only the integer value is copied; the PartitionId pointer is not kept.
      m_Id = id->getIntValue();
    }

    /// <summary>
    /// Constructs WorksetId from a WorksetId
    /// 
    /// </summary>
    internal WorksetId(WorksetId id)
    {
      m_Id = id.m_Id;
    }

    #endregion

    #region public methods
    /// <summary>
    /// Provide access to the raw ID in WorksetId, which should be used for comparing different worksets only.
    /// It cannot be used for building a relationship with a workset elsewhere.
    /// </summary>
    public System.Int32 IntegerValue
    {
      // The value is only meaningful for comparison within this API.
      get { return m_Id; }
    }

    public override String ToString()
    {
      return m_Id.ToString();
    }

    public override System.Boolean Equals(System.Object obj)
    {
      if (null == obj)
      {
        return false;
      }

      // An object of another type is never equal, even when it holds the same integer.
      WorksetId worksetId = obj as WorksetId;

      // if we couldn't cast this null object to a WorksetId, return
      if ( null == worksetId)
      {
        return false;
      }

      return m_Id == worksetId.m_Id;
    }

    public override int GetHashCode()
    {
      // The hash is the id itself, so it stays consistent with Equals.
      return m_Id;
    }

    #endregion

    #region public static members
    /// <summary>
    /// Invalid WorksetId object
    /// </summary>
    public static WorksetId InvalidWorksetId
    {
      // A new instance is returned on each call, so compare it with == or Equals, not by
      // reference.
      get { return new WorksetId(-1); }
    }

    /// <summary>
    /// Compares two WorksetIds and returns 1 if this WorksetId is greater than id, -1 if it's less and 0 if they are equal
    /// </summary>
    public System.Int32 Compare( WorksetId id )
    {
      int thisId = m_Id;
      int otherId = id.m_Id;
      if (thisId == otherId)
      {
        return 0;
      }
      System.Int32 result = 1;
      if (thisId <= otherId)
      {
        result = -result;
      }
      return result;
    }
    #endregion


    #region operator_overloading
    /// <summary>
    /// The object casts avoid calling this operator recursively. Two nulls are equal; null and
    /// non-null are not.
    /// </summary>
    public static bool operator == (WorksetId first, WorksetId second)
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

    public static bool operator !=(WorksetId first, WorksetId second)
    {
      return !(first == second);
    }
    /// <summary>
    /// All four ordering operators return false if either side is null, including when both are
    /// null, so &lt;= does not follow from == for nulls.
    /// </summary>
    public static bool operator <(WorksetId WorksetId1, WorksetId WorksetId2)
    {
      if ((WorksetId)null == WorksetId1 || (WorksetId)null == WorksetId2)
      {
        return false;
      }
      else
      {
        return WorksetId1.m_Id < WorksetId2.m_Id;
      }
    }
    public static bool operator >(WorksetId WorksetId1, WorksetId WorksetId2)
    {
      if ((WorksetId)null == WorksetId1 || (WorksetId)null == WorksetId2)
      {
        return false;
      }
      else
      {
        return WorksetId1.m_Id > WorksetId2.m_Id;
      }
    }
    public static bool operator <=(WorksetId WorksetId1, WorksetId WorksetId2)
    {
      if ((WorksetId)null == WorksetId1 || (WorksetId)null == WorksetId2)
      {
        return false;
      }
      else
      {
        return !(WorksetId1.m_Id > WorksetId2.m_Id);
      }
    }
    public static bool operator >=(WorksetId WorksetId1, WorksetId WorksetId2)
    {
      if ((WorksetId)null == WorksetId1 || (WorksetId)null == WorksetId2)
      {
        return false;
      }
      else
      {
        return !(WorksetId1.m_Id < WorksetId2.m_Id);
      }
    }
    #endregion



  }
}
