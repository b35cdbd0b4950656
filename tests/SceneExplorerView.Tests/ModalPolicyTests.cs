using MaxCustomControls.SceneExplorerControls;
using SceneExplorerView;
using Xunit;

public class ModalPolicyTests
{
    // Job: the modal picker takes the policy's show-hidden/show-frozen defaults; a setting the
    // policy leaves alone keeps the layout's value.
    [Fact]
    public unsafe void PolicyOverridesOnlyTheSettingsItSets()
    {
        SceneExplorerCustomizationState state = new SceneExplorerCustomizationState();
        state.ShowFrozen = true;
        state.ShowHidden = true;
        ModalSceneExplorerInstance modal = new ModalSceneExplorerInstance(null);
        modal.DefaultShowHiddenValue = false;

        Module1.ApplyModalPolicy(null, state, modal);

        Assert.False(state.ShowHidden);
        Assert.True(state.ShowFrozen);
    }
}
