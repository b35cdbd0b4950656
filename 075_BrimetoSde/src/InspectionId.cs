/*
 * Identifies a stored inspection, built either from a database and Guid or by wrapping an existing
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
	public class InspectionId : DbObject, IMergeablePointSet
	{
		internal InspectionId(Database db, Guid id): base(new DbObject(db, id))
		{
		}

		internal InspectionId(SdeObject obj)
			: base(obj)
		{
		}
	}

}
