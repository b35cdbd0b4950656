/*
 * Setting keys grouped by area in nested static classes, all as const strings. Because const
 * values are copied into every assembly that compiles against them, changing a key's text takes
 * effect in a caller only after that caller is rebuilt. The outer class is not static and holds
 * nothing but these nested classes. Most keys begin with "LOGINSCOPE_", including the one under
 * CAD, which sits outside LoginScope. Where a key is looked up, the exact text matters, not the
 * class path used to reach it.
 */
namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Contains the known setting keys (and their fragments) to adjust system wide settings.
    /// </summary>
    public class WellKnownSettingKeys
    {
        /// <summary>
        /// Groups keys that all carry the LOGINSCOPE_ prefix. The sub-class a key sits in does not
        /// always match the segment after the prefix, as the View links below show.
        /// </summary>
        public static class LoginScope
        {
            /// <summary>
            /// Setting fragments regarding general view settings
            /// </summary>
            public static class View
            {
                public const string OpenInNewWindow = "LOGINSCOPE_VIEW_OPEN_IN_NEW_WINDOW";
                public const string Thumbnails = "LOGINSCOPE_VIEW_THUMBNAILS";
                public const string ElevationComments = "LOGINSCOPE_VIEW_ELEVATION_COMMENTS";
                public const string StandardElevationDescription = "LOGINSCOPE_VIEW_STANDARD_ELEVATION_DESCRIPTION";
                public const string UValue = "LOGINSCOPE_VIEW_U_VALUE";
                public const string CreatedOn = "LOGINSCOPE_VIEW_CREATED_ON";
                public const string LastChange = "LOGINSCOPE_VIEW_LAST_CHANGE";
                public const string System = "LOGINSCOPE_VIEW_SYSTEM";
                public const string Color = "LOGINSCOPE_VIEW_COLOR";
                public const string BriefDescription = "LOGINSCOPE_VIEW_BRIEF_DESCRIPTION";
                public const string ElevationSize = "LOGINSCOPE_VIEW_ELEVATION_SIZE";
                public const string ElevationType = "LOGINSCOPE_VIEW_ELEVATION_TYPE";
                public const string ThumbnailDimensioning = "LOGINSCOPE_VIEW_THUMBNAIL_DIMENSIONING";
                public const string IftEnergyLabel = "LOGINSCOPE_VIEW_IFT_ENERGY_LABEL";
                public const string IftInsertionRecommendation = "LOGINSCOPE_VIEW_IFT_INSERTION_RECOMMENDATION";
                public const string CEData = "LOGINSCOPE_VIEW_CE_DATA";
                public const string OpenProjectOnCreate = "LOGINSCOPE_VIEW_OPEN_PROJECT_ON_CREATE";
                public const string OpenElevationOnCreate = "LOGINSCOPE_VIEW_OPEN_ELEVATION_ON_CREATE";
                /// <summary>
                /// This key and the five after it sit in View but omit the VIEW_ segment, e.g.
                /// "LOGINSCOPE_NEW_ELEVATION_LINK", so they cannot be built by prefixing a suffix
                /// with "LOGINSCOPE_VIEW_".
                /// </summary>
                public const string ShowNewElevationLink = "LOGINSCOPE_NEW_ELEVATION_LINK";
                public const string ShowNewTextElevationLink = "LOGINSCOPE_NEW_TEXT_ELEVATION_LINK";
                public const string ShowNewMaterialElevationLink = "LOGINSCOPE_NEW_MATERIAL_ELEVATION_LINK";
                /// <summary>
                /// The field says Door, but the key text says DOORPACK.
                /// </summary>
                public const string ShowNewDoorElevationLink = "LOGINSCOPE_NEW_DOORPACK_ELEVATION_LINK";
                public const string ShowNewLibraryElevationLink = "LOGINSCOPE_NEW_LIBRARY_ELEVATION_LINK";
                /// <summary>
                /// The field says Grid, but the key text names an ELEMENTPRICELIST elevation link;
                /// only the string is what gets looked up.
                /// </summary>
                public const string ShowNewGridElevationLink = "LOGINSCOPE_NEW_ELEMENTPRICELIST_ELEVATION_LINK";
                /// <summary>
                /// The field name repeats the LoginScope prefix, and its key also lacks the VIEW_
                /// segment.
                /// </summary>
                public const string LoginScopeShowInsertionsSeparately = "LOGINSCOPE_SHOW_INSERTIONS_SEPARATELY";
            }

            /// <summary>
            /// Setting fragments regarding thumbnail display in the treeview.
            /// </summary>
            public static class Thumbnail
            {
                /// <summary>
                /// Thumbnail.View and Elevation.ThumbnailView are separate keys
                /// ("LOGINSCOPE_THUMBNAIL_VIEW" vs "LOGINSCOPE_ELEVATION_THUMBNAIL_VIEW"); setting
                /// one does not set the other.
                /// </summary>
                public const string View = "LOGINSCOPE_THUMBNAIL_VIEW";
                public const string Width = "LOGINSCOPE_THUMBNAIL_WIDTH";
                public const string Height = "LOGINSCOPE_THUMBNAIL_HEIGHT";
            }

            /// <summary>
            /// Setting fragments regarding language setting.
            /// </summary>
            public static class Language {
                public const string Primary = "LOGINSCOPE_LANGUAGE_PRIMARY";
                public const string Secondary = "LOGINSCOPE_LANGUAGE_SECONDARY";
                public const string Database = "LOGINSCOPE_LANGUAGE_DATABASE";
                public const string User = "LOGINSCOPE_LANGUAGE_USER";
            }

            /// <summary>
            /// Setting fragments regarding the project management.
            /// </summary>
            public static class Project {
                public const string UniqueJobNumber = "LOGINSCOPE_PROJECT_UNIQUE_JOB_NUMBER";
                public const string UniqueOfferNumber = "LOGINSCOPE_PROJECT_UNIQUE_OFFER_NUMBER";
                public const string UniqueProjectNumber = "LOGINSCOPE_PROJECT_UNIQUE_PROJECT_NUMBER";
            }

            /// <summary>
            /// Setting fragments regarding the elevations.
            /// </summary>
            public static class Elevation {
                /// <summary>
                /// The key omits the ELEVATION_ segment that its sibling ThumbnailView carries.
                /// </summary>
                public const string InsertElevationType = "LOGINSCOPE_INSERT_ELEVATION_TYPE";
                public const string ThumbnailView = "LOGINSCOPE_ELEVATION_THUMBNAIL_VIEW";
            }
        }
        
        /// <summary>
        /// Declared beside LoginScope, not inside it, yet its only key still starts with
        /// "LOGINSCOPE_CAD_".
        /// </summary>
        public static class CAD
        {
            public const string DisplayDescriptionsOnCrosssections = "LOGINSCOPE_CAD_DISPLAY_DESCRIPTIONS_ON_CROSSSECTIONS";
        }
    }
}
