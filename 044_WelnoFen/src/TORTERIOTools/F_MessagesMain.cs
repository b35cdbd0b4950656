using System.Collections.Generic;
using System.Windows.Forms;

namespace TORTERIO.TORTERIOTools
{
    /// <summary>
    /// The form that lists a run's messages: type, text, method and the exception's message.
    /// </summary>
    public class F_MessagesMain : Form
    {
        private readonly ListView m_list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public F_MessagesMain()
        {
            Text = "Meldungen";
            Width = 800;
            Height = 400;
            m_list.Columns.Add("Typ", 80);
            m_list.Columns.Add("Meldung", 300);
            m_list.Columns.Add("Methode", 120);
            m_list.Columns.Add("Fehler", 280);
            Controls.Add(m_list);
        }

        internal void ShowMessages(IEnumerable<TORTERIOMessaging.Message> messages)
        {
            m_list.Items.Clear();
            foreach (TORTERIOMessaging.Message message in messages)
                m_list.Items.Add(new ListViewItem(new[] { message.Type.ToString(), message.Text, message.Method, message.Exception?.Message ?? "" }));
        }
    }
}
