using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Lanvinia
{
    /// <summary>
    /// Interaction logic for CharacterSearch.xaml: searches the store's characters, filtered by the
    /// checked character types, and keeps the one chosen with Buy in CharacterId.
    /// </summary>
    public partial class CharacterSearch : SearchBase
    {
        private Window _dialog;
        private LoginInfo _login;
        private CharacterSearchWebInterface _wi = new CharacterSearchWebInterface();
        private System.Threading.Thread _wi_th;
        private int _character_id = int.MinValue;

        protected override TreeView _TreeView
        {
            get { return this.treeView; }
        }

        /// <summary>
        /// int.MinValue until a character is bought.
        /// </summary>
        public int CharacterId { get { return _character_id; } }

        public CharacterSearch(Window dialog, LoginInfo login)
        {
            _dialog = dialog;
            _login = login;
            InitializeComponent();
            SendRequest();
        }

        /// <summary>
        /// Runs the search on its own thread, aborting one still running; the results reach the
        /// list on the UI thread. A failure empties the list and keeps the type tree.
        /// </summary>
        private void SendRequest()
        {
            if ((_wi_th != null) && (_wi_th.IsAlive))
                _wi.AbortCurrentRequest();

            string query = this.SearchText.Text;
            List<string> type_ids = TreeCollectGenreIds();
            string chartype_ids = type_ids.Count > 0 ? String.Join(",", type_ids.ToArray()) : null;

            _wi_th = new System.Threading.Thread(delegate ()
            {
                CharactersWidget cw = null;
                try
                {
                    _wi.CharacterSearch(query, chartype_ids, _login.Ptoken, _login.Etoken_key);
                    cw = _wi._characters_widget;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    System.Threading.Thread.ResetAbort();
                }
                catch (LanviniaWebException mwe)
                {
                    System.Windows.Forms.MessageBox.Show(mwe.ErrorCodeMessage);
                }
                catch (Exception)
                {
                }
                finally
                {
                    this.Dispatcher.BeginInvoke((Action)(() => UpdateView(cw)));
                }
            });
            _wi_th.Start();
        }

        private void UpdateView(CharactersWidget cw)
        {
            if (cw != null)
                UpdateThreeView(cw.Genre_Json);
            this.List.ItemsSource = (cw != null) ? cw._characters : null;
            int count = (cw != null) ? cw._characters.Count : 0;
            NoSearchResultLabel.Visibility = (count > 0) ? Visibility.Hidden : Visibility.Visible;
            ListFrame.Header = count.ToString() + " results";
        }

        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            SendRequest();
        }

        private void BuyCharacterButton_Click(object sender, RoutedEventArgs e)
        {
            CharacterWidget selected = this.List.SelectedItem as CharacterWidget;
            if (selected == null)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.CharacterSearchPurchaseNoSelection, Properties.Resources.SearchCharacter);
                return;
            }
            _character_id = selected.id;
            _dialog.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            _dialog.Close();
        }
    }
}
