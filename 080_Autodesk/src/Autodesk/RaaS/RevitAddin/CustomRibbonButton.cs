/*
 * Defines a ribbon button that carries its own command handler and a command id mirrored into the
 * UI framework, plus a method that hands a journal string to the external command playback helper.
 * Three serializable exception types follow, for authentication, upload and quota failures in the
 * service calls.
 */
using System;

using Autodesk.Windows;
using UIFramework;
using UIFrameworkServices;

namespace Autodesk.RaaS.RevitAddin
{
    /// <summary>
    /// External Ribbon Button for journal playback consumption.
    /// </summary>
    public class CustomRibbonButton : RibbonButton
    {
        /// <summary>
        ///Create a CustomRibbonButton instance
        /// </summary>
        public CustomRibbonButton()
            : base()
        {
            // Each button gets its own handler instance at construction, so clicks are routed
            // through CustomRibbonItemHandler without further setup.
            this.CommandHandler = new CustomRibbonItemHandler();
        }

        /// <summary>
        /// Null until the setter runs; the getter returns only what was last assigned through the
        /// property.
        /// </summary>
        private string _commandId = null;
        public string CommandId
        {
            get { return _commandId; }
            set
            {
                _commandId = value;
                // The id is also registered on the control through ControlHelper, so assigning
                // _commandId directly would leave the framework's copy out of step.
                ControlHelper.SetCommandId(this, value);
            }
        }

        /// <summary>
        /// Passes the journal string unchanged to ExternalCommandHelper.onJournalPlayback; the
        /// button itself keeps no playback state.
        /// </summary>
        public void onCustomRibbonButtonPlayBack(string journalStr)
        {
            ExternalCommandHelper.onJournalPlayback(journalStr);
        }
    }

    /// <summary>
    /// Raas service authentication error.
    /// </summary>
    [System.Serializable]
    public class AuthenticationException : System.Exception
    {
        public AuthenticationException() { }

        public AuthenticationException(string errMsg)
            : base(errMsg)
        {
        }

        public AuthenticationException(string errMsg, System.Exception innerException)
            : base(errMsg, innerException)
        {

        }

        /// <summary>
        /// Deserialization constructor for the serializable exception pattern, letting the
        /// exception be rebuilt from SerializationInfo when it crosses a serialization boundary.
        /// </summary>
        protected AuthenticationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Exception for error while uploading file to the server.
    /// </summary>
    [System.Serializable]
    public class UploadException : System.Exception
    {
        public UploadException() { }

        public UploadException(string errMsg)
            : base(errMsg)
        {
        }

        public UploadException(string errMsg, System.Exception innerException)
            : base(errMsg, innerException)
        {

        }

        protected UploadException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Exception for error when user does not have enough quota for file upload.
    /// </summary>
    [System.Serializable]
    public class QuotaUnavailableException : System.Exception
    {
        public QuotaUnavailableException() { }

        public QuotaUnavailableException(string errMsg)
            : base(errMsg)
        {
        }

        public QuotaUnavailableException(string errMsg, System.Exception innerException)
            : base(errMsg, innerException)
        {

        }

        protected QuotaUnavailableException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
