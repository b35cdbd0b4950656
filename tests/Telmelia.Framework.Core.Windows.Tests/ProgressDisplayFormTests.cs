using System;
using Telmelia.Framework.Core.Windows.Progress;
using Xunit;

namespace Telmelia.Framework.Core.Windows.Tests
{
    public class ProgressDisplayFormTests
    {
        [Fact]
        public void ProgressDisplay_StepsUpToItsMaximum()
        {
            using (var form = new ProgressDisplayForm("Import", "Reading elevations", ""))
            {
                form.Maximum = 3;
                form.Show();
                form.Step();
                form.Step(2);
                Assert.Equal(3, form.CurrentValue);
                Assert.Throws<ArgumentOutOfRangeException>(() => form.Step());

                IProgressDisplay display = form;
                Assert.True(display.Visible);
                display.Hide();
                Assert.False(form.Visible);
            }
        }
    }
}
