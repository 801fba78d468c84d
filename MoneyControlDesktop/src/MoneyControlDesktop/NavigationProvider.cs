/*
 * Keeps a last-in, first-out stack of navigation items and raises events so listeners can show or
 * hide Back. NavigationItemAddedEvent follows every Push, and EmptyNavigationListEvent fires
 * whenever a Pop or Clear leaves the stack empty.
 */
using System;
using System.Collections.Generic;

namespace MoneyControlDesktop
{
    /// <summary>
    /// Remembers the screens a drill-down came from, so that Back can return to them
    /// </summary>
    public class NavigationProvider
    {
        private readonly Stack<object> _items = new Stack<object>();

        public event EventHandler EmptyNavigationListEvent;
        public event EventHandler NavigationItemAddedEvent;

        public void Push(object item)
        {
            _items.Push(item);
            if (NavigationItemAddedEvent != null)
                NavigationItemAddedEvent(this, EventArgs.Empty);
        }

        public object Pop()
        {
            // Popping an empty stack returns null instead of throwing, and still raises the empty
            // event.
            object item = _items.Count > 0 ? _items.Pop() : null;
            if (_items.Count == 0)
                OnEmpty();
            return item;
        }

        public void Clear()
        {
            _items.Clear();
            OnEmpty();
        }

        private void OnEmpty()
        {
            if (EmptyNavigationListEvent != null)
                EmptyNavigationListEvent(this, EventArgs.Empty);
        }
    }
}
