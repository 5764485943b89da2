/*
 * Checks that a subclass calling the protected ExecuteCommand runs the assigned command once with
 * a null parameter, and that a click with no command set throws nothing.
 */
using Microsoft.Practices.Composite.Presentation.Commands;
using Xunit;

namespace WpfApplication7.Tests
{
    public class CommandBehaviorBaseTests
    {
        private class ClickBehavior : CommandBehaviorBase<object>
        {
            public void Click()
            {
                ExecuteCommand();
            }
        }

        [Fact]
        public void ClickRunsTheSetCommandWithNullAndNothingWithoutOne()
        {
            var behavior = new ClickBehavior();
            behavior.Click();

            var runs = 0;
            // Starts non-null so the null assertion shows the command really received null.
            object parameter = "none";
            behavior.Command = new DelegateCommand<object>(p => { runs++; parameter = p; }, p => true);
            behavior.Click();

            Assert.Equal(1, runs);
            Assert.Null(parameter);
        }
    }
}
