/*
 * Represents a point-cloud combining step as an object that says which operator it is. The base
 * class keeps the kind in a protected field, and each subclass sets that field in its constructor.
 * The addition variant adds nothing else. The subtraction variant also holds a progress callback,
 * a user-data pointer it stores and hands back unchanged, and a flag for recomputing the bounding
 * box.
 */
using System;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    public class SdeCloudOperator
    {
        public enum SdeCloudOperatorEnum
        {
            /// <summary>
            /// The explicit values fix the numbers that Operator reports, with Subtraction as 0 and
            /// Addition as 1.
            /// </summary>
            Subtraction = 0,
            Addition = 1
        }

        /// <summary>
        /// The base constructor leaves this at its default, Subtraction (0), so each subclass must
        /// assign it.
        /// </summary>
        protected SdeCloudOperatorEnum mOperator;
        public SdeCloudOperatorEnum Operator
        {
            get { return mOperator; }
        }

        public SdeCloudOperator() { }
    }

    public class SdeCloudAdditionOperator : SdeCloudOperator
    {
        public SdeCloudAdditionOperator()
        {
            mOperator = SdeCloudOperatorEnum.Addition;
        }
    }

    public class SdeCloudSubtractionOperator : SdeCloudOperator
    {
        private readonly ProgressionDelegate mProgressionCallback;
        private readonly IntPtr               mUserData;
        private bool                          mRecomputeBoundingBox;

        /// <summary>
        /// Both parameters are optional. With neither given, the callback is null and the user data
        /// is a zero pointer. RecomputeBoundingBox starts false and is the only member here with a
        /// public setter.
        /// </summary>
        public SdeCloudSubtractionOperator(ProgressionDelegate aProgressionCallback = null, IntPtr aUserData = new IntPtr())
        {
            mOperator = SdeCloudOperatorEnum.Subtraction;
            mProgressionCallback = aProgressionCallback;
            mUserData = aUserData;
            mRecomputeBoundingBox = false;
        }

        public bool RecomputeBoundingBox
        {
            get { return mRecomputeBoundingBox; }
            set { mRecomputeBoundingBox = value; }
        }

        public IntPtr           UserData
        {
            get { return mUserData; }
        }

        public ProgressionDelegate ProgressCB
        {
            get { return mProgressionCallback; }
        }
    }
  }
