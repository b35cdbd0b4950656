using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using RestSharp;

namespace Revit.SDK.Samples.ImportExport.CS
{
    /// <summary>
    /// Signs in to the file vault with a user name and password; the tokens are kept in the
    /// settings and the export window opens.
    /// </summary>
    public class LoginForm : System.Windows.Forms.Form
    {
        private readonly MainData m_mainData;
        private readonly TextBox textBoxUser = new TextBox { Width = 250 };
        private readonly TextBox textBoxPassword = new TextBox { Width = 250, UseSystemPasswordChar = true };
        private readonly Label labelError = new Label { AutoSize = true, ForeColor = System.Drawing.Color.Red };

        public LoginForm(MainData mainData)
        {
            m_mainData = mainData;
            Text = "Sign in to Dorlefen";
            ClientSize = new System.Drawing.Size(300, 200);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            var buttonLogin = new Button { Text = "Sign in" };
            buttonLogin.Click += buttonLogin_Click;
            panel.Controls.Add(new Label { Text = "E-mail", AutoSize = true });
            panel.Controls.Add(textBoxUser);
            panel.Controls.Add(new Label { Text = "Password", AutoSize = true });
            panel.Controls.Add(textBoxPassword);
            panel.Controls.Add(buttonLogin);
            panel.Controls.Add(labelError);
            Controls.Add(panel);
            AcceptButton = buttonLogin;
        }

        /// <summary>
        /// Asks the service for tokens; true and the tokens saved when it grants them, else the
        /// service's error (or a general one) in Error.
        /// </summary>
        public bool SignIn(string user, string password)
        {
            RestRequest request = new RestRequest("oauth/token", Method.POST);
            request.AddParameter("grant_type", "password");
            request.AddParameter("username", user);
            request.AddParameter("password", password);
            IRestResponse response = new RestClient(Constants.API_URL).Execute(request);
            Dictionary<string, object> content = null;
            try
            {
                content = JsonConvert.DeserializeObject<Dictionary<string, object>>(response.Content ?? string.Empty);
            }
            catch (JsonException)
            {
            }
            object value;
            if (response.StatusCode == HttpStatusCode.OK && content != null && content.TryGetValue("access_token", out value))
            {
                Properties.Settings.Default.AuthToken = value.ToString();
                Properties.Settings.Default.RefreshToken = content.TryGetValue("refresh_token", out value) ? value.ToString() : null;
                Properties.Settings.Default.Save();
                Error = null;
                return true;
            }
            Error = content != null && content.TryGetValue("error_description", out value) ? value.ToString() : "Sign-in failed.";
            return false;
        }

        public string Error { get; private set; }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            if (!SignIn(textBoxUser.Text, textBoxPassword.Text))
            {
                labelError.Text = Error;
                return;
            }
            Hide();
            using (MainForm form = new MainForm(m_mainData))
            {
                form.ShowDialog(new JtWindowHandle(MainData.MainWindowHandle));
            }
            Close();
        }
    }
}
