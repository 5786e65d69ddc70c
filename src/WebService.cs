/*
 * Wraps the generated WCF client in a connection object. The private constructor completes the URL
 * and picks the binding from its scheme. One public constructor then logs in with a user and
 * password to get a key, while the other takes a key directly. Failures never leave the
 * constructors: they clear IsInit and store LastException, so callers must check IsInit before
 * calling Request. Request sends a function name with header, data and footer under the stored
 * key, and it throws when initialization failed.
 */
using System;
using VFPToolkit;
using Webservice_Tools.WsLogistics;

namespace Webservice_Tools
{
    internal class WebService
    {
        /// <summary>
        /// Starts true and only ever changes to false.
        /// </summary>
        private bool _isInit;
        public bool IsInit { get { return _isInit; } }

        public ServiceWcfClient Ws;
        public string WsKey;

        public Exception LastException;
        public string LastReponse;
        public int RequestCount;

        public string WsVersion;

        #region constructors

        private WebService(string pstrUrl)
        {
            _isInit = true;

            try
            {
                if (string.IsNullOrEmpty(pstrUrl))
                {
                    throw new Exception("Url empty");
                }

                if (!pstrUrl.Contains("ServiceWcf.svc"))
                {
                    if (!pstrUrl.EndsWith("/"))
                    {
                        pstrUrl = pstrUrl + "/";
                    }

                    pstrUrl = pstrUrl + "ServiceWcf.svc";
                }

                Ws = new ServiceWcfClient();

                // A case-sensitive check on the first five characters: "https" selects the HTTPS
                // binding, and anything else gets plain HTTP.
                if (pstrUrl.Trim().Substring(0, 5) == "https")
                {
                    Ws.Endpoint.Binding = new System.ServiceModel.BasicHttpsBinding();
                }
                else
                {
                    Ws.Endpoint.Binding = new System.ServiceModel.BasicHttpBinding();
                }

                Ws.Endpoint.Address = new System.ServiceModel.EndpointAddress(pstrUrl);
            }
            catch (Exception e)
            {
                // Any construction error is recorded here instead of being thrown to the caller.
                _isInit = false;
                LastException = e;
            }
        }

        public WebService(string pstrUrl, string pstrUser, string pstrPassword)
            : this(pstrUrl)
        {
            if (_isInit)
            {
                // The user and password are escaped so that characters such as < or & keep the
                // login XML well formed.
                string login = "<?xml version = '1.0' encoding='Windows-1252' standalone='yes'?><VFPData><login><userid>" + System.Security.SecurityElement.Escape(pstrUser) + "</userid><pswd>" + System.Security.SecurityElement.Escape(pstrPassword) + "</pswd><compid>WSSQL</compid></login></VFPData>";

                try
                {
                    LastReponse = Ws.WsLogin(login);

                    if (!string.IsNullOrEmpty(LastReponse))
                    {
                        WsKey = strings.StrExtract(LastReponse, "<dbkey>", "</dbkey>");
                        WsVersion = strings.StrExtract(LastReponse, "<assemblyversion>", "</assemblyversion>");

                        // Login fails only when there is no key and errornr is not "ERROR 0". A
                        // reply with no key but "ERROR 0" leaves IsInit true and WsKey empty.
                        if (string.IsNullOrEmpty(WsKey) && strings.StrExtract(LastReponse, "<errornr>", "</errornr>") != "ERROR 0")
                        {
                            throw new Exception(strings.StrExtract(LastReponse, "<logmessage>", "</logmessage>"));
                        }
                    }
                    else
                    {
                        throw new Exception("Empty reponse from the webservice");
                    }
                }
                catch (Exception e)
                {
                    _isInit = false;
                    LastException = e;
                }
            }
        }

        /// <summary>
        /// Skips the login, so the key is accepted without any check against the service.
        /// </summary>
        public WebService(string pstrUrl, string pstrKey)
            : this(pstrUrl)
        {
            if (_isInit)
            {
                WsKey = pstrKey;
            }
        }

        #endregion constructors

        public string Request(string pstrFunction, string pHeader, string pData, string pFooter)
        {
            if (IsInit)
            {
                // The count goes up before the call, so failed calls are counted too.
                RequestCount++;
                // Path and language are sent empty. The client's WsRequest catches transport
                // errors and returns them as text starting with "Error : " rather than throwing.
                return Ws.WsRequest(pstrFunction, "", WsKey, "", pHeader, pData, pFooter);
            }
            else
            {
                LastException = new Exception("Web Service has not been initialized correctly");
                throw LastException;
            }
        }
    }

    /// <summary>
    /// Groups the four parts that Request takes as separate arguments.
    /// </summary>
    internal struct Req
    {
        public string Function;
        public string Header;
        public string Data;
        public string Footer;
    }
}
