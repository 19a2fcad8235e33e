/*
 * Checks that the validators return the result of their condition or selection check and send a
 * warning through the test host only when that check fails. The host's Warnings list therefore
 * shows exactly which checks failed, in order.
 */
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.UI.Widgets;
using Xunit;

namespace Garrorio.Studio.Tests.UI
{
    [Collection("UI")]
    public class ValidatorTests
    {
        [Fact]
        public void GeneralAndConditionValidatorsWarnOnlyWhenTheConditionFails()
        {
            using (UiTestHost host = new UiTestHost())
            {
                Assert.True(new GeneralUIValidator().Check(true, new ccTextBox(), "never shown"));
                Assert.True(new ConditionValidator().Check(true, "never shown"));
                // A failing check needs no control, so null is accepted and the message is still
                // sent.
                Assert.False(new GeneralUIValidator().Check(false, null, "Please enter a Name!"));
                Assert.False(new ConditionValidator().Check(false, "Invalid Bank Code!"));

                Assert.Equal(new[] { "Please enter a Name!", "Invalid Bank Code!" }, host.Warnings);
            }
        }

        [Fact]
        public void ComboBoxValidatorRejectsNoSelectionAndThePlaceholderItems()
        {
            using (UiTestHost host = new UiTestHost())
            {
                ccComboBox combo = new ccComboBox();
                combo.Items.AddRange(new object[] { "- Select -", "- Create New -", "Acme" });

                // With 2 passed, no selection (index -1) and index 1 are refused while index 2
                // passes, and the warning text is built around the given name.
                Assert.False(new ComboBoxValidator().Check(combo, 2, "Supplier"));
                combo.SelectedIndex = 1;
                Assert.False(new ComboBoxValidator().Check(combo, 2, "Supplier"));
                combo.SelectedIndex = 2;
                Assert.True(new ComboBoxValidator().Check(combo, 2, "Supplier"));

                Assert.Equal(2, host.Warnings.Count);
                Assert.Equal("Please select a vaid Supplier!", host.Warnings[0]);
            }
        }
    }
}
