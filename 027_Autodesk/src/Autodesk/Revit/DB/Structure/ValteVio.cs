/*
 * Wraps native element objects in managed classes and ties how those native objects are released
 * to .NET disposal. Each constructor casts its native pointer up to the pointer type the base
 * class expects and passes an optional ownership flag along with it. Many classes repeat one
 * disposal chain: Dispose(bool) calls RunDestructor or RunFinalizer, which call the virtual
 * ReleaseUnmanagedResources hook, and a finally block then always calls the base Dispose with the
 * same flag. Type setters pass the new type and a class-specific message to setElementType. Two
 * weak pointer holders and two wall type set iterators own a raw native block, free it, and then
 * null the field that held it.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Native.Layouts;

namespace Autodesk.Revit.DB.Structure
{
    public partial class AnalyticalModel : Element
    {
        /// <summary>
        /// The native AnalyticalModel pointer is cast to the native Element pointer before it
        /// reaches the base constructor, and the owned flag is passed on unchanged, so Element
        /// decides what ownership means.
        /// </summary>
        internal unsafe AnalyticalModel( global::AnalyticalModel* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (global::Element*)( @object ), owned ) {}

        /// <summary>
        /// Without an owned argument, ownership is left to whatever the single-pointer Element
        /// constructor does.
        /// </summary>
        internal unsafe AnalyticalModel( global::AnalyticalModel* @object ): base( (global::Element*)( @object ) ) {}

#region Destructors

        /// <summary>
        /// This is the explicit-dispose path: Dispose(true) reaches it and forwards true to the
        /// release hook.
        /// </summary>
        private  void RunDestructor(
        )
        {
          ReleaseUnmanagedResources( true );
        }

        /// <summary>
        /// This is the finalizer path: Dispose(false) reaches it, so the hook gets false and should
        /// touch no other managed objects.
        /// </summary>
        private  void RunFinalizer(
        )
        {
          ReleaseUnmanagedResources( false );
        }

        /// <summary>
        /// The hook does nothing here. A subclass can override it to free its own native state, and
        /// the base cleanup in Dispose still runs afterwards.
        /// </summary>
        protected virtual  void ReleaseUnmanagedResources(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        ) {}

        /// <summary>
        /// On the .NET Framework, this attribute lets corrupted-state exceptions coming from native
        /// code be handled in this method, so the finally blocks below still get to call the base
        /// disposal.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override  void Dispose(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        )
        {
          // The flag decides only which hook path runs. Both branches end in a base Dispose call
          // with the same flag.
          if( disposing )
          {
            try
            {
              RunDestructor(
              );
            }
            finally
            {
              // Because it sits in the finally block, the base releases its native object even if
              // the subclass hook throws.
              base.Dispose( true );
            }
          }
          else
          {
            try
            {
              RunFinalizer(
              );
            }
            finally
            {
              // The finalizer path also reaches the base, even if RunFinalizer throws.
              base.Dispose( false );
            }
          }
        }
#endregion
    }
}

namespace Autodesk.Revit.DB
{
    public partial class BeamSystem : Element
    {
        /// <summary>
        /// The document access pointer and the element id go straight to the Element base
        /// constructor, with no cast.
        /// </summary>
        internal unsafe BeamSystem( global::ControlledDocAccess* doc, global::ElementId* id ): base( doc, id ) {}

        /// <summary>
        /// The native JoistSystem pointer is cast to the native Element pointer, and the owned flag
        /// passes through to Element.
        /// </summary>
        internal unsafe BeamSystem( JoistSystem* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (global::Element*)( @object ), owned ) {}

        internal unsafe BeamSystem( JoistSystem* @object ): base( (global::Element*)( @object ) ) {}

#region Destructors

        private  void RunDestructor(
        )
        {
          // Dispose(true) reaches the hook through this method.
          ReleaseUnmanagedResources( true );
        }

        private  void RunFinalizer(
        )
        {
          ReleaseUnmanagedResources( false );
        }

        /// <summary>
        /// The hook is empty, so BeamSystem adds no native cleanup of its own. Its Dispose still
        /// runs the base cleanup in a finally block.
        /// </summary>
        protected virtual  void ReleaseUnmanagedResources(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        ) {}
#endregion
        /// <summary>
        /// Sets the type of the element
        /// </summary>
        /// <seealso cref="ElementType"/>        
        public BeamSystemType BeamSystemType
        {
            set
            {
                // The property is write-only, so the type cannot be read back through it.
                // setElementType gets the message to use when the value does not fit this beam
                // system.
                setElementType( value, "Beam system type is not valid for this beam system." );
            }
        }

        /// <summary>
        /// This is the same disposal chain as the other element wrappers: the hook first, then the
        /// base in a finally block.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override  void Dispose(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        )
        {
          if( disposing )
          {
            try
            {
              RunDestructor(
              );
            }
            finally
            {
              base.Dispose( true );
            }
          }
          else
          {
            try
            {
              RunFinalizer(
              );
            }
            finally
            {
              base.Dispose( false );
            }
          }
        }
    }
}

namespace Autodesk.Revit
{
      /// <summary>
      /// Owns one native weak pointer. The finalizer and both Dispose overloads all lead to
      /// deleteWeakPointer, which releases the pointer at most once.
      /// </summary>
      internal class WeakPointerHandle6 : IDisposable
      {
          /// <summary>
          /// A null value means there is nothing left to release. deleteWeakPointer sets this field
          /// to null every time it runs.
          /// </summary>
          private unsafe NativeStruct16* m_weakPtr;

#region Destructors

          /// <summary>
          /// This finalizer runs only when Dispose was never called, because Dispose suppresses
          /// finalization.
          /// </summary>
          ~ WeakPointerHandle6(
          )
          {
            RunDestructor(
            );
          }

          private  void RunDestructor(
          )
          {
            deleteWeakPointer(
            );
          }

          /// <summary>
          /// This calls the same release as RunDestructor. The finalizer shown calls RunDestructor,
          /// not this method.
          /// </summary>
          private  void RunFinalizer(
          )
          {
            deleteWeakPointer(
            );
          }

          /// <summary>
          /// Releases the native weak pointer held by this object.
          /// </summary>

          private unsafe  void deleteWeakPointer(
          )
          {
              // The finally block clears the field even if the native release throws. A second
              // call then finds null and releases nothing.
              try
              {
                  NativeStruct16* pointer;
                  // The field is copied into a local and tested, so the release call gets the
                  // pointer value that was checked.
                  if( ( pointer = this.m_weakPtr ) != null )
                  {
                    // The native pointer is handed to Module1.ReleaseLinkAndFree6 together with
                    // the constant 1.
                    Module1.ReleaseLinkAndFree6( pointer, 1 );
                  }
              }
              finally
              {
                  this.m_weakPtr = null;
              }
          }
#endregion

#region IDisposable Members

          /// <summary>
          /// Implements IDisposable pattern.
          /// </summary>

          [HandleProcessCorruptedStateExceptions]
          protected virtual  void Dispose(
            [MarshalAs( UnmanagedType.U1 )] bool disposing
          )
          {
              // Both values of disposing lead to the same release, because the only resource is
              // the native pointer and no managed objects are touched.
              if( disposing )
                deleteWeakPointer(
                );
              else
              {
                  deleteWeakPointer(
                  );
              }
          }

          /// <summary>
          /// Implements IDisposable pattern.
          /// Dispose the object.
          /// </summary>
          public void Dispose(
          )
          {
              // The release runs here with true. Calling Dispose again is harmless, since the
              // field is already null.
              this.Dispose(
                  true );
              // After explicit disposal the finalizer is no longer needed, so it is taken off the
              // finalization queue.
              GC.SuppressFinalize( this );
          }
#endregion
    }
}

namespace Autodesk.Revit
{
      /// <summary>
      /// This has the same structure as WeakPointerHandle6, but it holds a NativeStruct17 pointer
      /// and releases it through ReleaseLinkAndFree7.
      /// </summary>
      internal class WeakPointerGuard3 : IDisposable
      {
          /// <summary>
          /// A null value means there is nothing to release. The field is cleared after every
          /// release attempt.
          /// </summary>
          private unsafe NativeStruct17* m_weakPtr;

#region Destructors

          /// <summary>
          /// This finalizer runs only if Dispose was not called first.
          /// </summary>
          ~ WeakPointerGuard3(
          )
          {
            RunDestructor(
            );
          }

          private  void RunDestructor(
          )
          {
            deleteWeakPointer(
            );
          }

          private  void RunFinalizer(
          )
          {
            deleteWeakPointer(
            );
          }

          /// <summary>
          /// Releases the native weak pointer held by this object.
          /// </summary>

          private unsafe  void deleteWeakPointer(
          )
          {
              // Because the field is cleared in finally, a pointer whose release threw is never
              // released a second time.
              try
              {
                  NativeStruct17* pointer;
                  if( ( pointer = this.m_weakPtr ) != null )
                  {
                    // The pointer is passed to Module1.ReleaseLinkAndFree7 along with the constant
                    // 1.
                    Module1.ReleaseLinkAndFree7( pointer, 1 );
                  }
              }
              finally
              {
                  this.m_weakPtr = null;
              }
          }
#endregion

#region IDisposable Members

          /// <summary>
          /// Implements IDisposable pattern.
          /// </summary>

          [HandleProcessCorruptedStateExceptions]
          protected virtual  void Dispose(
            [MarshalAs( UnmanagedType.U1 )] bool disposing
          )
          {
              // Both branches make the same call, since only native memory is freed.
              if( disposing )
                deleteWeakPointer(
                );
              else
              {
                  deleteWeakPointer(
                  );
              }
          }

          /// <summary>
          /// Implements IDisposable pattern.
          /// Dispose the object.
          /// </summary>
          public void Dispose(
          )
          {
              this.Dispose(
                  true );
              // Finalization is suppressed because the pointer has already been released.
              GC.SuppressFinalize( this );
          }
#endregion
    }
}

namespace Autodesk.Revit.DB
{
      internal partial class WallTypeSetIteratorForward : WallTypeSetIterator
      {
          /// <summary>
          /// This field points to a native iterator block owned by this object. It stays null until
          /// newIterator succeeds and is set back to null by deleteIterator.
          /// </summary>
          private unsafe NativeSlotJ.iterator* m_pIterator;

          /// <summary>
          /// The container goes to the base class. No native iterator is allocated until
          /// newIterator is called.
          /// </summary>
          internal unsafe WallTypeSetIteratorForward(
              WallTypeSet pContainer
          ): base( pContainer )
          {
              this.m_pIterator = null;
          }

#region Destructors

          /// <summary>
          /// This is empty, so Dispose(true) does nothing of its own before the base disposal runs.
          /// </summary>
          private  void RunDestructor(
          )
          {
          }

          /// <summary>
          /// Construct a new iterator for the container.
          /// </summary>

          private protected override unsafe  void newIterator(
          )
          {
              NativeSlotJ.iterator* pIterator;
              uint extraSize = 0;
              // Any existing block is freed first, so the object never holds two iterator blocks
              // and a replaced block is not leaked.
              if( this.hasIterator(
              ) )
              {
                  this.deleteIterator(
                  );
              }
              // The size is extraSize plus 0x10. With extraSize at 0, Module1.@new is asked for 16
              // bytes.
              pIterator = ( NativeSlotJ.iterator* )( Module1.@new( ( ulong )( extraSize + 0x10 ) ) );
              try
              {
                  // When the allocation returns null, no initialization takes place and the field
                  // is left null.
                  if( pIterator != null )
                  {
                      // Module1.dpzj fills the new block from the container, which is cast to
                      // NativeSlotJ*. The block is stored in the field only after this call
                      // returns.
                      Module1.dpzj( ( NativeSlotJ* )this.container(
                      ), pIterator );
                      this.m_pIterator = pIterator;
                      return;
                  }
                  this.m_pIterator = null;
              }
              catch
              {
                  // If initialization throws, the new block is freed here and the exception is
                  // rethrown. The field never points at the failed block.
                  Module1.delete( pIterator );
                  throw;
              }
          }

          /// <summary>
          /// Delete iterator.
          /// </summary>
          private protected override unsafe  void deleteIterator(
          )
          {
              // A block is freed only when hasIterator reports one. The field is then nulled, so a
              // later call frees nothing.
              if( this.hasIterator(
              ) )
              {
                  Module1.delete( this.m_pIterator );
                  this.m_pIterator = null;
              }
          }

          /// <summary>
          /// Release unmanaged resources.
          /// </summary>
          /// <param name="disposing">
          /// False when called from the finalizer.
          /// </param>

          [HandleProcessCorruptedStateExceptions]
          protected override  void Dispose(
            [MarshalAs( UnmanagedType.U1 )] bool disposing
          )
          {
              // On explicit disposal the empty RunDestructor runs, with the base Dispose in
              // finally. On the finalizer path the code goes straight to the base.
              if( disposing )
              {
                  try
                  {
                      this.RunDestructor(
                      );
                  }
                  finally
                  {
                      base.Dispose( true );
                  }
              }
              else
              {
                  base.Dispose( false );
              }
          }
#endregion
      }
}

namespace Autodesk.Revit.DB
{
      internal partial class WallTypeSetIteratorReverse : WallTypeSetIterator
      {
          /// <summary>
          /// This field points to the native reverse iterator block owned by this object, and is
          /// null while no block exists.
          /// </summary>
          private unsafe Block16Record06* m_pIterator;

          internal unsafe WallTypeSetIteratorReverse(
              WallTypeSet pContainer
          ): base( pContainer )
          {
              // The iterator is created later by newIterator, not by this constructor.
              this.m_pIterator = null;
          }

#region Destructors

          private  void RunDestructor(
          )
          {
          }

          /// <summary>
          /// Construct a new iterator for the container.
          /// </summary>

          private protected override unsafe  void newIterator(
          )
          {
              Block16Record06* pIterator;
              uint extraSize = 0;
              // Any current block is freed before a new one is made, so at most one block is held
              // at a time.
              if( this.hasIterator(
              ) )
              {
                  this.deleteIterator(
                  );
              }
              // With extraSize at 0, the block is 0 + 0x10 = 16 bytes, the same size as the
              // forward iterator's block.
              pIterator = ( Block16Record06* )( Module1.@new( ( ulong )( extraSize + 0x10 ) ) );
              try
              {
                  if( pIterator != null )
                  {
                      // Module1.dpzl initializes the block. The container is still passed as
                      // NativeSlotJ*, exactly as in the forward iterator.
                      Module1.dpzl( ( NativeSlotJ* )this.container(
                      ), pIterator );
                      this.m_pIterator = pIterator;
                      return;
                  }
                  this.m_pIterator = null;
              }
              catch
              {
                  // A block whose initialization threw is freed before the exception moves on, and
                  // the field is not set to it.
                  Module1.delete( pIterator );
                  throw;
              }
          }

          /// <summary>
          /// Delete iterator.
          /// </summary>
          private protected override unsafe  void deleteIterator(
          )
          {
              // The block is freed only if hasIterator reports one, and the field is nulled so it
              // cannot be freed twice.
              if( this.hasIterator(
              ) )
              {
                  Module1.delete( this.m_pIterator );
                  this.m_pIterator = null;
              }
          }

          /// <summary>
          /// Release unmanaged resources.
          /// </summary>
          /// <param name="disposing">
          /// False when called from the finalizer.
          /// </param>

          [HandleProcessCorruptedStateExceptions]
          protected override  void Dispose(
            [MarshalAs( UnmanagedType.U1 )] bool disposing
          )
          {
              // Only explicit disposal runs the empty RunDestructor. Both paths end in the base
              // Dispose.
              if( disposing )
              {
                  try
                  {
                      this.RunDestructor(
                      );
                  }
                  finally
                  {
                      base.Dispose( true );
                  }
              }
              else
              {
                  base.Dispose( false );
              }
          }
#endregion
      }
}

namespace Autodesk.Revit.DB
{
    public partial class CurtainSystem : CurtainSystemBase
    {
        /// <summary>
        /// Sets the type of the element
        /// </summary>
        /// <seealso cref="ElementType"/>  
        public CurtainSystemType CurtainSystemType
        {
            set
            {
                // This is write-only. The message goes to setElementType for a type that does not
                // fit this curtain system.
                setElementType( value, "Curtain system type is not valid for this curtain system." );
            }
        }
    }


    public partial class ContFooting : HostObject
    {
        /// <summary>
        /// Creates a managed ContFooting based on an underlying native
        /// object.
        /// </summary>
        /// <param name="owned">
        /// Whether or not the native object is owned by this instance.
        /// </param>
        internal unsafe ContFooting(
            global::ContFooting* @object,
            [MarshalAs( UnmanagedType.U1 )] bool owned
        ): base( (HostObj*)( @object ), owned )
        {
        }

        /// <summary>
        /// Creates a managed ContFooting based on an underlying
        /// native object.
        /// </summary>
        internal unsafe ContFooting(
            global::ContFooting* @object
        ): base( (HostObj*)( @object ) )
        {
        }

        /// <summary>
        /// Gets the native Revit internal object associated with the class.
        /// </summary>
        /// <remarks>
        /// This method is used internally, and should never be accessed by 
        /// the user.
        /// </remarks>
        /// <returns>The native Revit internal object.</returns>
        internal unsafe global::ContFooting* getNativeObjectAsContFooting()
        {
          // The typed pointer comes directly from getContFooting. This method performs no checks
          // or casts of its own.
          return this.getContFooting(
          );
        }
    }

    public partial class CurtainSystemBase : HostObject
    {
        /// <summary>
        /// Creates a managed CurtainSystemBase based on an underlying native
        /// object.
        /// </summary>
        /// <param name="owned">
        /// Whether or not the native object is owned by this instance.
        /// </param>
        internal unsafe CurtainSystemBase(
            HostObj* @object,
            [MarshalAs( UnmanagedType.U1 )] bool owned
        ): base( @object, owned )
        {
        }

        /// <summary>
        /// Creates a managed CurtainSystemBase based on an underlying
        /// native object.
        /// </summary>
        internal unsafe CurtainSystemBase(
            HostObj* @object
        ): base( @object )
        {
        }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class ViewDrafting : View
    {
#region Destructors

        /// <summary>
        /// Dispose(true) reaches the release hook through this method.
        /// </summary>
        private  void RunDestructor(
        )
        {
          ReleaseUnmanagedResources( true );
        }

        private  void RunFinalizer(
        )
        {
          ReleaseUnmanagedResources( false );
        }

        /// <summary>
        /// The view adds no native cleanup here. An override would run before the View base
        /// disposal.
        /// </summary>
        protected virtual  void ReleaseUnmanagedResources(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        ) {}

        [HandleProcessCorruptedStateExceptions]
        protected override  void Dispose(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        )
        {
          // As in the other wrappers, the hook runs first and the base Dispose always follows in
          // finally.
          if( disposing )
          {
            try
            {
              RunDestructor(
              );
            }
            finally
            {
              base.Dispose( true );
            }
          }
          else
          {
            try
            {
              RunFinalizer(
              );
            }
            finally
            {
              base.Dispose( false );
            }
          }
        }
#endregion
    }

    public partial class ViewSheet : View
    {
#region Destructors

        /// <summary>
        /// This is the explicit-dispose route into the hook.
        /// </summary>
        private  void RunDestructor(
        )
        {
          ReleaseUnmanagedResources( true );
        }

        private  void RunFinalizer(
        )
        {
          ReleaseUnmanagedResources( false );
        }

        /// <summary>
        /// The hook is empty for sheets. The base disposal still follows in Dispose.
        /// </summary>
        protected virtual  void ReleaseUnmanagedResources(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        ) {}

        [HandleProcessCorruptedStateExceptions]
        protected override  void Dispose(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        )
        {
          // Whichever path is taken, the View base is disposed even if the hook throws.
          if( disposing )
          {
            try
            {
              RunDestructor(
              );
            }
            finally
            {
              base.Dispose( true );
            }
          }
          else
          {
            try
            {
              RunFinalizer(
              );
            }
            finally
            {
              base.Dispose( false );
            }
          }
        }
#endregion
    }

    public partial class CYVEVIASystem : Element
    {
        /// <summary>
        /// The document access pointer and the element id pass straight to Element.
        /// </summary>
        internal unsafe CYVEVIASystem( global::ControlledDocAccess* doc, global::ElementId* id ): base( doc, id ) {}

        /// <summary>
        /// The RbsSystem pointer is cast to the native Element pointer. Subclasses such as
        /// ElectricalSystem cast their own pointers to RbsSystem first.
        /// </summary>
        internal unsafe CYVEVIASystem( RbsSystem* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (global::Element*)( @object ), owned ) {}

        internal unsafe CYVEVIASystem( RbsSystem* @object ): base( (global::Element*)( @object ) ) {}

#region Destructors

        private  void RunDestructor(
        )
        {
          ReleaseUnmanagedResources( true );
        }

        private  void RunFinalizer(
        )
        {
          ReleaseUnmanagedResources( false );
        }

        /// <summary>
        /// The hook is empty, and derived system classes could override it.
        /// </summary>
        protected virtual  void ReleaseUnmanagedResources(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        ) {}

        [HandleProcessCorruptedStateExceptions]
        protected override  void Dispose(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        )
        {
          // The hook runs first, and the Element base disposal is guaranteed by finally.
          if( disposing )
          {
            try
            {
              RunDestructor(
              );
            }
            finally
            {
              base.Dispose( true );
            }
          }
          else
          {
            try
            {
              RunFinalizer(
              );
            }
            finally
            {
              base.Dispose( false );
            }
          }
        }
#endregion
    }
}

namespace Autodesk.Revit.DB.Electrical
{
    public partial class ElectricalSystem : CYVEVIASystem
    {
        /// <summary>
        /// The native pointer is upcast to the system type that CYVEVIASystem's constructor expects.
        /// </summary>
        internal unsafe ElectricalSystem( RbsElectricalSystem* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (RbsSystem*)( @object ), owned ) {}

        /// <summary>
        /// This is the same upcast as the owned constructor, but it leaves ownership to the base
        /// default.
        /// </summary>
        internal unsafe ElectricalSystem( RbsElectricalSystem* @object ): base( (RbsSystem*)( @object ) ) {}

        internal unsafe RbsElectricalSystem* getNativeObjectAsRbsElectricalSystem(
        )
        {
          // The typed pointer comes directly from getRbsElectricalSystem, with no extra checks.
          return this.getRbsElectricalSystem(
          );
        }
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A base class for all roofs.
    /// </summary>
    public partial class RoofBase : HostObject
    {
        /// <summary>
        /// The RoofBase pointer is cast to HostObj*, which the HostObject base expects, and the
        /// owned flag is passed along.
        /// </summary>
        internal unsafe RoofBase( global::RoofBase* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (HostObj*)( @object ), owned ) {}

        /// <summary>
        /// Here the base keeps its default ownership.
        /// </summary>
        internal unsafe RoofBase( global::RoofBase* @object ): base( (HostObj*)( @object ) ) {}

        /// <summary>
        /// Sets the type of the element
        /// </summary>
        /// <seealso cref="ElementType"/>        
        public RoofType RoofType
        {
            set
            {
                // This is write-only. setElementType gets the roof-specific message for a type
                // that does not fit.
                setElementType( value, "Roof type is not valid for this roof." );
            }
        }
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public partial class FlexDuct : CYVEVIACurve
    {
        /// <summary>
        /// The native pointer is upcast to the curve type, so CYVEVIACurve can take it on up to the
        /// host object.
        /// </summary>
        internal unsafe FlexDuct( RbsFlexDuctCurve* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (RbsCurve*)( @object ), owned ) {}

        /// <summary>
        /// This is the RbsCurve upcast without an ownership flag.
        /// </summary>
        internal unsafe FlexDuct( RbsFlexDuctCurve* @object ): base( (RbsCurve*)( @object ) ) {}

#region Destructors

        /// <summary>
        /// The explicit-dispose path goes into the hook through this method.
        /// </summary>
        private  void RunDestructor(
        )
        {
          ReleaseUnmanagedResources( true );
        }

        private  void RunFinalizer(
        )
        {
          ReleaseUnmanagedResources( false );
        }

        /// <summary>
        /// The hook is empty. Any override would run before the CYVEVIACurve base disposal.
        /// </summary>
        protected virtual  void ReleaseUnmanagedResources(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        ) {}
#endregion
        /// <summary>
        /// Sets the type of the flex duct
        /// </summary>
        /// <seealso cref="ElementType"/>        
        public FlexDuctType FlexDuctType
        {
            set
            {
                // The flex duct message goes to setElementType for use when the type does not fit.
                // There is no getter.
                setElementType( value, "Flex duct type is not valid for this flex duct." );
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override  void Dispose(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        )
        {
          // The hook runs first, and the base Dispose always runs in finally.
          if( disposing )
          {
            try
            {
              RunDestructor(
              );
            }
            finally
            {
              base.Dispose( true );
            }
          }
          else
          {
            try
            {
              RunFinalizer(
              );
            }
            finally
            {
              base.Dispose( false );
            }
          }
        }
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A base class for CYVEVIACurves.
    /// </summary>
    public partial class CYVEVIACurve : HostObject
    {
        /// <summary>
        /// The RbsCurve pointer is cast to HostObj*, which completes the chain FlexDuct and
        /// FlexPipe start with their own casts.
        /// </summary>
        internal unsafe CYVEVIACurve( RbsCurve* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (HostObj*)( @object ), owned ) {}

        /// <summary>
        /// Ownership is left to the HostObject default.
        /// </summary>
        internal unsafe CYVEVIACurve( RbsCurve* @object ): base( (HostObj*)( @object ) ) {}
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// This adds only constructors. Each one casts an AbsFlexDuctType pointer to AbsCurveType* for
    /// CYVEVIACurveType.
    /// </summary>
    public class FlexDuctType : CYVEVIACurveType
    {
        /// <summary>
        /// The native pointer is upcast to the curve type, so CYVEVIACurveType can take it on up to the
        /// host object attributes.
        /// </summary>
        internal unsafe FlexDuctType( AbsFlexDuctType* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (AbsCurveType*)( @object ), owned ) {}

        /// <summary>
        /// This is the same upcast as the owned constructor, without an ownership flag.
        /// </summary>
        internal unsafe FlexDuctType( AbsFlexDuctType* @object ): base( (AbsCurveType*)( @object ) ) {}
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A base class for CYVEVIACurveTypes.
    /// </summary>
    public partial class CYVEVIACurveType : HostObjAttributes
    {
        /// <summary>
        /// The AbsCurveType pointer is cast to HostObjAttr* for HostObjAttributes, and the owned
        /// flag passes through.
        /// </summary>
        internal unsafe CYVEVIACurveType( AbsCurveType* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (HostObjAttr*)( @object ), owned ) {}

        internal unsafe CYVEVIACurveType( AbsCurveType* @object ): base( (HostObjAttr*)( @object ) ) {}

#region Destructors

        /// <summary>
        /// Dispose(true) reaches the hook through this method.
        /// </summary>
        private  void RunDestructor(
        )
        {
          ReleaseUnmanagedResources( true );
        }

        private  void RunFinalizer(
        )
        {
          ReleaseUnmanagedResources( false );
        }

        /// <summary>
        /// The hook is empty. The flex duct and flex pipe type classes inherit it without
        /// overriding it.
        /// </summary>
        protected virtual  void ReleaseUnmanagedResources(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        ) {}

        [HandleProcessCorruptedStateExceptions]
        protected override  void Dispose(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        )
        {
          // The hook runs first, and the HostObjAttributes base disposal always follows in
          // finally.
          if( disposing )
          {
            try
            {
              RunDestructor(
              );
            }
            finally
            {
              base.Dispose( true );
            }
          }
          else
          {
            try
            {
              RunFinalizer(
              );
            }
            finally
            {
              base.Dispose( false );
            }
          }
        }
#endregion
    }
}

namespace Autodesk.Revit.DB.Plumbing
{
    public partial class FlexPipe : CYVEVIACurve
    {
        /// <summary>
        /// The RbsFlexPipeCurve pointer is cast to RbsCurve*, and CYVEVIACurve casts it on to
        /// HostObj*.
        /// </summary>
        internal unsafe FlexPipe( RbsFlexPipeCurve* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (RbsCurve*)( @object ), owned ) {}

        internal unsafe FlexPipe( RbsFlexPipeCurve* @object ): base( (RbsCurve*)( @object ) ) {}

#region Destructors

        /// <summary>
        /// This is the explicit-dispose path into the hook.
        /// </summary>
        private  void RunDestructor(
        )
        {
          ReleaseUnmanagedResources( true );
        }

        private  void RunFinalizer(
        )
        {
          ReleaseUnmanagedResources( false );
        }

        /// <summary>
        /// The hook is empty. The base disposal in Dispose still runs afterwards.
        /// </summary>
        protected virtual  void ReleaseUnmanagedResources(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        ) {}
#endregion
        /// <summary>
        /// Sets the type of the flex pipe
        /// </summary>
        /// <seealso cref="ElementType"/>        
        public FlexPipeType FlexPipeType
        {
            set
            {
                // This is write-only. setElementType gets the flex pipe message for a type that
                // does not fit.
                setElementType( value, "Flex pipe type is not valid for this flex pipe." );
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override  void Dispose(
          [MarshalAs( UnmanagedType.U1 )] bool disposing
        )
        {
          // The hook runs first, and the CYVEVIACurve base Dispose is guaranteed by finally.
          if( disposing )
          {
            try
            {
              RunDestructor(
              );
            }
            finally
            {
              base.Dispose( true );
            }
          }
          else
          {
            try
            {
              RunFinalizer(
              );
            }
            finally
            {
              base.Dispose( false );
            }
          }
        }
    }
}

namespace Autodesk.Revit.DB.Plumbing
{
    /// <summary>
    /// This adds only constructors that cast an RbsFlexPipeType pointer to AbsCurveType*.
    /// </summary>
    public class FlexPipeType : CYVEVIACurveType
    {
        /// <summary>
        /// The owned flag passes unchanged through CYVEVIACurveType to HostObjAttributes.
        /// </summary>
        internal unsafe FlexPipeType( RbsFlexPipeType* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (AbsCurveType*)( @object ), owned ) {}

        internal unsafe FlexPipeType( RbsFlexPipeType* @object ): base( (AbsCurveType*)( @object ) ) {}
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents floor system in a building.
    /// </summary>
    public partial class Floor : CeilingAndFloor
    {
        /// <summary>
        /// Sets the type of the element
        /// </summary>
        /// <seealso cref="ElementType"/>        
        public FloorType FloorType
        {
            // The type is looked up by GetTypeId in the owning document. A null Document yields
            // null, and an element that is not a FloorType makes the cast throw
            // InvalidCastException.
            get { return (FloorType)Document?.GetElement(GetTypeId()); }
            set
            {
                // The message is handed to setElementType for the case where the value is not
                // valid for this floor.
                setElementType( value, "Floor type is not valid for this floor." );
            }
        }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class Grid : Element
    {
        /// <summary>
        /// The Grid pointer is cast to the native Element pointer, and the owned flag passes
        /// through.
        /// </summary>
        internal unsafe Grid( global::Grid* @object, [MarshalAs( UnmanagedType.U1 )] bool owned ): base( (global::Element*)( @object ), owned ) {}

        /// <summary>
        /// Ownership is left to the Element default.
        /// </summary>
        internal unsafe Grid( global::Grid* @object ): base( (global::Element*)( @object ) ) {}

        private unsafe GCurve* m_pGCurve = null;
        private Curve m_pCurve = null;

        /// <summary>
        /// Sets the type of the element
        /// </summary>
        /// <seealso cref="ElementType"/>        
        public GridType GridType
        {
            set
            {
                // This is write-only. The grid-specific message goes to setElementType for a type
                // that does not fit.
                setElementType( value, "Grid type is not valid for this grid." );
            }
        }

        /// <summary>
        /// Gets the native Revit internal object associated with the class.
        /// </summary>
        /// <remarks>
        /// This method is used internally, and should never be accessed by 
        /// the user.
        /// </remarks>
        /// <returns>The native Revit internal object.</returns>
        internal unsafe global::Grid* getNativeObjectAsGrid()
        {
          // The typed pointer comes directly from getGrid, with no extra checks.
          return this.getGrid(
          );
        }
    }
}
