namespace Lanvinia
{
	using System;
	using System.Windows;
	using System.Windows.Controls;

	using ManagedServices;
	using System.Web;

	/// <summary>
	/// Interaction logic for PurchaseDlg1.xaml
	/// </summary>
	public partial class PurchaseDlg1 : UserControl
	{
		private Window		_dialog;
		private LoginInfo	_login;
		private string _purchase_id;
		private string _order_id;

		/// <summary>
		/// The ID that identifies the order raised my the webclient purchase_method()
		/// </summary>
		public string OrderID { get { return _order_id; } }

		private WebInterface _wi = new WebInterface();
		[Flags]
		public enum PurchaseStatus { purchased, cancelled, timeout, waiting, invalid};
		
		/// <param name="dialog"></param>
		/// <param name="login"></param>
		/// <param name="purchase_id">transaction identifier, a property of the dialog widow </param>
		/// <param name="update_credit_card_url">Url the the WebBrowser is to have control over.</param>
		public PurchaseDlg1(Window dialog, LoginInfo login, string purchase_id, string update_credit_card_url)
		{
			_dialog = dialog;
			_login = login;
			_purchase_id = purchase_id;  // hold in a private member var for later (webbrowser lovad complete) vendor ids this transaction
			
			InitializeComponent();			
			
			webBrowser.Width = double.NaN;	// NaN is the special value that means "Automatic", so setting these resets to "Automatic"
			webBrowser.Height = double.NaN;
	
			webBrowser.Margin = new System.Windows.Thickness(12);

			// LoadCompleted fires for every page, including this first one, so the status is
			// checked after each load.
			webBrowser.Navigate(update_credit_card_url);
		}
		
		/// <summary>
		/// Only purchased or cancelled closes the dialog. Waiting, timeout and invalid leave the
		/// checkout page open.
		/// </summary>
		private void webBrowser_LoadCompleted(object sender, System.Windows.Navigation.NavigationEventArgs e)
		{
			PurchaseStatus purchase_status = CheckPurchaseStatus();
			// let's try a different way of figuring out failed purchases, instead of string parsing in the response body for sucess or lack thereof
			if (purchase_status == PurchaseStatus.purchased || purchase_status == PurchaseStatus.cancelled)  // user clicked the "back to store" link
			{ _dialog.Close(); }

		}

		private void webBrowser_Navigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
		{
		}

		private void webBrowser_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
		{
		}

		/// <summary>
		/// A request failure, a missing "status" or a name that is not one of the enum members,
		/// matched case-sensitively, returns invalid and leaves _order_id as it was.
		/// </summary>
		private PurchaseStatus CheckPurchaseStatus()
		{
			PurchaseStatus ret = PurchaseStatus.invalid;
			try
			{
				string postdata = "purchase_id=" + HttpUtility.UrlEncode(_purchase_id.ToString());
				var msg = new PosEncJsonRequest(WebInterface.LanviniaUrls + "/max_plugin/check_purchase_status", postdata, _login.Ptoken, _login.Etoken_key, 30000);

				var ret_string = msg._json["status"].ToString();

				ret = (PurchaseStatus)Enum.Parse(typeof(PurchaseStatus), ret_string);

				// OrderID holds a value only after a purchased status. Any other parsed status
				// clears it.
				if (ret == PurchaseStatus.purchased)
					_order_id = msg._json["order_id"].ToString();
				else
					_order_id = null;
			}
			catch (Exception)
			{
			}
			return ret;
		}
	}



}
