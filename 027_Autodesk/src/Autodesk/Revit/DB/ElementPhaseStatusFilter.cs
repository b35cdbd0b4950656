using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// A filter to determine whether an element passes its phases statuses (no passes phases statuses, new passes phases statuses, etc).
   /// </summary>
   public partial class ElementPhaseStatusFilter : ElementSlowFilter
   {
      /// <summary>
      /// Constructs an ElementPhaseStatusFilter.
      /// </summary>
      /// <param name="phaseId">The phase id.</param>
      /// <param name="phaseStatuses">A collection of ElementOnPhaseStatus values to check against.</param>
      /// <param name="inverted">Indicates element must pass any filter in phaseStatuses (false) or fail all filters in phaseStatuses (true).</param>
      public ElementPhaseStatusFilter(ElementId phaseId, ICollection<ElementOnPhaseStatus> phaseStatuses, bool inverted)
          : base(GetPhaseStatusFilter(phaseId, phaseStatuses, inverted), true)
      {
      }

      /// <summary>
      /// Constructs an ElementPhaseStatusFilter.
      /// </summary>
      /// <param name="phaseId">The phase id.</param>
      /// <param name="phaseStatuses">A collection of ElementOnPhaseStatus values to check against.</param>
      public ElementPhaseStatusFilter(ElementId phaseId, ICollection<ElementOnPhaseStatus> phaseStatuses)
          : base(GetPhaseStatusFilter(phaseId, phaseStatuses), true)
      {
      }

      /// <summary>
      /// Constructs an ElementPhaseStatusFilter.
      /// </summary>
      /// <param name="phaseId">The phase id.</param>
      /// <param name="phaseStatus">The ElementOnPhaseStatus values to check against.</param>
      /// <param name="inverted">Indicates element must pass this filter (false) or fail this filter (true).</param>
      public ElementPhaseStatusFilter(ElementId phaseId, ElementOnPhaseStatus phaseStatus, bool inverted)
          : base(GetPhaseStatusFilter(phaseId, phaseStatus, inverted), true)
      {
      }

      /// <summary>
      /// Constructs an ElementPhaseStatusFilter.
      /// </summary>
      /// <param name="phaseId">The phase id.</param>
      /// <param name="phaseStatus">The ElementOnPhaseStatus value to check against.</param>
      public ElementPhaseStatusFilter(ElementId phaseId, ElementOnPhaseStatus phaseStatus)
          : base(GetPhaseStatusFilter(phaseId, phaseStatus), true)
      {
      }
#region Class Implementation

      /// <summary>
      /// The four native overloads mirror the public constructors one to one. Each returns a native
      /// filter pointer that the constructors hand to the base class with ownership set to true.
      /// </summary>
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      private static extern IntPtr GetPhaseStatusFilter(ElementId phaseId, ICollection<ElementOnPhaseStatus> phaseStatuses, bool inverted);

      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      private static extern IntPtr GetPhaseStatusFilter(ElementId phaseId, ICollection<ElementOnPhaseStatus> phaseStatuses);

      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      private static extern IntPtr GetPhaseStatusFilter(ElementId phaseId, ElementOnPhaseStatus phaseStatus, bool inverted);

      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      private static extern IntPtr GetPhaseStatusFilter(ElementId phaseId, ElementOnPhaseStatus phaseStatus);

      /// <summary>
      /// Wraps an existing native filter pointer. The owned flag tells the base class whether
      /// disposing this wrapper also releases the native filter.
      /// </summary>
      internal ElementPhaseStatusFilter(IntPtr pointer, bool owned) : base(pointer, owned)
      {
      }

      /// <summary>
      /// Wraps an existing native pointer and leaves the ownership default to the base class
      /// constructor.
      /// </summary>
      internal ElementPhaseStatusFilter(IntPtr pointer) : base(pointer)
      {
      }

      /// <summary>
      /// The try/finally makes sure base.Dispose always runs, even if the release step in a derived
      /// class throws. Without it the base class's native handle could be left unreleased.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         try
         {
            ReleaseUnmanagedResources(disposing);
         }
         finally
         {
            base.Dispose(disposing);
         }
      }

      /// <summary>
      /// Hook for derived classes. It runs before the base class disposes, so a subclass can still
      /// reach base state here.
      /// </summary>
      protected virtual void ReleaseUnmanagedResources(bool disposing)
      {
         // Do nothing
      }
#endregion
   }
}
