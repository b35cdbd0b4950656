namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Describes which views the element in story family may be visible in.
    /// </summary>
    /// <remarks>
    /// If all three detail level properties are false, this family element 
    /// will not be visible at any detail level, except implicity visible in Fine detail level.
    /// In other words, if the visibilityType is FamilyElementVisibilityType.Model and all three 
    /// detail level properties are false, the family element will be always visible in views of Fine detail level.
    /// </remarks>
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
        /// Constructs FamilyElementVisibility object from Internal FamElemVisibility object.
        /// </summary>
        internal unsafe FamilyElementVisibility(FamElemVisibility* visibilityParams)
            : base((void*)null)
        {
            // The flag maps inverted: true gives enum value 0 and false gives 1, so the order of
            // the enum members matters here.
            int @value = Module1.visibility_flag(visibilityParams) ? 0 : 1;
            this.m_visibilityType = (FamilyElementVisibilityType)@value;
            // Each flag is copied once at construction, so later changes to the native parameters
            // do not reach this object.
            this.m_onlyWhenCut = Module1.visible_only_in_cut(visibilityParams);
            this.m_planRCPCut = Module1.visible_in_cut(visibilityParams);
            this.m_topBottom = Module1.visible_in_top_bottom(visibilityParams);
            this.m_frontBack = Module1.visible_in_front_back(visibilityParams);
            this.m_leftRight = Module1.visible_in_left_right(visibilityParams);
            // If all three detail-level flags come back false, the element is still shown at Fine
            // for Model visibility, as the class remarks state.
            this.m_bCoarse = Module1.visible_in_coarse(visibilityParams);
            this.m_bMedium = Module1.visible_in_medium(visibilityParams);
            this.m_bFine = Module1.visible_in_fine(visibilityParams);
        }
    }
}
