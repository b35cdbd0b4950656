using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// Defines an item in the database
    /// </summary>
    public class DbObject : SdeObject
    {
        /// <summary>
        /// Every native call in this class binds to this 64-bit library name.
        /// </summary>
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_id_IsValid(SdeOpaquePtr id);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]                                 
        private static extern Int64 sde_id_ToString(SdeOpaquePtr id, out SdeStringId stringId);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]                                 
        private static extern Int64 sde_id_FromString(SdeOpaquePtr dbid, [MarshalAs(UnmanagedType.LPStr)] string stringId, out SdeOpaquePtr id);

        /// <summary>
        /// Constructor.
        /// </summary>
        public DbObject()
        {}

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="id"> The DbObject to copy.</param>
        public DbObject(DbObject id) : base(id.opaque)
        {}

        /// <summary>
        /// Constructor. Note: it does not test whether the object exists, check <see cref="DbObject.IsValid"/> for that.
        /// </summary>
        /// <param name="obj"> The SdeObject used to build the DbObject.</param>
        public DbObject(SdeObject obj) : base(obj.opaque)
        {}

        /// <summary>
        /// Constructor. Note: it does not test whether the object exists, check <see cref="DbObject.IsValid"/> for that.
        /// </summary>
        /// <param name="ptr"> The Sdeptr used to build the DbObject.</param>
        public DbObject(SdeOpaquePtr ptr) : base(ptr)
        {}

        /// <summary>
        /// Constructor.
        /// Test whether it represents a valid <see cref="Database"/> item.
        /// </summary>
        /// <param name="db"> The Database the DbObject belongs to.</param>
        /// <param name="id"> The ID used to build the DbObject.</param>
        internal DbObject(Database db, Guid id)
        {
            if(db == null)
            {
                throw new ArgumentNullException("db");
            }

            // Guid.ToString() yields the 36-character hyphenated form. A failed lookup throws
            // instead of leaving the object with an unresolved handle.
            SdeResult ret = (SdeResult)sde_id_FromString(db.opaque, id.ToString(), out opaque);
            if(ret != SdeResult.SDE_OK)
            {
                throw SdeException.Get(ret);
            }
        }
        /// <summary> Gets the Id item.  </summary>
        /// <value> The identifier. </value>
        public Guid Id
        {
            get
            {
                SdeResult nResult = SdeResult.SDE_OK;
                SdeStringId stringId;
                // On any failure this throws SdeException, and no Guid is returned.
                nResult = (SdeResult)sde_id_ToString(this.opaque, out stringId);                    
                if (nResult == SdeResult.SDE_OK)
                {
                    string strStringId = ToString(stringId);
                    return new Guid(strStringId);
                }
                else
                    throw SdeException.Get(nResult);
            }
        }

        /// <summary> Gets a value indicating whether represents a valid Database object.  </summary>
        /// <value> true if this object is valid, false if not. </value>
        public bool IsValid
        {
            get
            {
                // Only a native return of exactly 1 counts as valid. Any other value, including
                // error codes, gives false.
                return (sde_id_IsValid(this.opaque) == 1);
            }
        }

        private static string ToString(SdeStringId aSdeStr)
        {
            // Reads exactly the first 36 characters, the length the hyphenated Guid form needs,
            // and ignores anything after them.
            return new string(aSdeStr.str, 0, 36); // 32 hex digits + 4 "-" characters
        }
    }
}
