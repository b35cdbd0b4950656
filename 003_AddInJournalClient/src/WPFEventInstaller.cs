/*
 * Registers a WPF class handler, then moves it to the front of that class's handler list for the
 * routed event. PresentationCore is found once among the loaded assemblies and cached. The
 * internal GlobalEventManager.GetDTypedClassListeners method and the non-public Handlers field of
 * the listener are reached through reflection. If any lookup comes back null, the method returns
 * quietly and the handler stays registered in its normal position.
 */
using System;
using System.Windows;
using System.Reflection;

namespace AddInJournalClient
{
    public static class WPFEventInstaller
    {
        /// <summary>
        /// Cached after the first successful lookup; while it is still null, every call searches
        /// the loaded assemblies again.
        /// </summary>
        static Assembly PresentationCoreAssembly = null;

        static Assembly GetPresentationCore()
        {
            if (PresentationCoreAssembly==null)
            {
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                foreach(Assembly assem in assemblies)
                {
                    if (assem.GetName().Name.Equals("PresentationCore"))
                    {
                        PresentationCoreAssembly = assem;
                        break;
                    }
                }
            }
            return PresentationCoreAssembly;
        }

        /// <summary>
        /// Because the http://msdn.microsoft.com/en-us/library/ms771308.aspx#H65p
        /// the EventAssistant checks that whether the event handlers are inserted
        /// in the right order. However our event handlers are put at the end arbitrary.
        /// So it complains that "Handlers must be added to the event in the proper order."
        /// This function solves this problem.
        /// After this registration, App.Current.MainWindow is got as well.
        /// </summary>
        public static void RegisterClassHandler(Type classType, RoutedEvent routedEvent, System.Delegate handler)
        {
            // The trailing true sets handledEventsToo, so the handler also runs for events already
            // marked handled.
            EventManager.RegisterClassHandler(classType, routedEvent, handler, true);
            Assembly presentationCore = GetPresentationCore();
            if (null == presentationCore)
            {
                return;
            }

            Type globalEventManager = presentationCore.GetType("System.Windows.GlobalEventManager");
            if (null == globalEventManager)
            {
                return;
            }

            DependencyObjectType dType = DependencyObjectType.FromSystemType(classType);
            MethodInfo methodInfo = globalEventManager.GetMethod(
                "GetDTypedClassListeners",
                BindingFlags.NonPublic | BindingFlags.Static,
                null,
                new System.Type[] { typeof(DependencyObjectType), typeof(RoutedEvent) },
                null);
            if (null == methodInfo)
            {
                return;
            }
            object globalListener = methodInfo.Invoke(null, new object[] { dType, routedEvent });
            if (globalListener == null)
            {
                return;
            }
            // Handlers is a non-public field of the listener object, holding the registered
            // handler entries in invocation order.
            FieldInfo handlerInfoField = globalListener.GetType().GetField("Handlers", BindingFlags.Instance | BindingFlags.NonPublic);
            if (null == handlerInfoField)
            {
                return;
            }
            RoutedEventHandlerInfo[] handlerInfos = (RoutedEventHandlerInfo[])handlerInfoField.GetValue(globalListener);
            if (handlerInfos == null)
            {
                return;
            }
            // With a single entry there is nothing to reorder.
            if (handlerInfos.Length > 1)
            {
                RoutedEventHandlerInfo[] newHandlers = new RoutedEventHandlerInfo[handlerInfos.Length];
                // Slot 0 is kept for the given handler, and the other entries keep their relative
                // order from slot 1 onwards. For example, [A, H, B] becomes [H, A, B].
                int index = 1;
                for (int c = 0; c < handlerInfos.Length; c++)
                {
                    if (!handlerInfos[c].Handler.Equals(handler))
                    {
                        newHandlers[index++] = handlerInfos[c];
                    }
                    else
                    {
                        newHandlers[0] = handlerInfos[c];
                    }
                }
                // Writes the reordered array back into the listener, replacing the original.
                handlerInfoField.SetValue(globalListener, newHandlers);
            }
        }
    }
}
