// Stand-in for the UI kit's UIWindow: the kit and Unity can't run here and there is no renderer,
// so Show and Hide move the window to their state at once, with no animation, and then tell the
// onTransitionComplete listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class UIWindow
    {
        public enum VisualState
        {
            Shown,
            Hidden
        }

        /// <summary>
        /// Listeners of a finished transition, joined with AddListener as the scene joins them.
        /// </summary>
        public class TransitionCompleteEvent
        {
            private readonly List<Action<UIWindow, VisualState>> listeners = new List<Action<UIWindow, VisualState>>();

            public void AddListener(Action<UIWindow, VisualState> listener)
            {
                listeners.Add(listener);
            }

            public void Invoke(UIWindow window, VisualState state)
            {
                foreach (Action<UIWindow, VisualState> listener in listeners)
                {
                    listener(window, state);
                }
            }
        }

        public TransitionCompleteEvent onTransitionComplete = new TransitionCompleteEvent();

        public virtual void Show()
        {
            onTransitionComplete.Invoke(this, VisualState.Shown);
        }

        public void Hide()
        {
            onTransitionComplete.Invoke(this, VisualState.Hidden);
        }
    }
}
