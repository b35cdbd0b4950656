#pragma warning disable 1591

namespace Autodesk
{
    namespace Revit
    {
        namespace Exceptions
        {
            /// <summary>
            /// An exception indicating an invalid license was supplied to the ValteVio.
            /// </summary>
            [System.SerializableAttribute]
            public class InvalidLicenseException : InvalidOperationException
            {

                /// <summary>
                /// Initializes a new instance of the InvalidLicenseException object.
                /// </summary>
				/// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data about the exception being thrown.</param>
				/// <param name="context">The System.Runtime.Serialization.StreamingContext that contains contextual information about the source or destination.</param>
                protected InvalidLicenseException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                    : base(info, context)
                {
                }

                /// <summary>
                /// This wraps a managed error that is identified by the calling function and a
                /// message.
                /// </summary>
                internal InvalidLicenseException(FunctionId functionId, string message)
                    : base(functionId, message)
                {
                }
            
                /// <summary>
                /// See the documentation for the C++ exception APIObject.
                /// </summary>
                internal unsafe InvalidLicenseException(global::InvalidLicenseException* exception)
                    : base((global::InvalidOperationException*)exception)
                {
                }

                /// <summary>
                /// See the documentation for System.Exception GetObjectData.
                /// </summary>
				/// <param name="info">The System.Runtime.Serialization.SerializationInfo object.</param>
				/// <param name="context">The System.Runtime.Serialization.StreamingContext object.</param>
                public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                {
                    // The override adds no state and only passes serialization through to the base
                    // class.
                    base.GetObjectData(info, context);
                }

            }

            /// <summary>
            /// An exception indicating a model, which has been requested, has already been locked by another user.
            /// </summary>
            [System.SerializableAttribute]
            public class RevitServerModelContentionException : RevitServerException
            {

                /// <summary>
                /// This constructor is needed so the exception can be deserialized across
                /// boundaries, for example between application domains.
                /// </summary>
                protected RevitServerModelContentionException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                    : base(info, context)
                {
                }

                internal RevitServerModelContentionException(FunctionId functionId, string message)
                    : base(functionId, message)
                {
                }

                /// <summary>
                /// See the documentation for the C++ exception APIObject.
                /// </summary>
                internal unsafe RevitServerModelContentionException(RevitServerModelContentionNativeException* exception)
                    : base((RevitServerNativeException*)exception)
                {
                }

                /// <summary>
                /// See the documentation for System.Exception GetObjectData.
                /// </summary>
                public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                {
                    // It adds no fields of its own, so only the base data is serialized.
                    base.GetObjectData(info, context);
                }

            }
        }
    }
}


namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Plumbing
            {
                /// <summary>
                /// Use Material instead. This type remains only to wrap native pipe-material
                /// elements.
                /// </summary>
                [System.Obsolete("This class is obsolete in Revit 2013.  Please use Autodesk::Revit::DB::Material instead.")]
                public class PipeMaterialType : ElementType
                {
					#region Internal Constructors

					/// <summary>
					/// See the documentation for the C++ PipeMaterialTypeAPIObject. 
					/// </summary>
					internal unsafe PipeMaterialType(RbsPipeMaterialType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
						: base(@object, owned)
					{
					}

					/// <summary>
					/// See the documentation for the C++ PipeMaterialTypeAPIObject. 
					/// </summary>
					internal unsafe PipeMaterialType(RbsPipeMaterialType* @object)
						: base(@object)
					{
					}

					/// <summary>
					/// See the documentation for the C++ PipeMaterialTypeAPIObject. 
					/// </summary>
					internal unsafe PipeMaterialType(global::ControlledDocAccess* doc, global::ElementId* id)
						: base(doc, id)
					{ 
					}

					#endregion
                }
            }
        }
    }
}


namespace Autodesk
{
    namespace Revit
    {
        namespace Creation
        {
            using System.Runtime.InteropServices;
            using Autodesk.Revit.DB;
    using View = global::Autodesk.Revit.DB.View;
    using CurveArray = global::Autodesk.Revit.DB.CurveArray;

            /// <summary>
            /// A class used for creating a room.
            /// </summary>
            [System.Obsolete("This class is obsolete in Revit 2013.")]
            public class RoomCreationData
            {
                #region Class Implementation

                /// <summary>
                /// The level and point are set only through the constructor, so a room's placement
                /// is fixed once the object is built.
                /// </summary>
                internal Autodesk.Revit.DB.Level m_level;

                internal Autodesk.Revit.DB.UV m_point;

                /// <summary>
                /// The tag point starts as null until TagPoint is set.
                /// </summary>
                private Autodesk.Revit.DB.UV m_tagPoint;

                /// <summary>
                /// The constructor.
                /// </summary>
                /// <param name="level">The new room will be created at the level this parameter represents.</param>
                /// <param name="point">The Room object will be created which this parameter represents. </param>
                public RoomCreationData(Autodesk.Revit.DB.Level level, Autodesk.Revit.DB.UV point)
                {
                    m_level = level;
                    m_point = point;
                }

                /// <summary>
                /// The default position of tag.
                /// </summary>
                public Autodesk.Revit.DB.UV TagPoint
                {
                    get
                    {
                        return m_tagPoint;
                    }
                    set
                    {
                        m_tagPoint = value;
                    }
                }
                #endregion

            }

            /// <summary>
            /// A class holding the parameters necessary to create a new rectangular wall.
            /// </summary>
            public class RectangularWallCreationData
            {

                #region Class Implementation

                internal Autodesk.Revit.DB.Curve m_curve;

                internal Autodesk.Revit.DB.Level m_level;

                internal bool m_structural;

                internal global::Autodesk.Revit.DB.WallType m_wallType;

                internal double m_height;

                internal double m_offset;

                internal bool m_flip;

                /// <summary>
                /// This records which constructor built the object: 1 for curve, level and
                /// structural only, 2 for the full set. It tells the consumer which fields are
                /// meaningful.
                /// </summary>
                internal int m_ctorIndex;

                /// <summary>
                /// The constructor intended when a wall type or wall height parameter is not known at the time of creation.
                /// </summary>
                /// <param name="curve">Represents the reference line about which a wall will be created</param>
                /// <param name="level">The new wall will be created at the level this parameter represents.</param>
                /// <param name="structural">Whether the wall shall be structural.</param>
                public RectangularWallCreationData(Autodesk.Revit.DB.Curve curve, Autodesk.Revit.DB.Level level, [MarshalAs(UnmanagedType.U1)] bool structural)
                {
                    m_curve = curve;
                    m_level = level;
                    m_structural = structural;
                    // Offset and flip are set explicitly to their defaults so they match what the
                    // full constructor would get for "no offset, no flip".
                    m_offset = 0;
                    m_flip = false;
                    // With index 1, m_wallType stays null and m_height stays 0. Those fields must
                    // not be read as supplied values.
                    m_ctorIndex = 1;
                }

                /// <summary>
                /// The constructor intended when the height and wall type is known at the time of creation.
                /// </summary>
				/// <param name="curve">Represents the reference line about which a wall will be created</param>
                /// <param name="wallType">Provides characteristics and identity of the created wall.</param>
                /// <param name="level">The new wall will be created at the level this parameter represents.</param>
                /// <param name="height">The height of the new wall.</param>
                /// <param name="offset">Offset of the top for the new wall from the level.</param>
                /// <param name="flip">Flips the wall side from "interior" to "exterior" or vice versa.</param>
                /// <param name="structural">Whether the wall shall be structural.</param>

                public RectangularWallCreationData(Autodesk.Revit.DB.Curve curve, global::Autodesk.Revit.DB.WallType wallType, Autodesk.Revit.DB.Level level, double height,
                                        double offset, [MarshalAs(UnmanagedType.U1)] bool flip, [MarshalAs(UnmanagedType.U1)] bool structural)
                {
                    m_curve = curve;
                    m_level = level;
                    m_structural = structural;
                    m_wallType = wallType;
                    m_height = height;
                    m_offset = offset;
                    m_flip = flip;
                    // With index 2, every field has been supplied by the caller, including height,
                    // offset and flip.
                    m_ctorIndex = 2;
                }

                #endregion
            }

            /// <summary>
            /// A class used to create a profiled wall, given its parameters.
            /// </summary>
            public class ProfiledWallCreationData
            {
                #region Class Implementation

                internal CurveArray m_profile;

                internal Autodesk.Revit.DB.WallType m_wallType;

                internal Autodesk.Revit.DB.Level m_level;

                internal bool m_structural;

                internal global::Autodesk.Revit.DB.XYZ m_normal;

                /// <summary>
                /// This records the constructor used: 3 when a normal is given, 2 for profile plus
                /// type and level, 1 for profile and structural only.
                /// </summary>
                internal int m_ctorIndex;

                /// <summary>
                /// Constructor which also takes a normal, which is required to disambiguate a sketch which could be on different sides of a wall.
                /// </summary>
				/// <param name="profile">The vertical profile of the wall.</param>
                /// <param name="wallType">The Wall Type object, which this parameter represents, will determine the characteristics and the identity of the wall. </param>
                /// <param name="level">The new wall will be created at the level this parameter represents.</param>
                /// <param name="structural">Whether the wall shall be structural.</param>
                /// <param name="normal">Normal surface vector.</param>
                public ProfiledWallCreationData(Autodesk.Revit.DB.CurveArray profile, Autodesk.Revit.DB.WallType wallType, Autodesk.Revit.DB.Level level, [MarshalAs(UnmanagedType.U1)] bool structural, Autodesk.Revit.DB.XYZ normal)
                {
                    m_profile = profile;
                    m_wallType = wallType;
                    m_level = level;
                    m_structural = structural;
                    m_normal = normal;
                    // Only index 3 supplies m_normal, which resolves which side of the wall the
                    // sketch lies on.
                    m_ctorIndex = 3;
                }

                /// <summary>
                /// Standard constructor which takes a wall type and level. 
                /// </summary>
				/// <param name="profile">The vertical profile of the wall.</param>
                /// <param name="wallType">The Wall Type object, which this parameter represents, will determine the characteristics and the identity of the wall. </param>
                /// <param name="level">The new wall will be created at the level this parameter represents.</param>
                /// <param name="structural">Whether the wall shall be structural.</param>
                public ProfiledWallCreationData(Autodesk.Revit.DB.CurveArray profile, Autodesk.Revit.DB.WallType wallType, Autodesk.Revit.DB.Level level, [MarshalAs(UnmanagedType.U1)] bool structural)
                {
                    m_profile = profile;
                    m_wallType = wallType;
                    m_level = level;
                    m_structural = structural;
                    // With index 2, m_normal is left null.
                    m_ctorIndex = 2;
                }

                /// <summary>
                /// Constructor which takes only the profile and the structural flag. 
                /// </summary>
				/// <param name="profile">The vertical profile of the wall.</param>
                /// <param name="structural">Whether the wall shall be structural.</param>
                public ProfiledWallCreationData(Autodesk.Revit.DB.CurveArray profile, [MarshalAs(UnmanagedType.U1)] bool structural)
                {
                    m_profile = profile;
                    m_structural = structural;
                    // With index 1, m_wallType, m_level and m_normal are all left null, so the
                    // consumer has to pick them itself.
                    m_ctorIndex = 1;
                }

                #endregion

            }

            /// <summary>
            /// A class providing creation data for text notes.
            /// </summary>
            public class TextNoteCreationData
            {
                #region Class Implementation

                /// <summary>
                /// This holds the view that will own the created note. It is stored as given,
                /// without a null check.
                /// </summary>
                internal View m_pView;

                internal Autodesk.Revit.DB.XYZ m_origin;

                internal Autodesk.Revit.DB.XYZ m_baseVec;

                internal Autodesk.Revit.DB.XYZ m_upVec;

                internal double m_lineWidth;

                internal Autodesk.Revit.DB.TextAlignFlags m_textAlign;

                internal string m_strText;

                internal Autodesk.Revit.DB.TextNoteLeaderTypes m_leaderType;

                internal Autodesk.Revit.DB.TextNoteLeaderStyles m_leaderStyle;

                internal Autodesk.Revit.DB.XYZ m_leaderEnd;

                internal Autodesk.Revit.DB.XYZ m_leaderElbow;

                /// <summary>
                /// This records the constructor used: 2 when leader data is given, 1 without
                /// leaders.
                /// </summary>
                internal int m_ctorIndex;

                /// <summary>
                /// A constructor that takes leaders.
                /// </summary>
                /// <param name="theView">View, which will own created text note element.</param>
                /// <param name="origin">Anchor point for text note given in model space coordinates.</param>
                /// <param name="baseVec">View dependent orthonormal pair of vectors that dictate direction of note text.</param>
                /// <param name="upVec">View dependent orthonormal pair of vectors that dictate direction of note text.</param>
                /// <param name="lineWidth">Width of characters in text note given in paper space.</param>
                /// <param name="textAlign">Specifies the positioning of the text note in relationship to its origin.</param>
                /// <param name="leaderType">One Point (Free) or Two Point (Attached) leader.</param>
                /// <param name="leaderStyle">Curved or segmented.</param>
                /// <param name="leaderEnd">The end of the leader located at the element.</param>
                /// <param name="leaderElbow">Required only if leader style is segmented and leader type is two point.</param>
                /// <param name="strText">The text string for the text note.</param>
                public TextNoteCreationData(View theView, Autodesk.Revit.DB.XYZ origin, Autodesk.Revit.DB.XYZ baseVec, Autodesk.Revit.DB.XYZ upVec, double lineWidth, Autodesk.Revit.DB.TextAlignFlags textAlign, Autodesk.Revit.DB.TextNoteLeaderTypes leaderType, Autodesk.Revit.DB.TextNoteLeaderStyles leaderStyle, Autodesk.Revit.DB.XYZ leaderEnd, Autodesk.Revit.DB.XYZ leaderElbow, string strText)
                {
                    m_pView = theView;
                    m_origin = origin;
                    m_baseVec = baseVec;
                    m_upVec = upVec;
                    m_lineWidth = lineWidth;
                    m_textAlign = textAlign;
                    m_strText = strText;
                    m_leaderType = leaderType;
                    m_leaderStyle = leaderStyle;
                    m_leaderEnd = leaderEnd;
                    m_leaderElbow = leaderElbow;
                    // m_leaderElbow matters only for a segmented two-point leader. For other
                    // leader kinds it may be given but is not needed.
                    m_ctorIndex = 2;
                }

                /// <summary>
                /// A constructor that does not take leaders.
                /// </summary>
                /// <param name="theView">View, which will own created text note element.</param>
                /// <param name="origin">Anchor point for text note given in model space coordinates.</param>
                /// <param name="baseVec">View dependent orthonormal pair of vectors that dictate direction of note text.</param>
                /// <param name="upVec">View dependent orthonormal pair of vectors that dictate direction of note text.</param>
                /// <param name="lineWidth">Width of characters in text note given in paper space.</param>
                /// <param name="textAlign">Specifies the positioning of the text note in relationship to its origin.</param>
                /// <param name="strText">The text string for the text note.</param>
                public TextNoteCreationData(View theView, Autodesk.Revit.DB.XYZ origin, Autodesk.Revit.DB.XYZ baseVec, Autodesk.Revit.DB.XYZ upVec, double lineWidth, Autodesk.Revit.DB.TextAlignFlags textAlign, string strText)
                {
                    m_pView = theView;
                    m_origin = origin;
                    m_baseVec = baseVec;
                    m_upVec = upVec;
                    m_lineWidth = lineWidth;
                    m_textAlign = textAlign;
                    m_strText = strText;
                    // With index 1, the leader type, style, end and elbow keep their default
                    // values and must not be read as supplied.
                    m_ctorIndex = 1;
                }

                #endregion

            }
        }
    }
}


namespace Autodesk
{
    namespace Revit
    {
        namespace Collections
        {
            using System;
            using System.Runtime.ExceptionServices;
            using System.Runtime.InteropServices;
            using Autodesk.Revit.DB;
    using StringStringMapIterator = global::Autodesk.Revit.DB.StringStringMapIterator;
    using StringStringMap = global::Autodesk.Revit.DB.StringStringMap;

            internal partial class StringStringMapIteratorForward : StringStringMapIterator
            {
                /// <summary>
                /// The forward iterator starts out null. It has no newIterator override here, and
                /// its deleteIterator frees and resets this pointer.
                /// </summary>
                unsafe std.hen.iterator* m_pIterator;

                internal unsafe StringStringMapIteratorForward(StringStringMap pContainer) : base(pContainer)
                {
                    m_pIterator = null;
                }

                private void releaseResources()
                {
                }

                /// <summary>
                /// The attribute lets this method run even when a corrupted-state exception reaches
                /// it during disposal, so the base class still gets its chance to clean up.
                /// </summary>
                [HandleProcessCorruptedStateExceptions()]
                protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool e)
                {
                    if (e)
                    {
                        // The finally block makes sure base.Dispose runs even if releaseResources
                        // throws. Any exception from the release step still propagates once the
                        // base has finished.
                        try
                        {
                            releaseResources();
                        }
                        finally
                        {
                            base.Dispose(e);
                        }
                        // This return stops base.Dispose from running a second time on the
                        // explicit-dispose path. The call below is reached only when e is false.
                        return; //C# more readable than if/else logic tree
                    }
                    base.Dispose(e);
                }

                #region Explicit Access to Private Members

                /// <summary>
                /// A forward iterator frees its native iterator here. The pointer is reset to zero,
                /// so a second call finds no iterator and deletes nothing twice.
                /// </summary>
                private protected override unsafe void deleteIterator()
                {
                    if (hasIterator()) 
                    { 
                        delete(m_pIterator); 
                        m_pIterator=(std.hen.iterator*)0; 
                    } 
                }
                #endregion
            }

            internal partial class StringStringMapIteratorReverse : StringStringMapIterator
            {
                unsafe std.heo* m_pIterator;

                internal unsafe StringStringMapIteratorReverse(StringStringMap pContainer) : base(pContainer)
                {
                    m_pIterator = null;
                }

                private void releaseResources()
                {
                }

                [HandleProcessCorruptedStateExceptions()]
                protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool e)
                {
                    if (e)
                    {
                        try
                        {
                            releaseResources();
                        }
                        finally
                        {
                            base.Dispose(e);
                        }
                        return; //C# more readable than if/else logic tree
                    }
                    base.Dispose(e);
                }

                #region Explicit Access to Private Members

                /// <summary>
                /// Any existing native iterator is deleted first, so a new one never leaks the old
                /// one. After this method m_pIterator is either a fresh iterator or null.
                /// </summary>
                private protected override unsafe void newIterator()
                {
                    if (hasIterator()) { deleteIterator(); }
                    // The flag is set only once the iterator has been created or the null
                    // allocation has been recorded. If m_createIterator throws first, the finally
                    // block frees the raw allocation.
                    bool __setupCodeForException__ = false;
                    std.heo* pTmpResult = (std.heo*)0;
                    // This allocates raw storage of 16 bytes for the native reverse iterator. The
                    // size has to match what m_createIterator writes into it.
                    std.heo* tempIterator = (std.heo*)@new(16);
                    try
                    {
                        {
                            if (tempIterator != null)
                            {
                                m_createIterator(container(), tempIterator);
                                pTmpResult = tempIterator;
                                __setupCodeForException__ = true;
                            }
                            else 
                            {
                                // If the allocation returned null, the result stays null and no
                                // iterator is created. hasIterator should then report none.
                                pTmpResult = (std.heo*)0;
                                __setupCodeForException__ = true;
                            }
                        }
                    }
                    finally
                    {
                        // This frees the allocation only when creation failed with an exception.
                        // On success the memory belongs to m_pIterator.
                        if (! __setupCodeForException__) delete(tempIterator);
                    }
                    // The member is assigned only after creation has succeeded, so a failed call
                    // never leaves it pointing at half-built memory.
                    m_pIterator = pTmpResult;
                }
                private protected override unsafe void deleteIterator()
                {
                    // The hasIterator guard together with the zero reset makes repeated calls to
                    // deleteIterator harmless.
                    if (hasIterator()) 
                    { 
                        delete(m_pIterator); 
                        m_pIterator=(std.heo*)0; 
                    } 
                }
                #endregion
            }
        }
    }
}


namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Events
            {
                using System.Runtime.InteropServices;

                public class SynchronizeWithCentralOptions
                {
                    private unsafe PartitionsSTCOptions* m_pSynchronizeWithCentralOptions;

                    #region Internal Constructors

                    /// <summary>
                    /// This wrapper never takes ownership of the native options. Passing owned=true
                    /// is rejected, so the wrapper never frees them.
                    /// </summary>
                    internal unsafe SynchronizeWithCentralOptions(PartitionsSTCOptions* pSynchronizeWithCentralOptions, [MarshalAs(UnmanagedType.U1)] bool owned)
                    {
                        // The pointer is stored before the null check, but the constructor throws
                        // on null, so no instance with a null pointer is ever handed out.
                        m_pSynchronizeWithCentralOptions = pSynchronizeWithCentralOptions;
                        if (pSynchronizeWithCentralOptions == null)
                        {
                            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\objects\\APISynchronizeWithCentralOptions.cpp", 24, "Autodesk::Revit::DB::Events::SynchronizeWithCentralOptions::SynchronizeWithCentralOptions"), "Input argument is null.");
                        }
                        // The null check runs before the ownership check. A null pointer with
                        // owned=true therefore reports ArgumentNullException.
                        if (owned)
                        {
                            throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\objects\\APISynchronizeWithCentralOptions.cpp", 26, "Autodesk::Revit::DB::Events::SynchronizeWithCentralOptions::SynchronizeWithCentralOptions"), "Illegal use of owned=true for the construction of  API SynchronizeWithCentralOptions object.");
                        }
                    }

                    /// <summary>
                    /// This constructor has the same null rule as the one above it and leaves
                    /// ownership with the caller.
                    /// </summary>
                    internal unsafe SynchronizeWithCentralOptions(PartitionsSTCOptions* pSynchronizeWithCentralOptions)
                    {
                        m_pSynchronizeWithCentralOptions = pSynchronizeWithCentralOptions;
                        if (pSynchronizeWithCentralOptions == null)
                        {
                            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\objects\\APISynchronizeWithCentralOptions.cpp", 18, "Autodesk::Revit::DB::Events::SynchronizeWithCentralOptions::SynchronizeWithCentralOptions"), "Input argument is null.");
                        }
                    }
                    #endregion

                    #region Explicit Access to Private Members

                    /// <summary>
                    /// The returned pointer is the same one passed in at construction, and the
                    /// native object is not owned by this wrapper.
                    /// </summary>
                    internal unsafe PartitionsSTCOptions* getNativeObjectAsPartitionsSTCOptions()
                    {
                        return m_pSynchronizeWithCentralOptions;
                    }
                    #endregion
                }
            }
        }
    }
}


namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            using System.Runtime.InteropServices;

            public class TopographySurface : Element
            {
                #region Internal Constructors

                /// <summary>
                /// The owned flag tells the base Element whether this wrapper frees the native site
                /// surface.
                /// </summary>
                internal unsafe TopographySurface(SiteSurface* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
                    : base(@object, owned)
                {
                }

                internal unsafe TopographySurface(SiteSurface* @object)
                    : base(@object)
                {
                }

                /// <summary>
                /// This builds the wrapper from a document and element id rather than from a native
                /// pointer.
                /// </summary>
                internal unsafe TopographySurface(global::ControlledDocAccess* doc, global::ElementId* id)
                    : base(doc, id)
                { 
                }

                #endregion
            }
        }
    }
}


namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            using System.Runtime.InteropServices;

            public class ProjectUnit : Element
            {
                #region Internal Constructors

                /// <summary>
                /// The owned flag tells the base Element whether this wrapper frees the native
                /// units element.
                /// </summary>
                internal unsafe ProjectUnit(UnitsElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
                    : base(@object, owned)
                {
                }

                internal unsafe ProjectUnit(UnitsElem* @object)
                    : base(@object)
                {
                }

                internal unsafe ProjectUnit(global::ControlledDocAccess* doc, global::ElementId* id)
                    : base(doc, id)
                { 
                }

                #endregion
            }
        }
    }
}


namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            using System;
            using System.Runtime.ExceptionServices;
            using System.Runtime.InteropServices;

            internal partial class CurtainCellSetIteratorForward : CurtainCellSetIterator
            {
                unsafe std.icj.iterator* m_pIterator;

                internal unsafe CurtainCellSetIteratorForward(CurtainCellSet pContainer) : base(pContainer)
                {
                    m_pIterator = null;
                }

                /// <summary>
                /// The try block is empty, but the finally still routes disposal to the base class
                /// on the explicit path.
                /// </summary>
                [HandleProcessCorruptedStateExceptions()]
                protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool e)
                {
                    if (e)
                    {
                        try
                        {
                        }
                        finally
                        {
                            base.Dispose(e);
                        }
                        // This return keeps base.Dispose from being called twice when e is true.
                        return; //C# more readable than if/else logic tree
                    }
                    base.Dispose(e);
                }

                #region Explicit Access to Private Members

                private protected override unsafe void deleteIterator()
                {
                    if (hasIterator()) 
                    { 
                        delete(m_pIterator); 
                        m_pIterator=(std.icj.iterator*)0; 
                    } 
                }
                #endregion
            }

            internal partial class CurtainCellSetIteratorReverse : CurtainCellSetIterator
            {
                unsafe std.ick* m_pIterator;

                internal unsafe CurtainCellSetIteratorReverse(CurtainCellSet pContainer) : base(pContainer)
                {
                    m_pIterator = null;
                }

                [HandleProcessCorruptedStateExceptions()]
                protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool e)
                {
                    if (e)
                    {
                        try
                        {
                        }
                        finally
                        {
                            base.Dispose(e);
                        }
                        return; //C# more readable than if/else logic tree
                    }
                    base.Dispose(e);
                }

                #region Explicit Access to Private Members

                /// <summary>
                /// The steps match the string-map reverse iterator: delete the old iterator,
                /// allocate 16 bytes, create the iterator, and free the memory only if creation
                /// throws.
                /// </summary>
                private protected override unsafe void newIterator()
                {
                    if (hasIterator()) { deleteIterator(); }
                    // This flag becomes true once the outcome is known, whether success or a null
                    // allocation. Until then the finally block treats the allocation as orphaned.
                    bool __setupCodeForException__ = false;
                    std.ick* pTmpResult = (std.ick*)0;
                    std.ick* tempIterator = (std.ick*)@new(16);
                    try
                    {
                        {
                            if (tempIterator != null)
                            {
                                m_createIterator(container(), tempIterator);
                                pTmpResult = tempIterator;
                                __setupCodeForException__ = true;
                            }
                            else 
                            {
                                pTmpResult = (std.ick*)0;
                                __setupCodeForException__ = true;
                            }
                        }
                    }
                    finally
                    {
                        // Memory is freed only on the exception path. On success, ownership passes
                        // to m_pIterator.
                        if (! __setupCodeForException__) delete(tempIterator);
                    }
                    // This is assigned after the try block, so the member never holds a partially
                    // created iterator.
                    m_pIterator = pTmpResult;
                }
                private protected override unsafe void deleteIterator()
                {
                    // The zero reset after delete keeps a later call or a dispose from freeing the
                    // same native iterator again.
                    if (hasIterator()) 
                    { 
                        delete(m_pIterator); 
                        m_pIterator=(std.ick*)0; 
                    } 
                }
                #endregion
            }
        }
    }
}
