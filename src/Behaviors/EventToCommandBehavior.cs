/*
 * Bridges a view event to an ICommand. Attaching looks up the event named EventName on the view's
 * runtime type, builds a delegate of that event's handler type aimed at OnEvent, and subscribes
 * it; detaching removes that same delegate. The behavior's BindingContext follows the view's, so a
 * bound Command resolves against the view's data. Each firing passes the args through Converter
 * when one is set, and runs Command only if CanExecute agrees.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace ArtX
{
    /// <summary>
    /// Runs Command when the event named EventName fires on the view it is attached to, with the
    /// event args passed through Converter.
    /// </summary>
    public class EventToCommandBehavior : Behavior<View>
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        private View view;
        private EventInfo eventInfo;
        private Delegate handler;

        public string EventName
        { get; set; }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public IValueConverter Converter
        { get; set; }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            view = bindable;
            // A behavior does not inherit its view's BindingContext, so Command's binding follows it here.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnViewBindingContextChanged;
            // EventName must be set before the behavior is attached.
            eventInfo = bindable.GetType().GetRuntimeEvent(EventName);
            // OnEvent takes two object parameters, so it binds to any sender-and-args handler type
            // through parameter contravariance.
            handler = GetType().GetTypeInfo().GetDeclaredMethod(nameof(OnEvent)).CreateDelegate(eventInfo.EventHandlerType, this);
            eventInfo.AddEventHandler(bindable, handler);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            eventInfo.RemoveEventHandler(bindable, handler);
            bindable.BindingContextChanged -= OnViewBindingContextChanged;
            view = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnViewBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = view.BindingContext;
        }

        private void OnEvent(object sender, object eventArgs)
        {
            // Events that fire before a Command is bound are dropped.
            if (Command == null)
                return;
            var parameter = Converter == null ? eventArgs : Converter.Convert(eventArgs, typeof(object), null, null);
            if (Command.CanExecute(parameter))
                Command.Execute(parameter);
        }
    }
}
