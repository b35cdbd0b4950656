/*
 * Takes a snapshot of a native family element visibility record. The constructor queries each
 * setting once through NativeMethods and stores the answers in plain fields, keeping no pointer to
 * the record.
 */
namespace Autodesk.Revit
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using APIObject = global::Autodesk.Revit.DB.APIObject;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("956D6F01-1B51-42c1-B0CE-43317ACB77C6")]
    public class FamilyElementVisibility : APIObject
    {
        internal FamilyElementVisibilityType m_visibilityType;
        internal bool m_onlyWhenCut;
        internal bool m_planRCPCut;
        internal bool m_topBottom;
        internal bool m_frontBack;
        internal bool m_leftRight;
        internal bool m_bCoarse;
        internal bool m_bMedium;
        internal bool m_bFine;

        /// <summary>
        /// visibilityParams is read only during construction. The flags are copied as bool values,
        /// so later changes to the native record do not show up here.
        /// </summary>
        internal unsafe FamilyElementVisibility(FamElemVisibility* visibilityParams) : base(0L)
        {
            FamilyElementVisibilityType type;
            // IsModelVisibility chooses between the two enum values: true gives Model and false
            // gives ViewSpecific.
            if (!NativeMethods.IsModelVisibility(visibilityParams))
            {
                type = FamilyElementVisibilityType.ViewSpecific;
            }
            else
            {
                type = FamilyElementVisibilityType.Model;
            }
            this.m_visibilityType = type;
            this.m_onlyWhenCut = NativeMethods.IsShownOnlyWhenCut(visibilityParams);
            this.m_planRCPCut = NativeMethods.IsShownInPlanRCPCut(visibilityParams);
            this.m_topBottom = NativeMethods.IsShownInTopBottom(visibilityParams);
            this.m_frontBack = NativeMethods.IsShownInFrontBack(visibilityParams);
            this.m_leftRight = NativeMethods.IsShownInLeftRight(visibilityParams);
            // Coarse, medium and fine are three separate flags, so any combination can be stored,
            // including all three false.
            this.m_bCoarse = NativeMethods.IsShownInCoarse(visibilityParams);
            this.m_bMedium = NativeMethods.IsShownInMedium(visibilityParams);
            this.m_bFine = NativeMethods.IsShownInFine(visibilityParams);
        }
    }
}
