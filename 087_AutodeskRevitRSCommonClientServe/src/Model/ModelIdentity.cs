using System;
using System.Runtime.Serialization;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// This class represents the identity of a Revit model.
    /// It is assured to remain constant across all construction of the model.
    /// It may also referred to as the cluster guid.
    /// </summary>
    [DataContract(
    Name = "ModelIdentity",
    Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelIdentity : IComparable<ModelIdentity>
    {

        #region Class data

        [DataMember(Name = "IdentityGUID")]
        private GUIDValue mIdentityGUID;

        #endregion


        #region Constructors

        /// <summary>
        /// Default constructor, which initializes the model identity to an invalid value.
        /// </summary>
        public ModelIdentity()
        {
            // Initialize with invalid guid value
            mIdentityGUID = GUIDValue.Invalid;
        }

        /// <summary>
        /// Constructor which initializes the model identity to a known identity value.
        /// </summary>
        public ModelIdentity(GUIDValue identityGUID)
        {
            mIdentityGUID = identityGUID;
        }

        /// <summary>
        /// Copy constructor for ModelIdentity.
        /// </summary>
        public ModelIdentity(ModelIdentity otherIdentity)
        {
            // Copies the GUID field from the other instance; a null otherIdentity throws here.
            mIdentityGUID = otherIdentity.mIdentityGUID;
        }

        #endregion

        #region Class methods
       
        public bool isValid()
        {
            return mIdentityGUID.isValid();
        }

        /// <summary>
        /// The GUID value of model identity.
        /// </summary>
        public GUIDValue IdentityGUID { get { return mIdentityGUID; } }

        #endregion


        #region Static methods

        /// <summary>
        /// For models we don't upgrade to 2013, we use this id for migration.  This means
        /// that all these models will share identity - which means no checkout and 
        /// permission merging on data exchange.
        /// </summary>
        public static ModelIdentity IdentityForModelsPre2013
        {
            get
            {
                //
                // Use fixed value guid.
                //
                Guid guid = new Guid("FACE1111-2012-2012-2012-201220122012");
                // Every call returns a new instance, yet they all compare equal, so models
                // migrated this way share one identity.
                return new ModelIdentity(new GUIDValue(guid));
            }
        }
       
        /// <summary>
        /// A brand new, unique ModelIdentity to use in a brand new Revit Repository.
        /// </summary>
        public static ModelIdentity NewModelIdentity
        {
            get
            {
                // A fresh random GUID, so each call yields an identity distinct from all others.
                Guid guid = Guid.NewGuid();
                return new ModelIdentity(new GUIDValue(guid));
            }
        }
        #endregion

        #region Operator methods

        /// <summary>
        /// The invalid instance of this class.
        /// </summary>
        public static ModelIdentity InvalidModelIdentity { get { return sInvalidModelIdentity; } }

        #endregion

        #region IComparable<ModelIdentity> Members

        public int CompareTo(ModelIdentity otherModelIdentity)
        {
            if (ReferenceEquals(otherModelIdentity, null))
            {
                return 1;
            }
            // A null other sorts before this instance; otherwise the GUID ordering decides.
            return mIdentityGUID.CompareTo(otherModelIdentity.mIdentityGUID);
        }

        #endregion

        #region Operator methods

        public static bool operator ==(ModelIdentity modelIdentity1, ModelIdentity modelIdentity2)
        {
            // Handles two nulls and the same instance; a single null then makes the result false.
            if (ReferenceEquals(modelIdentity1, modelIdentity2))
            {
                return true;
            }
            if (ReferenceEquals(modelIdentity1, null) || ReferenceEquals(modelIdentity2, null))
            {
                return false;
            }

            // Compares GUID values rather than references, so two separate instances of the same
            // model are equal.
            return modelIdentity1.mIdentityGUID.Equals(modelIdentity2.mIdentityGUID);
        }

        public static bool operator !=(ModelIdentity modelIdentity1, ModelIdentity modelIdentity2)
        {
            return !(modelIdentity1 == modelIdentity2);
        }

        public override bool Equals(Object obj)
        {
            ModelIdentity other = obj as ModelIdentity;
            return (ReferenceEquals(other, null) 
                ? false : mIdentityGUID.Equals(other.mIdentityGUID));
        }

        public override int GetHashCode()
        {
            // Hashes only the GUID, consistent with Equals and ==.
            return mIdentityGUID.GetHashCode();
        }

        public override String ToString()
        {
            return String.Format("ModelIdentity({0})", mIdentityGUID.ToString());
        }


        #endregion

        #region Private data

        // Static member to hold the single ModelIdentity.Invalid instance
        private static ModelIdentity sInvalidModelIdentity = new ModelIdentity(GUIDValue.Invalid);

        #endregion
    }
}
