/*
 * Checks that SetAutoStart and UnSetAutoStart switch IsAutoStartEnabled on the real startup entry.
 */
using Xunit;

namespace OvuWin.Tests
{
    public class StartupRegistryTests
    {
        [Fact]
        public void SetAutoStart_AndUnSetAutoStart_SwitchIsAutoStartEnabled()
        {
            StartupRegistry.SetAutoStart();
            Assert.True(StartupRegistry.IsAutoStartEnabled);

            StartupRegistry.UnSetAutoStart();
            Assert.False(StartupRegistry.IsAutoStartEnabled);

            // A second UnSetAutoStart, with nothing left to remove, must not throw or re-enable
            // it.
            StartupRegistry.UnSetAutoStart();
            Assert.False(StartupRegistry.IsAutoStartEnabled);
        }
    }
}
