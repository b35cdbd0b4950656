/*
 * Adds a handler to a named event of a WinForms object through reflection and moves it ahead of
 * the handlers already attached, so that it runs first. Initialize lists the object's public
 * events and every instance field up the type chain that is a delegate or an EventHandlerList.
 * InstallEvent attaches the handler and finds the stored delegate that now contains it, either in
 * a delegate field of the event's type or in an EventHandlerList entry. It then rebuilds that
 * invocation list with the new handler first. Installed handlers are tracked per event so they can
 * be removed later.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;

namespace AddInJournalClient
{
    public sealed class WinformEventInstaller
    {
        /// <summary>
        /// Candidate storage fields for event handlers, gathered once from the whole class chain.
        /// </summary>
        List<FieldInfo> m_delegateFields = new List<FieldInfo>();
        List<EventInfo> m_events = new List<EventInfo>();
        /// <summary>
        /// For each event, the combined delegate of every handler this installer added.
        /// </summary>
        Dictionary<EventInfo, Delegate> m_installedEventMap = new Dictionary<EventInfo, Delegate>();

        object m_sender;

        public WinformEventInstaller(object sender)
        {
            m_sender = sender;
            Initialize();
        }

        void Initialize()
        {
            Type objType = m_sender.GetType();
            EventInfo[] infos = objType.GetEvents();
            m_events.AddRange(infos);
            // GetFields does not return private fields declared on base types, so each level is
            // walked until object is reached.
            while (!objType.Equals(typeof(object)))
            {
                FieldInfo[] fields = objType.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                foreach(FieldInfo field in fields)
                {
                    if (field.FieldType.Equals(typeof(System.ComponentModel.EventHandlerList))
                        || typeof(Delegate).IsAssignableFrom(field.FieldType))
                    {
                        m_delegateFields.Add(field);
                    }
                }
                objType = objType.BaseType;
            }
        }

        EventInfo FindEventInfo(string eventText)
        {
            // Exact, case-sensitive name match; returns null when the object has no public event
            // by that name.
            return m_events.Find(delegate(EventInfo info)
            {
                return info.Name.Equals(eventText);
            });
        }

        public void AddEventHandler(string eventName, object target, string method)
        {
            EventInfo info = FindEventInfo(eventName);
            // Binds the named instance method of target; CreateDelegate throws if the method's
            // signature does not fit the event's handler type.
            Delegate _delegate = Delegate.CreateDelegate(info.EventHandlerType, target, method);
            InstallEvent(info, _delegate);
        }

        public void AddEventHandler(string eventName, System.Reflection.MethodInfo method)
        {
            EventInfo info = FindEventInfo(eventName);
            // Creates the delegate from method with no target object bound.
            Delegate _delegate = Delegate.CreateDelegate(info.EventHandlerType, method);
            InstallEvent(info, _delegate);
        }

        public void RemoveAllEventHandlers()
        {
            foreach (KeyValuePair<EventInfo, Delegate> pair in m_installedEventMap)
            {
                // Removes each installed handler one by one, so handlers attached by other code
                // stay in place.
                foreach (Delegate del in pair.Value.GetInvocationList())
                {
                    pair.Key.RemoveEventHandler(m_sender, del);
                }
            }
            m_installedEventMap.Clear();
        }

        public void RemoveEventHandler(string eventName)
        {
            EventInfo eventInfo = FindEventInfo(eventName);
            Delegate _del = null;
            // Does nothing when this installer never installed a handler for that event.
            if (m_installedEventMap.TryGetValue(eventInfo, out _del))
            {
                foreach (Delegate del in _del.GetInvocationList())
                {
                    eventInfo.RemoveEventHandler(m_sender, del);
                }
                m_installedEventMap.Remove(eventInfo);
            }
        }

        void InstallEvent(EventInfo eventInfo, Delegate eventHandler)
        {
            // The handler is first added normally so that it lands in a storage delegate that the
            // search below can find.
            eventInfo.AddEventHandler(m_sender, eventHandler);

            Delegate container = null;
            foreach(FieldInfo field in m_delegateFields)
            {
                // An EventHandlerList holds entries for many events, so its entries are scanned. A
                // plain delegate field counts only when its type equals the event's handler type.
                if (field.FieldType.Equals(typeof(EventHandlerList)))
                {
                    container = FindContainerInEventHandlerList(eventHandler, field);
                }
                else if (field.FieldType.Equals(eventInfo.EventHandlerType))
                {
                    container = FindContainerInEventHandler(eventHandler, field);
                }

                if (container != null)
                {
                    break;
                }
            }
            InsertInFirst(eventInfo, eventHandler, container);

            // Every handler installed for the same event through one installer is tracked.
            Delegate installed = null;
            m_installedEventMap.TryGetValue(eventInfo, out installed);
            // Combine with null returns the handler itself, so the first install stores just that
            // handler.
            m_installedEventMap[eventInfo] = Delegate.Combine(installed, eventHandler);
        }

        void InsertInFirst(EventInfo eventInfo, Delegate handler, Delegate handlerContainer)
        {
            // The list is snapshotted before removal, because removing handlers changes the stored
            // delegate.
            Delegate[] originList = handlerContainer.GetInvocationList();
            // remove all
            foreach(Delegate del in originList)
            {
                // Clears the event and re-adds everything with the new handler first; for example,
                // [A, B, H] becomes [H, A, B].
                eventInfo.RemoveEventHandler(m_sender, del);
            }
            // add this one first
            eventInfo.AddEventHandler(m_sender, handler);
            // add back all
            foreach (Delegate del in originList)
            {
                // Skips the new handler, which is already at the front. Delegate equality compares
                // method and target, so an equal delegate already in the list is skipped as well.
                if (!del.Equals(handler))
                {
                    eventInfo.AddEventHandler(m_sender, del);
                }
            }
        }

        static bool Exist(Delegate handlerContainer, Delegate handler)
        {
            if (handlerContainer != null)
            {
                Delegate[] handlers = handlerContainer.GetInvocationList();
                // Array.IndexOf compares with Delegate equality, meaning the same method and
                // target.
                return !(-1 == Array.IndexOf(handlers, handler));
            }
            return false;
        }

        Delegate FindContainerInEventHandler(Delegate handler, FieldInfo containerField)
        {
            Delegate expected = null;

            // retrieve the value of event
            Delegate handlerList = (Delegate)containerField.GetValue(m_sender);
            if (Exist(handlerList, handler))
            {
                expected = handlerList;
            }
            return expected;
        }

        Delegate FindContainerInEventHandlerList(Delegate handler, FieldInfo handlerListField)
        {
            Delegate expected = null;
            EventHandlerList handlerList = (EventHandlerList)handlerListField.GetValue(m_sender);
            // Walks the EventHandlerList's internal linked list through its "head", "handler" and
            // "next" members, and stops at the first entry whose delegate contains the handler.
            object listEntry = ReflectionUtil.GetProperty(handlerList, "head");
            while (expected == null && listEntry != null)
            {
                Delegate possibleContainer = (Delegate)ReflectionUtil.GetProperty(listEntry, "handler");
                if (Exist(possibleContainer, handler))
                {
                    expected = possibleContainer;
                }
                listEntry = ReflectionUtil.GetProperty(listEntry, "next");
            }
            return expected;
        }
    }
}
