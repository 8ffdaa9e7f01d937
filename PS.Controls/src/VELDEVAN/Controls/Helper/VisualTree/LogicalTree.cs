/*
 * Coordinates two notifications, component-initialized and construct, through static events and
 * static control lists. Every LogicalTree instance therefore shares the same state. Controls
 * register a handler with themselves as the key. FinishInitializing raises component-initialized
 * only for the first registered control, or raises construct when nobody is registered.
 * FinishConstruct keeps raising construct while construct handlers remain and no component
 * registration exists.
 */
using System;
using System.Collections.Generic;

namespace VELDEVAN.Controls.Helper.VisualTree
{
    using System.Windows;

    internal class LogicalTree
    {
        public delegate void RoutedConstructEventHandler(object sender);

        /// <summary>
        /// Set for the duration of each construct raise in FinishConstruct, so a nested
        /// FinishConstruct from inside a handler returns at once.
        /// </summary>
        private static bool initializing;
        private static List<object> componentInitializedHandlerControl = new List<object>();
        private static List<object> constructHandlerControl = new List<object>();

        #region Event
        private static event RoutedConstructEventHandler ComponentInitialized;
        private static event RoutedConstructEventHandler Constract;
        #endregion

        public LogicalTree()
        {
        }

        public void AddComponentInitializedEventHandler(RoutedConstructEventHandler handler, object control)
        {
            componentInitializedHandlerControl.Add(control);
            ComponentInitialized += handler;
        }

        public void AddConstructEventHandler(RoutedConstructEventHandler handler, object control)
        {
            constructHandlerControl.Add(control);
            Constract += handler;
        }

        public void RemoveComponentInitializedEventHandler(RoutedConstructEventHandler handler, object control)
        {
            // Clears the control and handler from both lists and both events, whichever one they
            // were added through. List.Remove drops only the first matching control.
            componentInitializedHandlerControl.Remove(control);
            constructHandlerControl.Remove(control);
            ComponentInitialized -= handler;
            Constract -= handler;
        }

        public void FinishInitializing(object control)
        {
            if (componentInitializedHandlerControl.Count > 0)
            {
                // When other controls are registered, only the earliest one ends initializing;
                // calls for the rest do nothing.
                if (componentInitializedHandlerControl[0].Equals(control))
                {
                    GenerateComponentInitializedEvent();
                }
            }
            else
            {
                GenerateConstructEvent();
            }
        }

        public void FinishConstruct(object control)
        {
            // The loop ends only once every construct handler has unsubscribed or a
            // component-initialized registration appears.
            while (Constract != null && componentInitializedHandlerControl.Count == 0 && !initializing)
            {
                initializing = true;
                GenerateConstructEvent();
                initializing = false;
            }
        }

        public void GenerateComponentInitializedEvent()
        {
            if (ComponentInitialized != null)
            {
                ComponentInitialized(this);
            }
        }

        public void GenerateConstructEvent()
        {
            if (Constract != null)
            {
                Constract(this);
            }
        }

    }
}
