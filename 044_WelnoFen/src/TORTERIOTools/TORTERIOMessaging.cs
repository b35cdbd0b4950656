using System;
using System.Collections.Generic;
using System.Linq;

namespace TORTERIO.TORTERIOTools
{
    /// <summary>
    /// Collects the messages of a command run (errors are added here instead of thrown) and shows
    /// them together once the run is over.
    /// </summary>
    public class TORTERIOMessaging
    {
        [Flags]
        public enum MsgTypes
        {
            Exception = 1,
            Warning = 2,
            User = 4,
            All = Exception | Warning | User,
        }

        public class Message
        {
            public long Id { get; set; }
            public MsgTypes Type { get; set; }
            public string Text { get; set; }
            public string Method { get; set; }
            public Exception Exception { get; set; }
        }

        public static List<Message> MessageColl { get; private set; } = new List<Message>();

        public static void clearMessages()
        {
            MessageColl = new List<Message>();
        }

        /// <summary>Adds a message; with an exception it is an exception message, else a user message.</summary>
        public static void MessageAdd(string text, string method, Exception ex)
        {
            MessageColl.Add(new Message
            {
                Id = MessageColl.Count + 1,
                Type = ex == null ? MsgTypes.User : MsgTypes.Exception,
                Text = text,
                Method = method,
                Exception = ex,
            });
        }

        /// <summary>
        /// Shows the messages of the given types (all from the id on, 0 for all) in the message form,
        /// which is created when form is null.
        /// </summary>
        public static void MessagesShow(long msgIdFilter, MsgTypes msgTypeFilter, ref F_MessagesMain form)
        {
            List<Message> shown = MessageColl.Where(m => m.Id >= msgIdFilter && (m.Type & msgTypeFilter) != 0).ToList();
            if (form == null || form.IsDisposed)
                form = new F_MessagesMain();
            form.ShowMessages(shown);
            form.ShowDialog();
        }
    }
}
