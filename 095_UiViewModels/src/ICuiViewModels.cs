using System;
using System.Collections.Generic;
using System.Windows;

using DockStates;

namespace UiViewModels
{
    /// <summary>
    /// This is for objects that can be told to re-evaluate their state on demand.
    /// </summary>
    public interface IRequeryStates
    {
        void RequeryStates();
    }
}

namespace UiViewModels.Actions
{
    /// <summary>
    /// This describes a window whose content is created lazily through CreateDockableContent. The
    /// object returned there is the one later passed back to SetContentDockMode.
    /// </summary>
    public interface ICuiDockableWindow
    {
        Type ContentType { get; }
        object CreateDockableContent();
        void SetContentDockMode(object dockableContent, Dock dockMode);
        Dock DockingModes { get; }
        string WindowTitle { get; }
    }

    /// <summary>
    /// Interface representing an action item
    /// </summary>
    public interface ICuiAction 
    {
        /// <summary>
        /// The Internal variants stand beside the display text, so ActionText and Category may
        /// differ from InternalActionText and InternalCategory.
        /// </summary>
        string ActionText { get; }
        string Category { get; }
        string InternalActionText { get; }
        string InternalCategory { get; }
        string ButtonText { get; }
        string MenuText { get; }
        bool IsVisible { get; }
        bool IsEnabled { get; }
        bool IsChecked { get; }
        string TooltipKey { get; }
    }

    /// <summary>
    /// Interface representing the creation of an ICuiAction objects
    /// </summary>
    public interface ICuiActionCreator
    {
        /// <summary>
        /// This returns a batch of actions in one call. Callers should expect any number of items,
        /// including none.
        /// </summary>
        IEnumerable<ICuiAction> BatchCreateActionItems();
    }

    /// <summary>
    /// Interface representing a dockable window action
    /// </summary>
    public interface ICuiDockableContent : ICuiAction
    {
        /// <summary>
        /// These members repeat ICuiDockableWindow's without inheriting from it, so an implementer
        /// of both satisfies the shared members with one member.
        /// </summary>
        string WindowTitle { get; }

        // Gets the Type of the dockable content
        Type ContentType { get; }

        // Gets invalidate on moved
        bool InvalidateOnMoved { get; }

        // Gets or sets the destroy on close
        bool DestroyOnClose { get; set; }

        // Called when the dockable content should be created
        object CreateDockableContent();

        // Called to set the dock mode of the dockable content
        void SetContentDockMode(object dockableContent, Dock dockMode);

        // Gets the docking modes
        Dock DockingModes { get; }

        // Gets the docks in maximized mode only
        bool DocksMaximized { get; }

        // Returns True if this window needs keyboard focus, else False
        bool NeedsKeyboardFocus { get; }

        // Gets the flag indicating that this implements the main content area
        bool IsMainContent { get; }
        
        // Event for resetting the configuration on the dockable content
        event EventHandler<EventArgs> ResettingConfiguration;

        // Event for saving the configuration on the dockable content
        event EventHandler<CuiDockableContentConfigEventArgs> SavingConfiguration;

        // Event for loading the configuration on the dockable content
        event EventHandler<CuiDockableContentConfigEventArgs> LoadingConfiguration;
    }

    /// <summary>
    /// Interface representing an action item that creates menu and toolbar items
    /// </summary>
    public interface IDynamicActionCreator
    {
        /// <summary>
        /// Unlike ICuiActionCreator, this supplies actions as they are produced, through an event
        /// instead of a return value.
        /// </summary>
        event EventHandler<ActionItemEventArgs> ActionItemCreated;
    }
}
