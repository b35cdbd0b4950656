/*
 * Runs a motion search dialog. The text box, looped box, character type combo and genre tree are
 * read into a parameter snapshot, which is sent to a web interface on a background thread. The
 * returned widget then refills the combo, the genre tree and the result list on the UI thread.
 * Each successful search stores its parameters, so the search button is enabled only when the
 * inputs differ from them. A BackgroundWorker loads thumbnails for the results, and native calls
 * keep the preview and buy buttons in step with a status bitmask.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Threading;
using System.Threading;
using System.Runtime.InteropServices;
using Lanvinia.Properties;

namespace Lanvinia
{
    /// <summary>
    /// Interaction logic for SearchDlg.xaml
    /// </summary>
    public partial class SearchDlg : SearchBase
    {
        /// PINVOKE SECTION
        [DllImport("lanvinia.dlu", ExactSpelling=true, CharSet=CharSet.Unicode, CallingConvention=CallingConvention.StdCall, ThrowOnUnmappableChar=true)]
        private static extern void UpdateSelectedMotionPushButton();
        [DllImport("lanvinia.dlu", ExactSpelling=true, CharSet=CharSet.Unicode, CallingConvention=CallingConvention.StdCall, ThrowOnUnmappableChar=true)]
        private static extern void UpdateSelectedMotionThumbnail();
        [DllImport("lanvinia.dlu", ExactSpelling=true, CharSet=CharSet.Unicode, CallingConvention=CallingConvention.StdCall, ThrowOnUnmappableChar=true)]
        private static extern void PushTheButton(int button);
        [DllImport("lanvinia.dlu", ExactSpelling = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, ThrowOnUnmappableChar = true)]
        private static extern int CheckUIButtonStatus();


        private const int _max_number_of_thumbnails_to_load = 1000;

        /// <summary>
        /// Snapshot of one search's inputs. Equality compares all four strings, which lets the
        /// search button logic tell whether anything changed. Fields start as "" rather than null
        /// so GetHashCode can call GetHashCode on each of them.
        /// </summary>
        private class SearchRequestParams
        {
            public string looped = "";
            public string str = "";
            public string char_type = "";
            public string genre_ids = "";

            public override bool Equals(object obj)
            {
                if (obj == null)
                    return false;

                SearchRequestParams other = obj as SearchRequestParams;
                // Casting to object forces a reference null check instead of calling the
                // overloaded == below.
                if ((object)other == null)
                    return false;

                return (looped == other.looped) && (str == other.str) && (char_type == other.char_type) && (genre_ids == other.genre_ids);
            }
            public override int GetHashCode()
            {
                return looped.GetHashCode() ^ str.GetHashCode() ^ char_type.GetHashCode() ^ genre_ids.GetHashCode();
            }

            /// <summary>
            /// Null-aware equality: two nulls are equal, one null is unequal, and otherwise the
            /// fields are compared as in Equals.
            /// </summary>
            public static bool operator ==(SearchRequestParams a, SearchRequestParams b)
            {
                if ((object)a == null)
                {
                    if ((object)b == null)
                        return true;
                    else
                        return false;
                }
                else if ((object)b == null)
                    return false;


                return ((a.looped == b.looped) && (a.str == b.str) && (a.char_type == b.char_type) && (a.genre_ids == b.genre_ids));
            }

            public static bool operator !=(SearchRequestParams a, SearchRequestParams b)
            {
                return !(a == b);
            }
        }

        /// <summary>
        /// Parameters of the last request that returned a widget. It stays null until the first
        /// success, and while it is null ReEvaluateSearchButtonEnabled does nothing.
        /// </summary>
        private SearchRequestParams PreviousRequestParams;

        protected override TreeView _TreeView
        {
            get { return this.treeView; }
        }

        private Window _dialog = null;
        /// <summary>
        /// The list is bound and the worker wired before SendRequest, because that request's
        /// completion calls UpdateList on the UI thread. Setting SearchText here fires TextChanged,
        /// but PreviousRequestParams is still null, so the bootstrap flag is not consumed before
        /// the first request.
        /// </summary>
        public SearchDlg(Window dialog, string ptoken, string etoken_key)
        {
            _dialog = dialog;

            _ptoken = ptoken;
            _etoken_key = etoken_key;

            InitializeComponent();

            this.List.ItemsSource = _thumbnails;
            this.SearchText.Text = "";

            _thumb_bw.WorkerSupportsCancellation = true;
            _thumb_bw.WorkerReportsProgress = false;

            _thumb_bw.DoWork += new DoWorkEventHandler(ThumbBackgroundLoader);
            q = new DelegateReEvaluateSearchButtonEnabled(ReEvaluateSearchButtonEnabled);

            SendRequest();
            RefreshMessageFromCpp();
        }

        /// <summary>
        /// Rebuilds the combo from hashtables that each hold "label" and "id", and keeps the old
        /// selection by label. Example: with "B" selected and new labels A, B, C, index 1 is
        /// reselected. With no match, the first item is selected. A non-numeric id makes int.Parse
        /// throw.
        /// </summary>
        private void UpdateCharacterTypeCombo(ArrayList ctl)
        {
            ComboBoxItem cbi_current = (ComboBoxItem)this.CharacterTypeCombo.SelectedItem;
            string current = "";
            if (cbi_current != null)
            {
                current = cbi_current.Content as string;
            }

            this.CharacterTypeCombo.Items.Clear();
            // The id map is keyed by ComboBoxItem instances, so it is cleared together with the
            // items to keep the two in step.
            _typecombo_ids.Clear();

            int current_index = 0;
            foreach (Object o in ctl)
            {
                Hashtable hts = (Hashtable)o;

                string label = hts["label"] as string;
                int id = int.Parse(hts["id"].ToString());

                ComboBoxItem cbi = new ComboBoxItem();
                cbi.Content = label;
                this.CharacterTypeCombo.Items.Add(cbi);
                _typecombo_ids.Add(cbi, id); 
                
                if (current == label)
                    current_index = this.CharacterTypeCombo.Items.Count - 1;
            }
            if (this.CharacterTypeCombo.Items.Count > 0)
            {
                this.CharacterTypeCombo.SelectedItem = this.CharacterTypeCombo.Items[current_index];
            }
        }
        /// <summary>
        /// A null widget comes from a failed or aborted search. It leaves the combo and tree as
        /// they are, but the result list is emptied, which shows the no-results label.
        /// </summary>
        private void UpdateView(MotionsWidget mw)
        {
            if (mw != null) UpdateCharacterTypeCombo (mw != null ? mw.CharacterTypesList : null);
            if (mw != null) UpdateThreeView (mw.Genre_Json);
            UpdateList (mw != null ? mw._motions : null);
        }

        private void UpdateList(List<MotionWidget> list)
        {
            // CancelAsync only requests a stop. A worker still running is replaced below by a new
            // one, which loads from its own copy of the list.
            _thumb_bw.CancelAsync();

            _thumbnails.Clear();
            if (list != null)
            {
                foreach (MotionWidget mw in list)
                {
                    _thumbnails.Add (new Thumb (mw.name, mw.description, mw.price, mw));
                }
            }

            if (_thumbnails.Count > 0)
                NoSearchResultLabel.Visibility = Visibility.Hidden;
            else
                NoSearchResultLabel.Visibility = Visibility.Visible;

            // For example, an empty result gives the header "0 results".
            ListFrame.Header = _thumbnails.Count.ToString() + " results";

            // RunWorkerAsync throws InvalidOperationException on a worker that is still busy, so a
            // fresh worker with the same settings is created instead.
            if (_thumb_bw.IsBusy)
            {
                _thumb_bw = new BackgroundWorker();
                _thumb_bw.WorkerSupportsCancellation = true;
                _thumb_bw.WorkerReportsProgress = false;
                _thumb_bw.DoWork += new DoWorkEventHandler(ThumbBackgroundLoader);
            }
            // The worker gets a copy, so it never enumerates the ObservableCollection that the UI
            // thread clears and refills.
            _thumb_bw.RunWorkerAsync (new List<Thumb>(_thumbnails));
        }

        /// <summary>
        /// Runs on the worker thread and loads thumbnails in list order, at most the first 1000.
        /// After each load it posts a check to the UI thread and tests for cancellation, so a
        /// stopped worker finishes at most the thumbnail it is working on.
        /// </summary>
        private void ThumbBackgroundLoader(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            if (this._thumbnails == null)
            {
                e.Cancel = true;
                return;
            }

            List<Thumb> thumbs = (e.Argument as List<Thumb>) ?? new List<Thumb>();
            int nb = Math.Min(thumbs.Count, _max_number_of_thumbnails_to_load);
            for (int i = 0; i < nb; ++i)
            {
                Thumb t = thumbs[i];

                bool u = t.UpdateThumbnail();

                // The selection can only be read on the UI thread. The check is posted after every
                // load because the selected item may be the one that just loaded.
                Dispatcher.BeginInvoke(
                    (Action)(() =>
                    {
                        int item_index = this.List.SelectedIndex;
                        // Notifies native code only once the selected item has an image and has
                        // not yet been marked as sent, so the same thumbnail does not trigger
                        // repeated notifications.
                        if ((item_index >= 0) && (item_index < this._thumbnails.Count) && (this._thumbnails[item_index].Widget._thumbnail != null) && (this._thumbnails[item_index].Widget._thumbnail.Image != null) && (!this._thumbnails[item_index].was_thumb_sent_to_main_ui()))
                        {
                            UpdateSelectedMotionThumbnail();
                        }
                    })
                    , System.Windows.Threading.DispatcherPriority.Normal
                );

                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                if (u == true)
                {
                    if ((i % 10) == 0)
                    {
                        if (worker.CancellationPending == true)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        private ObservableCollection<Thumb> _thumbnails = new ObservableCollection<Thumb>();
        private BackgroundWorker _thumb_bw = new BackgroundWorker();

        private string _ptoken;
        private string _etoken_key;

        private MotionSearchWebInterface _wi = null;
        private System.Threading.Thread   _wi_th;

        private Dictionary<ComboBoxItem, int> _typecombo_ids = new Dictionary<ComboBoxItem, int> ();

        /// <summary>
        /// looped is the ToString of a nullable bool: "True", "False", or "" when indeterminate.
        /// char_type falls back to "0" when nothing mapped is selected. genre_ids stays "" when
        /// AllBox is checked or indeterminate; otherwise it holds the comma-joined tree ids, e.g.
        /// "3,7".
        /// </summary>
        private SearchRequestParams GetSearchRequestParams ()
        {
            SearchRequestParams rp = new SearchRequestParams();

            rp.looped = this.LoopedBox.IsChecked.ToString();
            // The first call consumes the flag, so only the constructor's request carries the
            // bootstrap marker. Every later snapshot, including the ones made for comparison, uses
            // the search text.
            if (_bootstrap_request == true)
            {
                rp.str = "<bootstrap>";
                _bootstrap_request = false;
            }
            else
            {
                rp.str = this.SearchText.Text;
            }
            ComboBoxItem cbi = this.CharacterTypeCombo.SelectedItem as ComboBoxItem;
            rp.char_type = "0";
            if ((cbi != null) && (_typecombo_ids.ContainsKey(cbi)))
                rp.char_type = _typecombo_ids[cbi].ToString();

            rp.genre_ids = "";
            if (this.AllBox.IsChecked != null)
            {
                if (this.AllBox.IsChecked.Value == false)
                {
                    rp.genre_ids = String.Join(",", this.TreeCollectGenreIds().ToArray());
                }
            }

            return rp;
        }
        private void ReEvaluateSearchButtonEnabled()
        {
            if (PreviousRequestParams != null)
            {
                this.SearchButton.IsEnabled = (GetSearchRequestParams() != PreviousRequestParams);
            }
        }

        private bool _bootstrap_request = true;
        /// <summary>
        /// Starts each search on a new thread. If the previous thread is still alive, a new web
        /// interface is created so the two threads do not share one object, and the old thread is
        /// aborted. Parameters are read here on the UI thread, before the thread starts.
        /// </summary>
        private void SendRequest()
        {
            if ((_wi == null) || ((_wi_th != null) && (_wi_th.IsAlive)))
                _wi = new MotionSearchWebInterface();

            if ((_wi_th != null) && (_wi_th.IsAlive))
                _wi_th.Abort();

            _thumb_bw.CancelAsync();

            SearchRequestParams rp = GetSearchRequestParams ();
            // The local copy keeps this thread on its own interface even if a later call replaces
            // _wi.
            MotionSearchWebInterface wi = _wi;

            _wi_th = new System.Threading.Thread(delegate()
            {
                MotionsWidget mw = null;
                try
                {
                    // Send priority places the cursor change ahead of normal-priority dispatcher
                    // work.
                    this.Dispatcher.BeginInvoke((Action)(() => { this.Cursor = System.Windows.Input.Cursors.Wait; }), System.Windows.Threading.DispatcherPriority.Send);

                    wi.MotionSearch (rp.str, rp.genre_ids, rp.char_type, rp.looped, _ptoken, _etoken_key);
                    mw = wi._motions_widget;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // ResetAbort stops the abort from being rethrown, so the finally block still
                    // posts an update; with a null widget, the list is emptied.
                    Thread.ResetAbort();
                    mw = null; 
                }
                catch (LanviniaWebException mwe)
                {
                    System.Windows.Forms.MessageBox.Show(mwe.ErrorCodeMessage);
                    mw = null;
                }
                catch (Exception)
                {
                    mw = null;
                }
                finally
                {
                    // The UI update is posted in every outcome, but only a returned widget becomes
                    // the new comparison baseline.
                    this.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        UpdateView(mw);
                        if (mw != null)
                        {
                            PreviousRequestParams = rp;
                            ReEvaluateSearchButtonEnabled();
                        }
                        this.Cursor = System.Windows.Input.Cursors.Arrow;

                    }), System.Windows.Threading.DispatcherPriority.Send);
                }
            });
            _wi_th.Start();
        }

        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            SendRequest ();
        }

        private void List_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                UpdateSelectedMotionPushButton();
            }
            catch (Exception exception)
            {
                System.Console.WriteLine("List_SelectionChanged : "+exception.Message);
                System.Console.Out.Flush ();
            }
        }

        /// <summary>
        /// Returns the widget of the selected result, or null when nothing valid is selected or an
        /// exception is logged. If the image is already loaded, the thumb is marked as sent so the
        /// loader's callback does not notify native code again.
        /// </summary>
        public MotionWidget GetSelectedMotionDescriptor()
        {
            try
            {
                int item_index = this.List.SelectedIndex;
                if ((item_index >= 0) && (item_index < this._thumbnails.Count))
                {
                    if ((this._thumbnails[item_index].Widget._thumbnail != null) && (this._thumbnails[item_index].Widget._thumbnail.Image != null))
                    {
                        this._thumbnails[item_index].set_thumb_sent_to_main_ui();
                    }

                    return this._thumbnails[item_index].Widget;
                }
            }
            catch (Exception exception)
            {
                System.Console.WriteLine("GetSelectedMotionDescriptor : " + exception.Message);
                System.Console.Out.Flush();
            }
            return null;
        }

        private void CharacterTypeCombo_SelectionChanged (object sender, SelectionChangedEventArgs e)
        {
            ReEvaluateSearchButtonEnabled ();
        }

        private void SearchText_TextChanged (object sender, TextChangedEventArgs e)
        {
            ReEvaluateSearchButtonEnabled();
        }

        private void LoopedBox_Click(object sender, RoutedEventArgs e)
        {
            ReEvaluateSearchButtonEnabled();
        }

        private void AllBox_Click(object sender, RoutedEventArgs e)
        {
            ReEvaluateSearchButtonEnabled();
        }

        /// <summary>
        /// Bit 2 of the native status is its checked state. Button 0 is pushed only when the WPF
        /// state differs or is indeterminate. When RefreshMessageFromCpp sets IsChecked to match
        /// native state, this handler sees them equal and sends no second push.
        /// </summary>
        private void PreviewMotionButton_Checked(object sender, RoutedEventArgs e)
        {
            int buttonStatus = CheckUIButtonStatus();
            bool buttonChecked = (buttonStatus & 2) != 0;
            if ((buttonChecked != PreviewMotionButton.IsChecked) || (PreviewMotionButton.IsChecked == null))
            {
                PushTheButton(0);
            }
        }
        private void BuyMotionButton_Click(object sender, RoutedEventArgs e)
        {
            PushTheButton(1);
        }

        /// <summary>
        /// Maps the native status bits: 1 enables preview, 2 checks it, 4 together with 2 shows the
        /// loading text, and 256 enables buy. Example: 0x107 gives an enabled, checked preview
        /// showing the loading text, with buy enabled.
        /// </summary>
        public void RefreshMessageFromCpp()
        {
            int buttonStatus = CheckUIButtonStatus();
            bool buttonEnabled = !((buttonStatus & 1) == 0);
            PreviewMotionButton.IsEnabled = buttonEnabled;
            bool buttonChecked = !((buttonStatus & 2) == 0);
            PreviewMotionButton.IsChecked = buttonChecked;
            PreviewMotionButton.Content = (buttonChecked && ((buttonStatus & 4) != 0)) ? Lanvinia.Properties.Resources.SearchDlgPreviewLoadingString : Lanvinia.Properties.Resources.SearchDlgPreviewMotionString;
            BuyMotionButton.IsEnabled = !((buttonStatus & (1 << 8)) == 0);
        }
    }
}
