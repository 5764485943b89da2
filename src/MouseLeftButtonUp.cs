/*
 * Attaches an ICommand to any UIElement from XAML, so that releasing the left mouse button over
 * that element runs the command. Setting the Command attached property triggers
 * OnSetCommandCallback. That callback fetches or lazily creates one behavior object per element,
 * kept in a private attached property, and hands it the new command. The behavior itself listens
 * for the mouse event.
 */
using System.Windows;
using System.Windows.Input;

namespace WpfApplication7
{
    public static class MouseLeftButtonUp
    {
        /// <summary>
        /// This private holder keeps each element's behavior, so repeated Command assignments reuse
        /// one event subscription instead of adding another.
        /// </summary>
        private static readonly DependencyProperty MouseLeftButtonUpCommandBehaviorProperty =
            DependencyProperty.RegisterAttached(
                "MouseLeftButtonUpCommandBehavior",
                typeof(MouseLeftButtonUpCommandBehavior),
                typeof(MouseLeftButtonUp),
                null);

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.RegisterAttached(
                "Command",
                typeof(ICommand),
                typeof(MouseLeftButtonUp),
                new PropertyMetadata(OnSetCommandCallback));

        public static void SetCommand(UIElement element, ICommand command)
        {
            element.SetValue(CommandProperty, command);
        }

        public static ICommand GetCommand(UIElement element)
        {
            return element.GetValue(CommandProperty) as ICommand;
        }

        private static void OnSetCommandCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // Targets that are not UIElements are ignored, because the behavior needs their
            // MouseLeftButtonUp event.
            if (dependencyObject is UIElement element)
            {
                GetOrCreateBehavior(element).Command = e.NewValue as ICommand;
            }
        }

        private static MouseLeftButtonUpCommandBehavior GetOrCreateBehavior(UIElement element)
        {
            var behavior = element.GetValue(MouseLeftButtonUpCommandBehaviorProperty) as MouseLeftButtonUpCommandBehavior;
            if (behavior == null)
            {
                behavior = new MouseLeftButtonUpCommandBehavior(element);
                element.SetValue(MouseLeftButtonUpCommandBehaviorProperty, behavior);
            }
            return behavior;
        }
    }
}
