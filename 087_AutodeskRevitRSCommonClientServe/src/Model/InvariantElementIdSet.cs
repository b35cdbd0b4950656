/*
 * Holds InvariantElementId values as a sorted, duplicate-free set that can travel as a data
 * contract collection or through a binary stream. The binary form is an Int32 count followed by
 * each element's own serialized form in sorted order, and deserialize reads back exactly that
 * layout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
   [CollectionDataContract(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
   public class InvariantElementIdSet : SortedSet<InvariantElementId>, ISerializableData
   {
      public InvariantElementIdSet()
      {
      }
      public InvariantElementIdSet(ICollection<PermissionElementId> ids)
      {
         foreach (var id in ids)
         {
	         // Any element that is not an InvariantElementId makes the constructor throw
	         // ArgumentException, so the caller never receives a partly filled set.
	         if (!(id is InvariantElementId))
	         {
		         throw new ArgumentException("id is not an InvariantElementId");
	         }
	         Add((InvariantElementId) id);
         }
      }
      public InvariantElementIdSet(IEnumerable<InvariantElementId> ids)
      {
         foreach (var id in ids)
         {
            Add(id);
         }
      }

      public override string ToString()
      {
	      var sb = new StringBuilder(string.Format("InvariantElementIdSet (Count={0}) (", Count));
	      foreach (var id in this)
	      {
		      sb.Append(id).Append(", ");
	      }

	      // clean up trailing characters from above loop, e.g. ", "
	      if (Count > 0)
	      {
		      // Drops the final ", " separator: with ids a and b the result is
		      // "InvariantElementIdSet (Count=2) (a, b)", while an empty set gives "(Count=0) ()".
		      sb.Remove(sb.Length - 2, 2);
	      }

	      return sb.Append(")").ToString();
      }

      public void serialize(BinaryWriter writer)
      {
         int length = Count;
         writer.Write(length);

         foreach (var element in this)
         {
            element.serialize(writer);
         }
      }

      public void deserialize(BinaryReader reader)
      {
         // Emptying the set first makes the read replace its contents rather than merge with them.
         Clear();

         try
         {
            int length = reader.ReadInt32();

			for (int i = 0; i < length; i++)
			{
               var newElement = new InvariantElementId();
               newElement.deserialize(reader);
               Add(newElement);
            }
         }
         catch (Exception)
         {
            // If any read fails partway, the set is emptied before rethrowing, so it never keeps a
            // partial list.
            Clear();
            throw;
         }
      }
   }
}
