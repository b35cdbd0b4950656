using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB

{
    /// <summary>
    /// Represents a filter that operates directly through ValteVio interfaces against elements or their geometry.
    /// </summary>
    public partial class ElementSlowFilter : ElementFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementSlowFilter(global::ElementSlowFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementSlowFilter(global::ElementSlowFilter* data)
            : base((global::ElementFilter*)data)

        {}

        /// <summary>
        /// This is the explicit-dispose half of the release, reached only from Dispose(true).
        /// </summary>
        unsafe private void __dtor()
        {
           // Here true means managed members may also be released, not only native ones.
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// This is the finalizer half of the release, reached only from Dispose(false).
        /// </summary>
        unsafe private void __finalize()
        {
           // Here false means only native state may be released, because other managed objects may
           // already be gone.
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// Corrupted-state exceptions such as access violations raised inside native code reach
        /// this method only because of this attribute. Without it they would skip the finally
        /// blocks below and the base release would never run.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // True means an explicit Dispose call, where other managed objects may still be used.
            // False means the finalizer thread, where only native state should be touched.
            if (disposing) {
                // The release code for this level runs before base.Dispose, so the native pointer
                // held by the base is still valid while the release runs.
                try
                {
                    // This reaches this class's own ReleaseUnmanagedResources slot. That method is
                    // declared new virtual rather than override, so it does not dispatch to a
                    // same-named method in a parent or a child unless that method overrides this
                    // slot.
                    __dtor();
                    // The return still runs the finally block, and it keeps the finalizer path
                    // below from also running for the same call.
                    return;
                }
                finally
                {
                    // This runs even if the release above throws, so the base always gets its
                    // chance to free the wrapped native filter. Passing true keeps the base on the
                    // explicit-dispose path.
                    base.Dispose(true);
                }
            }
            // This path is reached only when disposing is false, because the branch above always
            // returns.
            try
            {
                // On the finalizer path, release code must not touch other managed objects, since
                // they may already have been finalized.
                __finalize();
                return;
            }
            finally
            {
                // This runs even if the finalizer-path release throws. Passing false tells the
                // base it runs from the finalizer.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements excluding specific elements.
    /// </summary>
    public class ExclusionFilter : ElementQuickFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe ExclusionFilter(global::ExclusionFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ExclusionFilter(global::ExclusionFilter* data)
            : base((global::ElementQuickFilter*)data)

        {}

        /// <summary>
        /// Creates a new ExclusionFilter with specified element ids.
        /// </summary>
        /// <param name="idsToExclude">Element ids for collector to exclude.</param>
        public unsafe ExclusionFilter(ICollection<ElementId> idsToExclude)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateExclusionFilter(idsToExclude), true)
        {}

        /// <summary>
        /// Explicit-dispose release for this class only.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release for this class only. It must not touch other managed objects.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// As in ElementSlowFilter, this attribute lets native access violations still reach the
        /// finally blocks, so the base release runs.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit dispose and finalization take separate paths. Only one of them runs per
            // call, because the first branch always returns.
            if (disposing) {
                try
                {
                    // This is the exclusion filter's own release slot, which runs before the base
                    // frees the native object.
                    __dtor();
                    return;
                }
                finally
                {
                    // This runs even if the release above throws, so the native exclusion filter
                    // is still handed to the base to free.
                    base.Dispose(true);
                }
            }
            // Reached only when disposing is false.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // The finalizer path also always ends in the base release.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements in a certain workset.
    /// </summary>
    public class ElementWorksetFilter : ElementQuickFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementWorksetFilter(global::ElementWorksetFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementWorksetFilter(global::ElementWorksetFilter* data)
            : base((global::ElementQuickFilter*)data)

        {}

        /// <summary>
        /// Create a new ElementWorksetFilter.
        /// </summary>
        /// <param name="worksetId">Specified WorksetId.</param>
        /// <param name="inverted">True to obtain elements that are not belonged to the given workset.</param>
        public unsafe ElementWorksetFilter(WorksetId worksetId, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateWorksetFilter(worksetId, inverted), true)
        {}

        /// <summary>
        /// Create a new ElementWorksetFilter.
        /// </summary>
        /// <param name="worksetId">Specified WorksetId.</param>
        public unsafe ElementWorksetFilter(WorksetId worksetId)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateWorksetFilter(worksetId), true)
        {}

        /// <summary>
        /// Explicit-dispose release for this class.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer release for this class.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// The attribute keeps native access violations from bypassing the finally blocks that call
        /// the base release.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The workset filter splits explicit dispose from finalization. The true branch
            // returns, so the two paths never both run.
            if (disposing) {
                try
                {
                    // This class's own release runs first, while the base still holds the native
                    // pointer.
                    __dtor();
                    return;
                }
                finally
                {
                    // This runs even when the release throws, so the native workset filter is
                    // always passed on for freeing.
                    base.Dispose(true);
                }
            }
            // Finalizer path only.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // The base is told it is finalizing, so it frees only native state.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements of a certain built-in category.
    /// </summary>
    public class ElementCategoryFilter : ElementQuickFilter
    {
        /// <summary>
        /// Create a new ElementCategoryFilter using the built-in category enum.
        /// </summary>
        /// <param name="category">Specified built-in category.</param>
        /// <param name="inverted">True to obtain elements that are not belonged to the given category.</param>
        public unsafe ElementCategoryFilter(BuiltInCategory category, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateCategoryFilter(category, inverted), true)
        {}

        /// <summary>
        /// Create a new ElementCategoryFilter using the built-in category enum.
        /// </summary>
        /// <param name="category">Specified built-in category.</param>
        public unsafe ElementCategoryFilter(BuiltInCategory category)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateCategoryFilter(category, false), true)
        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementCategoryFilter(global::ElementCategoryFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementCategoryFilter(global::ElementCategoryFilter* data)
            : base((global::ElementQuickFilter*)data)

        {}

        /// <summary>
        /// Create a new ElementCategoryFilter using an ElementId constructor.
        /// </summary>
        /// <param name="categoryId">Specified category ElementId.</param>
        /// <param name="inverted">True to obtain elements that are not belonged to the given category.</param>
        public unsafe ElementCategoryFilter(ElementId categoryId, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateCategoryIdFilter(categoryId, inverted), true)
        {}

        /// <summary>
        /// Create a new ElementCategoryFilter using an ElementId constructor.
        /// </summary>
        /// <param name="categoryId">Specified category ElementId.</param>
        public unsafe ElementCategoryFilter(ElementId categoryId)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateCategoryIdFilter(categoryId), true)
        {}

        /// <summary>
        /// Explicit-dispose release for this class.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer release for this class.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// Without this attribute, a native access violation during release would skip the finally
        /// block and leak the native category filter.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The branch on disposing picks the explicit or the finalizer path. Exactly one runs.
            if (disposing) {
                try
                {
                    // This release hides rather than overrides the parent method, so only this
                    // class's slot is reached from here.
                    __dtor();
                    return;
                }
                finally
                {
                    // This always runs, even if the release throws.
                    base.Dispose(true);
                }
            }
            // Reached only on the finalizer path.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // The base release also runs on the finalizer path with false.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements of any of several built-in categories.
    /// </summary>
    public class ElementMulticategoryFilter : ElementQuickFilter
    {
        /// <summary>
        /// Create a new ElementMulticategoryFilter using the built-in category enums.
        /// </summary>
        /// <param name="categories">Specified built-in categories.</param>
        /// <param name="inverted">True to obtain elements that are not belonged to the given categories.</param>
        public unsafe ElementMulticategoryFilter(ICollection<BuiltInCategory> categories, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateBuiltinCategoryFilter(categories, inverted), true)
        {}

        /// <summary>
        /// Create a new ElementMulticategoryFilter using the built-in category enums.
        /// </summary>
        /// <param name="categories">Specified built-in categories.</param>
        public unsafe ElementMulticategoryFilter(ICollection<BuiltInCategory> categories)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateBuiltinCategoryFilter(categories, false), true)
        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementMulticategoryFilter(global::ElementMulticategoryFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementMulticategoryFilter(global::ElementMulticategoryFilter* data)
            : base((global::ElementQuickFilter*)data)

        {}

        /// <summary>
        /// Create a new ElementMulticategoryFilter using an ElementId array.
        /// </summary>
        /// <param name="categoryIds">Specified category ElementId's.</param>
        /// <param name="inverted">True to obtain elements that are not belonged to the given categories.</param>
        public unsafe ElementMulticategoryFilter(ICollection<ElementId> categoryIds, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateCategoryFilters(categoryIds, inverted), true)
        {}

        /// <summary>
        /// Create a new ElementMulticategoryFilter using an ElementId array.
        /// </summary>
        /// <param name="categoryIds">Specified category ElementId's.</param>
        public unsafe ElementMulticategoryFilter(ICollection<ElementId> categoryIds)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateCategoryFilters(categoryIds), true)
        {}

        /// <summary>
        /// Explicit-dispose release.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// This lets corrupted-state exceptions from native code still run the finally blocks
        /// below.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit dispose and finalization each end in the matching base.Dispose call.
            if (disposing) {
                try
                {
                    // The derived release must run before the base frees the shared native
                    // pointer.
                    __dtor();
                    return;
                }
                finally
                {
                    // This runs even if the release throws.
                    base.Dispose(true);
                }
            }
            // Finalizer path only.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // Passes false so the base skips managed cleanup.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements of any of several classes.
    /// </summary>
    public class ElementMulticlassFilter : ElementQuickFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementMulticlassFilter(global::ElementMulticlassFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementMulticlassFilter(global::ElementMulticlassFilter* data)
            : base((global::ElementQuickFilter*)data)

        {}

        /// <summary>
        /// Create a new ElementMulticlassFilter using runtime types.
        /// </summary>
        /// <param name="typeList">Runtime type list.</param>
        /// <param name="inverted">If true, check if elements are not belonged.</param>
        public unsafe ElementMulticlassFilter(IList<System.Type> typeList, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateRuntimeTypeFilter(typeList, inverted), true)
        {}

        /// <summary>
        /// Create a new ElementMulticlassFilter using runtime types.
        /// </summary>
        /// <param name="typeList">Runtime type list.</param>
        public unsafe ElementMulticlassFilter(IList<System.Type> typeList)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateRuntimeTypeFilter(typeList), true)
        {}

        /// <summary>
        /// Explicit-dispose release.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// Keeps native faults during release from bypassing the base release.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // One of two exclusive paths. The first always returns.
            if (disposing) {
                try
                {
                    // This class's release runs while the native pointer is still valid.
                    __dtor();
                    return;
                }
                finally
                {
                    // This always runs after the release, even on an exception.
                    base.Dispose(true);
                }
            }
            // Reached only when disposing is false.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // Finalizer-path base release.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements of a certain class.
    /// </summary>
    public partial class ElementClassFilter : ElementQuickFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementClassFilter(global::ElementClassFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementClassFilter(global::ElementClassFilter* data)
            : base((global::ElementQuickFilter*)data)

        {}

        /// <summary>
        /// Create a new ElementClassFilter using runtime type info.
        /// </summary>
        /// <param name="type">Runtime type to set with this filter.</param>
        /// <param name="inverted">True to obtain elements that are not of the given class.</param>
        public unsafe ElementClassFilter(System.Type type, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateClassFilter(type, inverted), true)
        { m_type = type; m_inverted = inverted; }

        /// <summary>
        /// Create a new ElementClassFilter using runtime type info.
        /// </summary>
        /// <param name="type">Runtime type to set with this filter.</param>
        public unsafe ElementClassFilter(System.Type type)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateClassFilter(type), true)
        { m_type = type; }

        /// <summary>
        /// Explicit-dispose release.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// Without this attribute, a native access violation would skip the base release in the
        /// finally block.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit and finalizer paths are exclusive.
            if (disposing) {
                try
                {
                    // Release this level before the base frees the native class filter.
                    __dtor();
                    return;
                }
                finally
                {
                    // This runs even when the release throws.
                    base.Dispose(true);
                }
            }
            // Finalizer path only.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // The base release runs with false on the finalizer path.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements on a certain level.
    /// </summary>
    public class ElementLevelFilter : ElementSlowFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementLevelFilter(global::ElementLevelFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementSlowFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementLevelFilter(global::ElementLevelFilter* data)
            : base((global::ElementSlowFilter*)data)

        {}

        /// <summary>
        /// Create a new ElementLevelFilter using ElementId property.
        /// </summary>
        /// <param name="levelId">Specified level ElementId.</param>
        /// <param name="inverted">True to obtain elements that are not belonged to the given level.</param>
        public unsafe ElementLevelFilter(ElementId levelId, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementSlowFilter*)APIFilterManager.CreateLevelFilter(levelId, inverted), true)
        {}

        /// <summary>
        /// Create a new ElementLevelFilter using ElementId property.
        /// </summary>
        /// <param name="levelId">Specified level ElementId.</param>
        public unsafe ElementLevelFilter(ElementId levelId)
            : base((global::ElementSlowFilter*)APIFilterManager.CreateLevelFilter(levelId), true)
        {}

        /// <summary>
        /// Explicit-dispose release for the level filter.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release for the level filter.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// This class derives from ElementSlowFilter, so base.Dispose below enters
        /// ElementSlowFilter.Dispose, which runs its own release before the quick-or-slow base
        /// frees the native object.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit and finalizer paths are exclusive. The first always returns.
            if (disposing) {
                try
                {
                    // Only this class's own release slot is reached, because each level declares
                    // its method as new virtual.
                    __dtor();
                    return;
                }
                finally
                {
                    // This chains to ElementSlowFilter.Dispose(true) even if the release above
                    // throws.
                    base.Dispose(true);
                }
            }
            // Finalizer path only.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // This chains to ElementSlowFilter.Dispose(false), which in turn reaches its own
                // base.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements owned by a certain view.
    /// </summary>
    public class ElementOwnerViewFilter : ElementQuickFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementOwnerViewFilter(global::ElementOwnerViewFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementOwnerViewFilter(global::ElementOwnerViewFilter* data)
            : base((global::ElementQuickFilter*)data)

        {}

        /// <summary>
        /// Create a new ElementOwnerViewFilter using ElementId property.
        /// </summary>
        /// <param name="viewId">Specified ElementId.</param>
        /// <param name="inverted">True to obtain elements that are not belonged to the given View.</param>
        public unsafe ElementOwnerViewFilter(ElementId viewId, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateOwnerViewFilter(viewId, inverted), true)
        {}

        /// <summary>
        /// Create a new ElementOwnerViewFilter using ElementId property.
        /// </summary>
        /// <param name="viewId">Specified ElementId.</param>
        public unsafe ElementOwnerViewFilter(ElementId viewId)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateOwnerViewFilter(viewId), true)

        {}

        /// <summary>
        /// Explicit-dispose release.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// This lets native faults still reach the finally blocks below.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit and finalizer paths are exclusive.
            if (disposing) {
                try
                {
                    // Release this level first, while the base still holds the pointer.
                    __dtor();
                    return;
                }
                finally
                {
                    // This always runs, even if the release throws.
                    base.Dispose(true);
                }
            }
            // Reached only when disposing is false.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // Finalizer-path base release.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements belonged to a certain design option.
    /// </summary>
    public class ElementDesignOptionFilter : ElementQuickFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementDesignOptionFilter(global::ElementDesignOptionFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementDesignOptionFilter(global::ElementDesignOptionFilter* data)
            : base((global::ElementQuickFilter*)data)

        {}

        /// <summary>
        /// Create a new ElementDesignOptionFilter using ElementId property.
        /// </summary>
        /// <param name="designOptionId">Specified design option ElementId.</param>
        /// <param name="inverted">True to obtain elements that are not belonged to the given design option.</param>
        public unsafe ElementDesignOptionFilter(ElementId designOptionId, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateDesignOptionFilter(designOptionId, inverted), true)
        {}

        /// <summary>
        /// Create a new ElementDesignOptionFilter using ElementId property.
        /// </summary>
        /// <param name="designOptionId">Specified design option ElementId.</param>
        public unsafe ElementDesignOptionFilter(ElementId designOptionId)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateDesignOptionFilter(designOptionId), true)
        {}

        /// <summary>
        /// Explicit-dispose release.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// Keeps corrupted-state exceptions from skipping the base release.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit and finalizer paths are exclusive.
            if (disposing) {
                try
                {
                    // This class's release runs before the base frees the native design-option
                    // filter.
                    __dtor();
                    return;
                }
                finally
                {
                    // This runs even if the release throws.
                    base.Dispose(true);
                }
            }
            // Finalizer path only.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // The base release runs with false.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements whose bounding boxes intersect with a certain outline.
    /// </summary>
    public class BoundingBoxIntersectsFilter : ElementQuickFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe BoundingBoxIntersectsFilter(global::BoundingBoxIntersectsFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe BoundingBoxIntersectsFilter(global::BoundingBoxIntersectsFilter* data)
            : base((global::ElementQuickFilter*)data)

        {}

        /// <summary>
        /// Create a new BoundingBoxIntersectsFilter.
        /// </summary>
        /// <param name="outline">Specified outline.</param>
        /// <param name="tolerance">Specified tolerance value.</param>
        /// <param name="inverted">True to obtain elements that do not intersect the given outline.</param>
        public unsafe BoundingBoxIntersectsFilter(Outline outline, double tolerance, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateBoundingBoxIntersectsFilter(outline, tolerance, inverted), true)
        {}

        /// <summary>
        /// Create a new BoundingBoxIntersectsFilter.
        /// </summary>
        /// <param name="outline">Specified outline.</param>
        /// <param name="tolerance">Specified tolerance value.</param>
        public unsafe BoundingBoxIntersectsFilter(Outline outline, double tolerance)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateBoundingBoxIntersectsFilter(outline, tolerance), true)
        {}

        /// <summary>
        /// Create a new BoundingBoxIntersectsFilter.
        /// </summary>
        /// <param name="outline">Specified outline.</param>
        /// <param name="inverted">True to obtain elements that are not captured by the given outline.</param>
        public unsafe BoundingBoxIntersectsFilter(Outline outline, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateBoundingBoxIntersectsFilter(outline, inverted), true)
        {}

        /// <summary>
        /// Create a new BoundingBoxIntersectsFilter.
        /// </summary>
        /// <param name="outline">Specified outline.</param>
        public unsafe BoundingBoxIntersectsFilter(Outline outline)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateBoundingBoxIntersectsFilter(outline), true)
        {}

        /// <summary>
        /// Explicit-dispose release.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// Native faults during release still reach the finally blocks.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit and finalizer paths are exclusive.
            if (disposing) {
                try
                {
                    // Release this level while the native pointer is valid.
                    __dtor();
                    return;
                }
                finally
                {
                    // This always runs, even if the release throws.
                    base.Dispose(true);
                }
            }
            // Finalizer path only.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // Finalizer-path base release.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements whose bounding boxes are fully inside a certain outline.
    /// </summary>
    public class BoundingBoxIsInsideFilter : ElementQuickFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe BoundingBoxIsInsideFilter(global::BoundingBoxIsInsideFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe BoundingBoxIsInsideFilter(global::BoundingBoxIsInsideFilter* data)
            : base((global::ElementQuickFilter*)data)

        {}

        /// <summary>
        /// Create a new BoundingBoxIsInsideFilter.
        /// </summary>
        /// <param name="outline">Specified outline.</param>
        /// <param name="tolerance">Specified tolerance value.</param>
        /// <param name="inverted">True to obtain elements that are not inside the given outline.</param>
        public unsafe BoundingBoxIsInsideFilter(Outline outline, double tolerance, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateBoundingBoxIsInsideFilter(outline, tolerance, inverted), true)
        {}

        /// <summary>
        /// Create a new BoundingBoxIsInsideFilter.
        /// </summary>
        /// <param name="outline">Specified outline.</param>
        /// <param name="tolerance">Specified tolerance value.</param>
        public unsafe BoundingBoxIsInsideFilter(Outline outline, double tolerance)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateBoundingBoxIsInsideFilter(outline, tolerance), true)
        {}

        /// <summary>
        /// Create a new BoundingBoxIsInsideFilter.
        /// </summary>
        /// <param name="outline">Specified outline.</param>
        /// <param name="inverted">True to obtain elements that are not captured by the given outline.</param> 
        public unsafe BoundingBoxIsInsideFilter(Outline outline, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateBoundingBoxIsInsideFilter(outline, inverted), true)
        {}

        /// <summary>
        /// Create a new BoundingBoxIsInsideFilter.
        /// </summary>
        /// <param name="outline">Specified outline.</param>
        public unsafe BoundingBoxIsInsideFilter(Outline outline)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateBoundingBoxIsInsideFilter(outline), true)
        {}

        /// <summary>
        /// Explicit-dispose release.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// Native faults during release still reach the finally blocks.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit and finalizer paths are exclusive.
            if (disposing) {
                try
                {
                    // Release this level before the base frees the native object.
                    __dtor();
                    return;
                }
                finally
                {
                    // This runs even when the release throws.
                    base.Dispose(true);
                }
            }
            // Finalizer path only.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // The base release runs with false.
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// A filter to collect only elements whose bounding boxes contain a certain point.
    /// </summary>
    public class BoundingBoxContainsPointFilter : ElementQuickFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe BoundingBoxContainsPointFilter(global::BoundingBoxContainsPointFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe BoundingBoxContainsPointFilter(global::BoundingBoxContainsPointFilter* data)
            : base((global::ElementQuickFilter*)data)

        {}

        /// <summary>
        /// Create a new BoundingBoxContainsPointFilter.
        /// </summary>
        /// <param name="point">Specify point in Xyz.</param>
        /// <param name="tolerance">Specified tolerance value.</param>
        /// <param name="inverted">True to obtain elements whose bounding boxes do not contain the given point.</param>
        public unsafe BoundingBoxContainsPointFilter(XYZ point, double tolerance, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateContainsPointFilter(point, tolerance, inverted), true)
        {}

        /// <summary>
        /// Create a new BoundingBoxContainsPointFilter.
        /// </summary>
        /// <param name="point">Specify point in Xyz.</param>
        /// <param name="tolerance">Specified tolerance value.</param>
        public unsafe BoundingBoxContainsPointFilter(XYZ point, double tolerance)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateContainsPointFilter(point, tolerance), true)
        {}

        /// <summary>
        /// Create a new BoundingBoxContainsPointFilter.
        /// </summary>
        /// <param name="point">Specify point in Xyz.</param>
        /// <param name="inverted">True to obtain elements that are not captured by the given point.</param>
        public unsafe BoundingBoxContainsPointFilter(XYZ point, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateContainsPointFilter(point, inverted), true)
        {}

        /// <summary>
        /// Create a new BoundingBoxContainsPointFilter.
        /// </summary>
        /// <param name="point">Specify point in Xyz.</param>
        public unsafe BoundingBoxContainsPointFilter(XYZ point)
            : base((global::ElementQuickFilter*)APIFilterManager.CreateContainsPointFilter(point), true)
        {}

        /// <summary>
        /// Explicit-dispose release.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// Native faults during release still reach the finally blocks.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit and finalizer paths are exclusive.
            if (disposing) {
                try
                {
                    // Release this level before the base frees the native point filter.
                    __dtor();
                    return;
                }
                finally
                {
                    // This always runs after the release.
                    base.Dispose(true);
                }
            }
            // Finalizer path only.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // Finalizer-path base release.
                base.Dispose(false);
            }
        }
    }
}

namespace Autodesk.Revit.DB.Structure

{
    /// <summary>
    /// A filter to collect only elements with a structural material type that matches the input, based on the structural material parameter.
    /// </summary>
    public class FamilyStructuralMaterialTypeFilter : ElementSlowFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe FamilyStructuralMaterialTypeFilter(global::FamilyStructuralMaterialTypeFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementSlowFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe FamilyStructuralMaterialTypeFilter(global::FamilyStructuralMaterialTypeFilter* data)
            : base((global::ElementSlowFilter*)data)

        {}

        /// <summary>
        /// Create a new FamilyStructuralMaterialTypeFilter.
        /// </summary>
        /// <param name="structuralMaterialType">Specified structural material type.</param>
        /// <param name="inverted">If true, check if elements are not belonged to the given structural material type.</param>
        public unsafe FamilyStructuralMaterialTypeFilter(StructuralMaterialType structuralMaterialType, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementSlowFilter*)APIFilterManager.CreateFamilyStructuralMaterialTypeFilter(structuralMaterialType, inverted), true)
        {}

        /// <summary>
        /// Create a new FamilyStructuralMaterialTypeFilter.
        /// </summary>
        /// <param name="structuralMaterialType">Specified structural material type.</param>
        public unsafe FamilyStructuralMaterialTypeFilter(StructuralMaterialType structuralMaterialType)
            : base((global::ElementSlowFilter*)APIFilterManager.CreateFamilyStructuralMaterialTypeFilter(structuralMaterialType), true)
        {}

        /// <summary>
        /// Explicit-dispose release.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// This is a slow filter, so base.Dispose continues through ElementSlowFilter.Dispose. This
        /// attribute keeps native faults from breaking that chain.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit and finalizer paths are exclusive.
            if (disposing) {
                try
                {
                    // Only this class's own release slot is reached here.
                    __dtor();
                    return;
                }
                finally
                {
                    // This chains to ElementSlowFilter.Dispose(true) even if the release throws.
                    base.Dispose(true);
                }
            }
            // Finalizer path only.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // This chains to ElementSlowFilter.Dispose(false).
                base.Dispose(false);
            }
        }
    }
}

namespace Autodesk.Revit.DB

{
    /// <summary>
    /// A filter that can match based on element parameters.
    /// </summary>
    public class ElementParameterFilter : ElementSlowFilter
    {
        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementParameterFilter(global::ElementParameterFilter* data, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementSlowFilter*)data, owned)

        {}

        // This API object is not intended to be constructed directly by the user.
        internal unsafe ElementParameterFilter(global::ElementParameterFilter* data)
            : base((global::ElementSlowFilter*)data)

        {}

        /// <summary>
        /// Create a new ElementParameterFilter.
        /// </summary>
        /// <param name="filterRules">A list of parameter filter rules that match the same element.</param>
        /// <param name="inverted">True to obtain elements that do not match the filter rules.</param>
        public unsafe ElementParameterFilter(IList<Autodesk.Revit.DB.FilterRule> filterRules, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementSlowFilter*)APIFilterManager.CreateParameterFilter(filterRules, inverted), true)
        {}

        /// <summary>
        /// Create a new ElementParameterFilter.
        /// </summary>
        /// <param name="filterRules">A list of parameter filter rules that match the same element.</param>
        public unsafe ElementParameterFilter(IList<Autodesk.Revit.DB.FilterRule> filterRules)
            : base((global::ElementSlowFilter*)APIFilterManager.CreateParameterFilter(filterRules), true)
        {}

        /// <summary>
        /// Create a new ElementParameterFilter.
        /// </summary>
        /// <param name="filterRule">A single filter rule that elements must match.</param>
        /// <param name="inverted">True to obtain elements that do not match the given filter rule.</param>
        public unsafe ElementParameterFilter(FilterRule filterRule, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementSlowFilter*)APIFilterManager.CreateParameterFilter(filterRule, inverted), true)
        {}

        /// <summary>
        /// Create a new ElementParameterFilter.
        /// </summary>
        /// <param name="filterRule">A single filter rule that elements must match.</param>
        public unsafe ElementParameterFilter(FilterRule filterRule)
            : base((global::ElementSlowFilter*)APIFilterManager.CreateParameterFilter(filterRule), true)
        {}

        /// <summary>
        /// Explicit-dispose release.
        /// </summary>
        unsafe private void __dtor()
        {
           ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer-path release.
        /// </summary>
        unsafe private void __finalize()
        {
           ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// release the native instance.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {}

        /// <summary>
        /// This is a slow filter, so base.Dispose continues through ElementSlowFilter.Dispose. This
        /// attribute keeps native faults from breaking that chain.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit and finalizer paths are exclusive.
            if (disposing) {
                try
                {
                    // Release this level before the slow-filter base runs its own release.
                    __dtor();
                    return;
                }
                finally
                {
                    // This always chains to ElementSlowFilter.Dispose(true), even on an exception.
                    base.Dispose(true);
                }
            }
            // Finalizer path only.
            try
            {
                __finalize();
                return;
            }
            finally
            {
                // This chains to ElementSlowFilter.Dispose(false).
                base.Dispose(false);
            }
        }
    }
}
