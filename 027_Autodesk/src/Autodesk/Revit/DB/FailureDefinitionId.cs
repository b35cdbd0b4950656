namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The unique identifier of a FailureDefinition.  
    /// </summary>
    /// <remarks>
    ///  Failure definition ids constructed out of fixed GUID strings will always be the same.
    /// For static FailureDefinitionIds that you later want to use, you can generate a 
    /// GUID string using the utility guidgen.exe.  Open the file and select view structure.  
    /// Copy & paste the guidGenerated contents into a string.
    /// </remarks>
    public class FailureDefinitionId : GuidEnum
    {
        internal FailureDefinitionId(string guidString) : base(guidString)
        {

        }

        /// <summary>
        /// Constructs a failure definition id from a GUID.
        /// </summary>
        public FailureDefinitionId(System.Guid guid) : base(guid)
        {

        }

        /// <summary>
        /// Overloaded operator ==
        /// </summary>
        /// <returns>
        /// True if the failure definition ids are the same.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        static public bool operator ==(FailureDefinitionId first, FailureDefinitionId second)
        {
            // Cast to object so the null check uses reference comparison and does not recurse into
            // this operator. Two nulls are equal; null and non-null are not.
            if (null == (object)first)
            {
                return (null == (object)second);
            }
            else if (null == (object)second)
            {
                return false;
            }

            // Ids are equal when their GUIDs match, even if they are different instances.
            return first.Guid.Equals(second.Guid);
        }

        /// <summary>
        /// Overloaded operator !=
        /// </summary>
        /// <returns>
        /// True if the failure definition ids are not the same.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        static public bool operator !=(FailureDefinitionId first, FailureDefinitionId second)
        {
            // Mirrors operator ==, so a != b is always the negation of a == b, including for
            // nulls.
            if (null == (object)first)
            {
                return (null != (object)second);
            }
            else if (null == (object)second)
            {
                return true;
            }

            return !first.Guid.Equals(second.Guid);
        }
    }
}
