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
        public override IEnumerable<IntPtr> CreateClassDescs() { Asked++; return new IntPtr[0]; }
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
            Loader loader = LoadBootstrapThenPlugIn();
            try
            {
                Assert.NotNull(Builder.Instance);
                Assert.Equal(factoryAsked + 1, EmptyClassDescFactory.Asked);
                Assert.Equal(creatorAsked + 1, EmptyActionCreator.Asked);
                Assert.Equal(accessPointAsked + 1, AccessPointActionCreator.Asked);
                Assert.True(SingletonDynamicCreator.Instance.Subscribed);
                Assert.Equal(0, ConstructibleDynamicCreator.Constructed);
            }
            finally
            {
                loader.ShutDownAssemblies();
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
