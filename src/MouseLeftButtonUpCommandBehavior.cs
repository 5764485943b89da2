/*
 * Holds a command and runs it with a null parameter whenever the left mouse button is released
 * over the element passed to the constructor. The base class stores the command and skips
 * execution while it is null.
 */
using System.Windows;
using System.Windows.Input;

namespace WpfApplication7
{
    public class CommandBehaviorBase<T>
    {
        private ICommand command;

        public ICommand Command
        {
            get { return command; }
            set { command = value; }
        }

        protected virtual void ExecuteCommand()
        {
            if (Command != null)
            {
                Command.Execute(null);
            }
        }
    }

    public class MouseLeftButtonUpCommandBehavior : CommandBehaviorBase<UIElement>
    {
        public MouseLeftButtonUpCommandBehavior(UIElement clickableObject)
        {
            clickableObject.MouseLeftButtonUp += OnMouseLeftButtonUp;
        }

        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ExecuteCommand();
        }
    }
}
