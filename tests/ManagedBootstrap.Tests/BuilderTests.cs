using System;
using System.Collections.Generic;
using System.IO;
using AssemblyLoader;
using ManagedBootstrap;
using UiViewModels.Actions;
using Xunit;

namespace ManagedBootstrap.Tests
{
    // Plug-in types of this test assembly, announced by the loader after the bootstrap. None of
    // them hands over anything that reaches the host's native core.
    public class EmptyClassDescFactory : ClassDescFactory
    {
        public static int Asked;
        public static IntPtr[] ClassDescs = new IntPtr[0];
        public override IEnumerable<IntPtr> CreateClassDescs() { Asked++; return ClassDescs; }
    }

    public class EmptyActionCreator : ICuiActionCreator
    {
        public static int Asked;
        public IEnumerable<ICuiAction> BatchCreateActionItems() { Asked++; return new ICuiAction[0]; }
    }

    // Reached only through the access point method, as it has no public constructor.
    public class AccessPointActionCreator : ICuiActionCreator
    {
        public static int Asked;
        private static readonly AccessPointActionCreator sInstance = new AccessPointActionCreator();
        private AccessPointActionCreator() { }
        public static AccessPointActionCreator GetInstance() { return sInstance; }
        public IEnumerable<ICuiAction> BatchCreateActionItems() { Asked++; return new ICuiAction[0]; }
    }

    // A dynamic creator is used only through a singleton, never constructed.
    public class ConstructibleDynamicCreator : IDynamicActionCreator
    {
        public static int Constructed;
        public ConstructibleDynamicCreator() { Constructed++; }
        public event EventHandler<ActionItemEventArgs> ActionItemCreated { add { } remove { } }
    }

    public class SingletonDynamicCreator : IDynamicActionCreator
    {
        public static SingletonDynamicCreator Instance { get; } = new SingletonDynamicCreator();
        public event EventHandler<ActionItemEventArgs> ActionItemCreated;
        public bool Subscribed { get { return ActionItemCreated != null; } }
        public void Create(ICuiAction action) { ActionItemCreated(this, new ActionItemEventArgs(action)); }
    }

    // Actions that a dynamic creator makes; the loader finds no way to create them.
    public class PlainAction : ICuiAction
    {
        public string ActionText { get { return "Text"; } }
        public string Category { get { return "Category"; } }
        public string InternalActionText { get { return "Text"; } }
        public string InternalCategory { get { return "Category"; } }
        public string ButtonText { get { return null; } }
        public string MenuText { get { return null; } }
        public bool IsVisible { get { return true; } }
        public bool IsEnabled { get { return true; } }
        public bool IsChecked { get { return false; } }
        public string TooltipKey { get { return null; } }
    }

    public class Command : PlainAction, ICuiActionCommand
    {
        internal Command() { }
        public event EventHandler CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object parameter) { return true; }
        public void Execute(object parameter) { }
    }

    public class Content : PlainAction, ICuiDockableContent
    {
        internal Content() { }
        public string WindowTitle { get { return "Window"; } }
        public Type ContentType { get { return typeof(object); } }
        public bool InvalidateOnMoved { get { return false; } }
        public bool DestroyOnClose { get; set; }
        public object CreateDockableContent() { return new object(); }
        public void SetContentDockMode(object dockableContent, DockStates.Dock dockMode) { }
        public DockStates.Dock DockingModes { get { return DockStates.Dock.All; } }
        public bool DocksMaximized { get { return false; } }
        public bool NeedsKeyboardFocus { get { return false; } }
        public bool IsMainContent { get { return false; } }
        public event EventHandler<EventArgs> ResettingConfiguration;
        public event EventHandler<CuiDockableContentConfigEventArgs> SavingConfiguration;
        public event EventHandler<CuiDockableContentConfigEventArgs> LoadingConfiguration;
        public bool Handled { get { return ResettingConfiguration != null && SavingConfiguration != null && LoadingConfiguration != null; } }
    }

    // The loader announces these; their singleton is asked for and gives none.
    public class AskedCommand : Command
    {
        public static int Asked;
        private AskedCommand() { }
        public static AskedCommand Instance { get { Asked++; return null; } }
    }

    public class AskedContent : Content
    {
        public static int Asked;
        private AskedContent() { }
        public static AskedContent Instance { get { Asked++; return null; } }
    }

    public class BuilderTests
    {
        private static Loader LoadBootstrapThenPlugIn()
        {
            // As the host does: the bootstrap assembly first, then the plug-ins.
            string plugIn = typeof(BuilderTests).Assembly.Location;
            string dir = Path.GetDirectoryName(plugIn);
            var loader = new Loader { ShowMessageOnError = false, ThrowExceptionOnError = true };
            loader.LoadAssemblies(dir, "ManagedBootstrap.dll", null, null, true);
            loader.LoadAssemblies(dir, Path.GetFileName(plugIn), null, null, true);
            return loader;
        }

        [Fact]
        public void PlugInTypesLoadedAfterTheBootstrapReachTheirRegistrars()
        {
            int factoryAsked = EmptyClassDescFactory.Asked, creatorAsked = EmptyActionCreator.Asked;
            int accessPointAsked = AccessPointActionCreator.Asked;
            int commandAsked = AskedCommand.Asked, contentAsked = AskedContent.Asked;
            Loader loader = LoadBootstrapThenPlugIn();
            try
            {
                Assert.NotNull(Builder.Instance);
                Assert.Equal(factoryAsked + 1, EmptyClassDescFactory.Asked);
                Assert.Equal(creatorAsked + 1, EmptyActionCreator.Asked);
                Assert.Equal(accessPointAsked + 1, AccessPointActionCreator.Asked);
                Assert.Equal(commandAsked + 1, AskedCommand.Asked);
                Assert.Equal(contentAsked + 1, AskedContent.Asked);
                Assert.True(SingletonDynamicCreator.Instance.Subscribed);
                Assert.Equal(0, ConstructibleDynamicCreator.Constructed);
            }
            finally
            {
                loader.ShutDownAssemblies();
            }
        }

        [Fact]
        public void CreatedCommandsAndContentGoToTheHostsActionTablesAndOtherActionsAreLeft()
        {
            Loader loader = LoadBootstrapThenPlugIn();
            try
            {
                var content = new Content();
                SingletonDynamicCreator.Instance.Create(new PlainAction());

                // The host's native core is absent here: reaching it is where each job ends.
                Assert.Throws<DllNotFoundException>(() => SingletonDynamicCreator.Instance.Create(new Command()));
                Assert.Throws<DllNotFoundException>(() => SingletonDynamicCreator.Instance.Create(content));
                Assert.True(content.Handled);
            }
            finally
            {
                loader.ShutDownAssemblies();
            }
        }

        [Fact]
        public void ClassDescriptorsOfAFactoryAreRegisteredWithTheHost()
        {
            EmptyClassDescFactory.ClassDescs = new[] { new IntPtr(1) };
            try
            {
                Assert.Throws<DllNotFoundException>(() => LoadBootstrapThenPlugIn());
            }
            finally
            {
                EmptyClassDescFactory.ClassDescs = new IntPtr[0];
                Builder.AssemblyShutdown();
            }
        }

        [Fact]
        public void ShuttingTheLoaderDownDropsTheBuilder()
        {
            Loader loader = LoadBootstrapThenPlugIn();
            Assert.NotNull(Builder.Instance);

            loader.ShutDownAssemblies();
            Assert.Null(Builder.Instance);
        }
    }
}
