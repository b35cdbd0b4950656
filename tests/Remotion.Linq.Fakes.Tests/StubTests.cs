using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Remotion.Linq;
using Remotion.Linq.Fakes;
using Xunit;

public class StubTests
{
    [Fact]
    public void AnUnstubbedGenericMemberGivesTheBehaviorsDefault()
    {
        IQueryExecutor executor = new StubIQueryExecutor { InstanceBehavior = StubBehaviors.DefaultValue };

        Assert.Equal(0, executor.ExecuteScalar<int>(null));
    }
}
