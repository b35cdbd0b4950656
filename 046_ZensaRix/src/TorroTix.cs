/*
 * Static front end that turns client details into analytics events and hands them to one shared
 * GA4 data source. Each Send overload builds a parameter dictionary, adds a kind suffix to the
 * name, and passes both to SendEvent. SendEvent builds the Event with EventBuilder and forwards it
 * to the data source. The builder-based SendEvent overloads swallow every exception; the Event
 * overload and the code that runs before them do not.
 */
using System;
using System.Collections.Generic;
using ZensaRix.src;
using ZensaRix.src.datasource;
using ZensaRix.src.model;

namespace ZensaRix
{
    public class TorroTix
    {
        // Analytics Data Endpoint
        private static readonly IAnalyticsDataSource dataSource = new GoogleAnalyticsV4DataSource(); //Sends events to GA endpoint
        // Event Data Constants
        private const string _language = "language";
        /// <summary>
        /// Dictionary keys. Only the matching ConstructParameters overloads add the mobile and
        /// exception keys.
        /// </summary>
        private const string _clientVersion = "client_version";
        private const string _clientName = "client_name";
        private const string _productName = "product_name";
        private const string _applicationId = "application_id";
        private const string _exceptionMessage = "exception_message";
        private const string _mobileAppName = "mobile_app_name";
        private const string _mobileDeviceModel = "mobile_device_model";
        private const string _mobileOSVersion = "mobile_os_version";
        private const string _mobileDevicePlatform = "mobile_device_platform";
        /// <summary>
        /// Turns null into the empty string, so no parameter value sent is null.
        /// </summary>
        private static string CheckIfNull(in string value)
        {
            return value ?? string.Empty;
        }
        /// <summary>
        /// Builds five entries, with language fixed to "net-sdk". A null argument yields null,
        /// which makes EventBuilder.Build throw inside SendEvent, so the event is dropped without
        /// notice.
        /// </summary>
        private static Dictionary<string,string> ConstructParameters(GAParameters parameters)
        {
            if (parameters != null)
            {
                return new Dictionary<string, string>()
                {
                    { _language, "net-sdk" },
                    { _clientVersion, CheckIfNull(parameters.ClientVersion) },
                    { _clientName, CheckIfNull(parameters.ClientName) },
                    { _productName, CheckIfNull(parameters.ProductName) },
                    { _applicationId, CheckIfNull(parameters.ApplicationId) }
                };
            }
            return null;
        }
        private static Dictionary<string, string> ConstructParameters(MobileParameters parameters)
        {
            if (parameters != null)
            {
                // The cast makes the compiler pick the GAParameters overload; without it this
                // method would call itself. Example: only AppName set gives nine entries, seven of
                // them empty strings.
                Dictionary<string, string> p = ConstructParameters((GAParameters)parameters);
                p.Add(_mobileAppName, CheckIfNull(parameters.AppName));
                p.Add(_mobileDeviceModel, CheckIfNull(parameters.DeviceModel));
                p.Add(_mobileOSVersion,CheckIfNull(parameters.OsVersion));
                p.Add(_mobileDevicePlatform,CheckIfNull(parameters.DevicePlatform));
                return p;
            }
            return null;
        }
        private static Dictionary<string, string> ConstructParameters(ExceptionParameters parameters)
        {
            if (parameters != null)
            {
                Dictionary<string, string> p = ConstructParameters((GAParameters)parameters);
                p.Add(_exceptionMessage,CheckIfNull(parameters.ExceptionMessage));
                return p;
            }
            return null;
        }
        /// <summary>
        /// Packs loose strings into a GAParameters; a null clientId reaches the data source, which
        /// substitutes its own id.
        /// </summary>
        public static void SendInitEvent(string name, string clientName, string clientVersion, string productName = null, string clientId = null, string applicationId = null)
        {
            GAParameters gAParameters = new GAParameters()
            {
                ClientName = clientName,
                ClientVersion = clientVersion,
                ProductName = productName,
                ApplicationId = applicationId
            };
            SendInitEvent(name, gAParameters,clientId);
        }
        public static void SendInitEvent(string name, GAParameters parameters, string clientId = null)
        {
            // The name "app" is sent as "app_init".
            SendEvent(EventType.INIT, name + "_init", ConstructParameters(parameters),clientId);
        }
        /// <summary>
        /// Writes the three fields into the caller's object; a null mobileParameters throws here,
        /// outside any try block.
        /// </summary>
        public static void SendMobileInitEvent(string name, string clientName, string clientVersion, MobileParameters mobileParameters, string applicationId, string clientId = null)
        {
            mobileParameters.ClientName = clientName;
            mobileParameters.ClientVersion = clientVersion;
            mobileParameters.ApplicationId = applicationId;
            SendMobileInitEvent(name, mobileParameters, clientId);
        }
        public static void SendMobileInitEvent(string name, MobileParameters mobileParameters, string clientId = null)
        {
            SendEvent(EventType.INIT, name + "_init", ConstructParameters(mobileParameters), clientId);
        }
        /// <summary>
        /// Adds four keys to the caller's dictionary, without product_name. A null map or a key
        /// already present makes Add throw before SendEvent's try block is reached.
        /// </summary>
        public static void SendDiagnosticEvent(string name, string clientName, string clientVersion, Dictionary<string,string> parameters, string applicationId = null, string clientId = null)
        {
            parameters.Add(_language, "net-sdk");
            parameters.Add(_clientVersion, CheckIfNull(clientVersion));
            parameters.Add(_clientName, CheckIfNull(clientName));
            parameters.Add(_applicationId,CheckIfNull(applicationId));
            SendEvent(EventType.DIAGNOSTIC, name + "_diagnostic", parameters,clientId);
        }
        public static void SendMethodEvent(string name, string clientName, string clientVersion, string clientId = null, string applicationId = null)
        {
            GAParameters gAParameters = new GAParameters()
            {
                ClientName = clientName,
                ClientVersion = clientVersion,
                ApplicationId = applicationId
            };
            SendMethodEvent(name, gAParameters,clientId);
        }
        public static void SendMethodEvent(string name, GAParameters parameters, string clientId = null)
        {
            SendEvent(EventType.METHOD_USAGE, name + "_method", ConstructParameters(parameters),clientId);
        }
        /// <summary>
        /// The constructor copies the base fields; ProductName stays null and is sent as an empty
        /// string.
        /// </summary>
        public static void SendExceptionEvent(string name, string clientName, string clientVersion, string applicationId, string exceptionMessage, string clientId = null)
        {
            ExceptionParameters parameters = new ExceptionParameters(new GAParameters()
            {
                ClientName = clientName,
                ClientVersion = clientVersion,
                ApplicationId = applicationId
            })
            {
                ExceptionMessage = exceptionMessage
            };
            SendExceptionEvent(name, parameters,clientId);
        }
        public static void SendExceptionEvent(string name, ExceptionParameters parameters, string clientId = null)
        {
            SendEvent(EventType.EXCEPTION, name + "_exception", ConstructParameters(parameters),clientId);
        }
        /// <summary>
        /// Build also inserts event_type into this same dictionary. Any exception, for example from
        /// a null map, is caught and the call returns normally.
        /// </summary>
        public static void SendEvent(EventType type, string name, Dictionary<string, string> parameters, string clientId = null)
        {
            try
            {
                EventBuilder builder = new EventBuilder(name);
                builder.SetEventParameters(parameters);
                builder.SetEventType(type);
                SendEvent(builder.Build(),clientId);
            }
            catch (Exception e)
            {
                // swallow the error.
            }
        }
        /// <summary>
        /// Category, action and label become ec, ea and el in GA3Event.GetParams. The event still
        /// goes to the shared GA4 data source, which wraps it like any other Event.
        /// </summary>
        public static void SendEvent(EventType category, string action, string label, string clientId = null)
        {
            try
            {
                EventBuilder builder = new EventBuilder();
                builder.SetEventType(category);
                builder.SetEventAction(action);
                builder.SetEventLabel(label);
                SendEvent(builder.BuildGA3(),clientId);
            }
            catch (Exception e)
            {
                // swallow the error.
            }
        }
        /// <summary>
        /// Has no try block, so exceptions thrown by the data source reach the caller; the data
        /// source does not wait for the post.
        /// </summary>
        public static void SendEvent(Event tcpEvent, string clientId = null)
        {
            dataSource.SendEvent(tcpEvent,clientId);
        }
    }
}
