namespace Lanvinia
{
	using System;
	using System.Windows;
	using System.Windows.Forms;

	using ManagedServices;
	using Lanvinia.Properties;

	/// <summary>
	/// Interaction logic for LogIn.xaml
	/// </summary>
	public partial class LogIn : System.Windows.Controls.UserControl
	{
		private Window _dialog;
		private LoginInfo _login;
		public LogIn(Window dialog, LoginInfo login)
		{
			_dialog = dialog;
			_login = login;
			InitializeComponent();
			_dialog.ResizeMode = System.Windows.ResizeMode.NoResize;  // This will make the dialog not resizable
		}
		private void LogInButton_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// An empty name or password raises error code 30 so it goes through the same
				// retry/cancel prompt as a failed server login.
				if (LoginName.Text.Length == 0 || passwordBox1.Password.Length == 0) // if they didn't type in a ID or Password
				{ throw new LanviniaWebException(30, null); }

				// it's very important that we pass in a _new_ login object, because the original one might already be valid, and if this attempt is not successful
				// then we don't want to loose the prior valid Ptoken

				var vew = new LogInWebInterface();
				var login = new LoginInfo(_login);
				login.LoginName = LoginName.Text;
				vew.LogIn(ref login, passwordBox1.Password);

				// _login is replaced only when LogIn returns without throwing, so the LoginInfo
				// property keeps the prior login after any failed attempt.
				_login = login;
				_dialog.Close();
			}
			catch (LanviniaWebException mwe)
			{
				DialogResult retry = System.Windows.Forms.MessageBox.Show(mwe.ErrorCodeMessage, Lanvinia.Properties.Resources.CantLogin, MessageBoxButtons.RetryCancel);
				// Retry keeps the dialog open with both fields cleared. Cancel closes it with
				// _login unchanged.
				if (retry == DialogResult.Cancel)
				{
					_dialog.Close();
				}
				passwordBox1.Password = "";
				LoginName.Text = "";
			}
			catch (Exception)
			{
				// it's pretty normal for the login to throw an exception, usually means you didn't enter the password and/or login name correctly
				System.Windows.Forms.MessageBox.Show(Lanvinia.Properties.Resources.CantLogin, Lanvinia.Properties.Resources.CantLogin);
			}
		}

		private void NoLogInButton_Click(object sender, RoutedEventArgs e)
		{
			_dialog.Close();
		}

		/// <summary>
		/// Callers read this after the dialog closes. It is the object passed in unless a login
		/// succeeded or the account form replaced it.
		/// </summary>
		public LoginInfo LoginInfo
		{
			get { return _login; }
		}

		private void NoAccountLabel_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			var account_info = new AccountForm(ref _login);
			// The account form may replace _login through the ref. The dialog closes only if the
			// resulting login is valid.
			if (_login.ValidLogin)
				_dialog.Close();
		}

		private void ForgotLabel_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			var forgot = new ForgotPasswordDlg();
		}
	}

	/// <summary>
	/// Fps is fixed at construction. The character id is tied to CharacterJson and is readable only
	/// while that JSON is non-empty.
	/// </summary>
	public class MaxSceneInfo
	{
		private float _fps;
		private string _character_json;
		private int _character_validated_id;
		public MaxSceneInfo(float fps, string character_json, int character_validated_id)
		{
			_fps = fps;
			_character_json = character_json;
			_character_validated_id = character_validated_id;
		}
		public float Fps { get { return _fps; } }
		/// <summary>
		/// Clearing this makes CharacterId throw on both get and set. The stored id is kept and
		/// becomes readable again once the JSON is non-empty.
		/// </summary>
		public string CharacterJson { get { return _character_json; } set { _character_json = value; } }
		public int CharacterId
		{
			get { if (_character_json == null || _character_json.Length == 0) throw new Exception("CharacterId has no meaning if _character_json is null or invalid"); return _character_validated_id; }
			set { if (_character_json == null || _character_json.Length == 0) throw new Exception("CharacterId has no meaning if _character_json is null or invalid"); _character_validated_id = value; }
		}
	}


}
