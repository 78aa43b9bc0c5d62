using System;
using Xunit;

namespace DradaDor.Tests
{
    // Jobs played through the Device host (its own process), as the user does them on a fresh install.
    public class DeviceTests
    {
        [Fact]
        public void CreateAccountFirstStepTakesATypedNameAndEnablesContinue()
        {
            var output = StartTests.RunDevice("tap countrySelectionButton\ntap countryListView#0\ntap introductivePageActivity_create_account_button\nscreen\ntype FirstNameEditText Anna\nquit\n");

            var step = output.IndexOf("== FirstNameActivity", StringComparison.Ordinal);
            Assert.True(step >= 0, output);
            var typed = output.IndexOf("FirstNameEditText (AppCompatEditText) \"Anna\"", step, StringComparison.Ordinal);
            Assert.True(typed > step, output);
            Assert.Contains("wizard_step_continue_button (Button) \"Continue\" disabled", output.Substring(step, typed - step));
            Assert.Contains("wizard_step_continue_button (Button) \"Continue\"\n", output.Substring(typed));
        }
    }
}
