/*
 * Checks a web server in the background for a newer program version and reports the result only
 * through events. Check validates its arguments and starts an HTTP request. RespCallback and
 * ReadCallBack then read the body in 1024-byte chunks into a RequestState, which carries the
 * instance, the installed version and the text read so far between the static callbacks. When the
 * stream ends, ParseVersionText loads the text as XML, reads the server version through the
 * configurable XPath and compares it using VersionNewer, then raises the available or unavailable
 * events. Failures reach the error event through ThrowException, so handlers must be attached
 * before Check runs, as the handler-taking constructors do.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Xml;
using System.Text;
using System.ComponentModel;

namespace Videola
{
	//Info:
	// Die Klasse ermöglicht einen einfachen und effektiven Updatecheck für die Anwendung.
	// Die Anwendung muss für diesen Updatecheck beim Start eine XML-Datei von einem Webserver herunterladen, welche
	// alle Versionsinformationen und den Link zum Updatefile enthalten kann.
	// Wenn das Update verfügbar ist wird ein entsprechendes Ereignis ausgelöst.
    public class WebVersionCheck
    {
        #region "Constructors"

        //Constructor überladen
        public WebVersionCheck()
		{
		}

        //Constructor überladen
        public WebVersionCheck(string url, string installedVersion, UpdateAvailable updateAvailableEvent)
		{
            // The handler is attached before Check, so it is present when the asynchronous
            // response is parsed.
            UpdateAvailableEvent += updateAvailableEvent;
            Check(url, installedVersion);
		}

        //Constructor überladen
        public WebVersionCheck(string url, string installedVersion, UpdateAvailable updateAvailableEvent, ExceptionOccurred exceptionOccurredEvent)
		{
            // Both handlers are attached before Check for the same reason.
            UpdateAvailableEvent += updateAvailableEvent;
            ExceptionOccurredEvent += exceptionOccurredEvent;
            Check(url, installedVersion);
		}

        //Constructor überladen
        public WebVersionCheck(string url, string installedVersion, UpdateAvailableXmlDoc updateAvailableXmlDocEvent)
        {
            // The XmlDoc handler receives the whole parsed document instead of the extracted
            // fields.
            UpdateAvailableXmlDocEvent += updateAvailableXmlDocEvent;
            Check(url, installedVersion);
        }

        //Constructor überladen
        public WebVersionCheck(string url, string installedVersion, UpdateAvailableXmlDoc updateAvailableXmlDocEvent, ExceptionOccurred exceptionOccurredEvent)
        {
            UpdateAvailableXmlDocEvent += updateAvailableXmlDocEvent;
            ExceptionOccurredEvent += exceptionOccurredEvent;
            Check(url, installedVersion);
        }

        //Constructor überladen
        public WebVersionCheck(string url, string installedVersion, UpdateAvailable updateAvailableEvent, ExceptionOccurred exceptionOccurredEvent, UpdateUnavailable updateUnavailableEvent)
		{
            // This is the only constructor that also attaches a handler for the case where no
            // newer version exists.
            UpdateAvailableEvent += updateAvailableEvent;
            UpdateUnavailableEvent += updateUnavailableEvent;
            ExceptionOccurredEvent += exceptionOccurredEvent;
            Check(url, installedVersion);
		}

        #endregion

        #region "Delegate-Types"

        //Delegat-Typ für UpdateAvailable
        public delegate void UpdateAvailable(string newVersion, string downloadURL, string abstractText, string customText);

        //Delegat-Typ für ExceptionOccurred
        public delegate void ExceptionOccurred(Exception e);

        //Delegat-Typ für UpdateAvailableXmlDoc
        public delegate void UpdateAvailableXmlDoc(XmlDocument xmlDoc);

        //Delegat-Typ für UpdateUnavailable
        public delegate void UpdateUnavailable();

        #endregion

        #region "Event Delegat-Variablen"

        /// <summary>
        /// These are backing delegates for the custom event accessors below. Each is null until a
        /// handler is added, which is why every raise checks for null first.
        /// </summary>
        private ExceptionOccurred ExceptionOccurredEventDelegate;
        private UpdateAvailable UpdateAvailableEventDelegate;
        private UpdateUnavailable UpdateUnavailableEventDelegate;
        private UpdateAvailableXmlDoc UpdateAvailableXmlDocEventDelegate;

        #endregion

        #region "Fields"

        /// <summary>
        /// The default expressions expect a root element webvercheck carrying version, downloadURL
        /// and abstract attributes. The custom text is the whole inner text of that root, for
        /// example Notes in &lt;webvercheck version="1.3" downloadURL="..."
        /// abstract="..."&gt;Notes&lt;/webvercheck&gt;.
        /// </summary>
        private string _XPathAbstractText = "/webvercheck/@abstract";
        private string _XPathCustomText = "/webvercheck";
        private string _XPathDownloadURL = "/webvercheck/@downloadURL";
        private string _XPathVersion = "/webvercheck/@version";

        #endregion

        #region "Events"

        public event ExceptionOccurred ExceptionOccurredEvent
        {
            add
            {
                // Delegate.Combine appends the handler to the invocation list. When the current
                // value is null, it returns the new handler alone.
                ExceptionOccurredEventDelegate = (ExceptionOccurred)System.Delegate.Combine(ExceptionOccurredEventDelegate, value);
            }
            remove
            {
                // Delegate.Remove drops the last matching occurrence and yields null once the list
                // is empty.
                ExceptionOccurredEventDelegate = (ExceptionOccurred)System.Delegate.Remove(ExceptionOccurredEventDelegate, value);
            }
        }

        public event UpdateAvailable UpdateAvailableEvent
        {
            add
            {
                UpdateAvailableEventDelegate = (UpdateAvailable)System.Delegate.Combine(UpdateAvailableEventDelegate, value);
            }
            remove
            {
                UpdateAvailableEventDelegate = (UpdateAvailable)System.Delegate.Remove(UpdateAvailableEventDelegate, value);
            }
        }

        public event UpdateAvailableXmlDoc UpdateAvailableXmlDocEvent
        {
            add
            {
                UpdateAvailableXmlDocEventDelegate = (UpdateAvailableXmlDoc)System.Delegate.Combine(UpdateAvailableXmlDocEventDelegate, value);
            }
            remove
            {
                UpdateAvailableXmlDocEventDelegate = (UpdateAvailableXmlDoc)System.Delegate.Remove(UpdateAvailableXmlDocEventDelegate, value);
            }
        }

        public event UpdateUnavailable UpdateUnavailableEvent
        {
            add
            {
                UpdateUnavailableEventDelegate = (UpdateUnavailable)System.Delegate.Combine(UpdateUnavailableEventDelegate, value);
            }
            remove
            {
                UpdateUnavailableEventDelegate = (UpdateUnavailable)System.Delegate.Remove(UpdateUnavailableEventDelegate, value);
            }
        }

        #endregion

        #region "Properties"

        [System.ComponentModel.Description("Holen der neuen Versionsnummer.")]
        public Version Version
        {
            get
            {
                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

                return new Version(myFileVersionInfo.FileMajorPart, myFileVersionInfo.FileMinorPart, myFileVersionInfo.FileBuildPart);
            }
        }

        /// <summary>
        /// The four XPath properties are read by ParseVersionText when the response is parsed, so
        /// they must be set before Check is called.
        /// </summary>
        public string XPathAbstractText
        {
            get { return _XPathAbstractText; }
            set { _XPathAbstractText = value; }
        }
        public string XPathCustomText
        {
            get { return _XPathCustomText; }
            set { _XPathCustomText = value; }
        }
        public string XPathDownloadURL
        {
            get { return _XPathDownloadURL; }
            set { _XPathDownloadURL = value; }
        }
        public string XPathVersion
        {
            get { return _XPathVersion; }
            set { _XPathVersion = value; }
        }

        #endregion

        #region "Methods"

        #region "Public Method Check"
        //URL-Prüfung
        public void Check(string url, string installedVersion)
        {

            //URL leer oder nicht vorhanden
            if ((url.Length == 0))
            {
                // An empty url is rejected synchronously before any request starts, so the caller
                // gets this exception instead of the error event.
                throw new Exception("Es fehlt die Adresse für den UpdateCheck!");
            }

            //Versionsnr leer oder nicht vorhanden
            if ((installedVersion.Length == 0))
            {
                // The installed version is rejected the same way and is never parsed here.
                throw new Exception("Die installierte Version fehlt!");
            }

            // Errors while creating or starting the request, such as a malformed Uri, are shown in
            // a message box rather than raised through the error event.
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));
                // The static callbacks have no instance, so the state object carries this instance
                // along with the installed version.
                RequestState state = new RequestState(this, request, installedVersion);
                // The call returns at once and RespCallback runs when the response arrives, so all
                // events are raised from the callback rather than within Check.
                request.BeginGetResponse(new AsyncCallback(RespCallback), state);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region "Private Method VersionNewer"
        //die neue Version auslesen und mit der akt Version vergleichen ob eine neuere Version zur Verfügung steht
        private bool VersionNewer(string fromCheck, string installedVersion)
        {
            // Both strings are split on dots and compared field by field, four fields at most.
            // ParseVersionText passes the installed version first and the server version second.
            // The result is true when a field of the second exceeds the matching field of the
            // first while all earlier fields are equal.
            string[] SplitFromCheck = fromCheck.Split('.');
            string[] SplitInstalledVersion = installedVersion.Split('.');
            int objvernone = 0;
            int objvertwo = 0;
            int objverthree = 0;
            int objverfour = 0;
            int installedvernone = 0;
            int installedvertwo = 0;
            int installedverthree = 0;
            int installedverfour = 0;
            try
            {
                // ThrowException only raises the error event and returns, so after a parse failure
                // the comparison continues with the fields parsed so far.
                objvernone = int.Parse(SplitFromCheck[0]);
                installedvernone = int.Parse(SplitInstalledVersion[0]);
            }
            catch
            {
                //Versionsnr nicht im richtigen Format
                ThrowException(new Exception("Falsche Versionsnummer angegeben"));
            }
            // installedvernone holds the second argument's major, which is the server's. For
            // example, installed 1.9 against server 2.0 gives 2 > 1, so the result is true.
            if (installedvernone > objvernone)
                return true;
            // Later fields are compared only when both strings have them; otherwise the result is
            // false. Equal versions such as 1.2 against 1.2 therefore yield false.
            if (SplitFromCheck.GetUpperBound(0) > 0)
            {
                if (SplitInstalledVersion.GetUpperBound(0) > 0)
                {
                    try
                    {
                        objvertwo = int.Parse(SplitFromCheck[1]);
                        installedvertwo = int.Parse(SplitInstalledVersion[1]);
                    }
                    catch
                    {
                        //Versionsnr nicht im richtigen Format
                        ThrowException(new Exception("Falsche Versionsnummer angegebend"));
                    }
                    // The minor field counts only when the majors match. For installed 1.2.3
                    // against server 1.3, the majors are 1 and 1 and the minor 3 exceeds 2, so the
                    // result is true.
                    if (installedvernone == objvernone && installedvertwo > objvertwo)
                        return true;
                    if (SplitFromCheck.GetUpperBound(0) > 1)
                    {
                        if (SplitInstalledVersion.GetUpperBound(0) > 1)
                        {
                            try
                            {
                                objverthree = int.Parse(SplitFromCheck[2]);
                                installedverthree = int.Parse(SplitInstalledVersion[2]);
                            }
                            catch
                            {
                                //Versionsnr nicht im richtigen Format
                                ThrowException(new Exception("Falsche Versionsnummer angegeben"));
                            }
                            // The build field decides only when major and minor are both equal.
                            if (installedvernone == objvernone && installedvertwo == objvertwo && installedverthree > objverthree)
                                return true;

                            if (SplitFromCheck.GetUpperBound(0) > 2)
                            {
                                if (SplitInstalledVersion.GetUpperBound(0) > 2)
                                {
                                    try
                                    {
                                        objverfour = int.Parse(SplitFromCheck[3]);
                                        installedverfour = int.Parse(SplitInstalledVersion[3]);
                                    }
                                    catch
                                    {
                                        //Versionsnr nicht im richtigen Format
                                        ThrowException(new Exception("Falsche Versionsnummer angegeben"));
                                    }

                                    // The fourth field is the last one compared; any later fields
                                    // are ignored.
                                    if (installedvernone == objvernone && installedvertwo == objvertwo && installedverthree == objverthree && installedverfour > objverfour)
                                    {
                                        return true;
                                    }
                                    else
                                        return false;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region "Protected Method ParseVersionText"
        //die Antwort vom Server öffnen
        protected internal void ParseVersionText(string text, string installedVersion)
        {
            // This runs from ReadCallBack once the whole body has been read.
            XmlDocument xmlDoc = new XmlDocument();

            try
            {
                // Malformed XML is reported through the error event and parsing stops, so neither
                // update event is raised.
                xmlDoc.LoadXml(text);
            }
            catch (Exception e)
            {
                ThrowException(e);
                return;
            }

            string newVersion = "";
            string abstractText = "";
            string customText = "";
            string downloadURL = "";

            //die Versionsnummer vom server
            try
            {
                // SelectSingleNode throws for an invalid XPathVersion expression, which the catch
                // reports with a fixed message. A missing node leaves newVersion empty.
                XmlNode versionNode = xmlDoc.SelectSingleNode(XPathVersion);
                if ((versionNode != null))
                {
                    newVersion = versionNode.InnerText;
                }
            }
            catch
            {
                ThrowException(new Exception("Versionsnummer kann nicht vom Internet geladen werden !"));
                return;
            }

            //Vergleich Online-Nr und installierte Versionsnr
            bool isVersionNewer;

            try
            {
                // The installed version goes first and the server version second, which is the
                // order VersionNewer's comparisons rely on.
                isVersionNewer = VersionNewer(installedVersion, newVersion);
            }
            catch (Exception e)
            {
                ThrowException(e);
                return;
            }

            //neuere Version vorhanden --> Event auslösen
            if (isVersionNewer)
            {
                // The XmlDoc event fires before the optional fields are read, so its handlers get
                // the full document whatever nodes it contains.
                if ((UpdateAvailableXmlDocEventDelegate != null))
                {
                    UpdateAvailableXmlDocEventDelegate(xmlDoc);
                }

                //Zusatztext wenn vorhanden
                try
                {
                    // The abstract, custom text and download URL are optional. A missing node or a
                    // failing expression leaves an empty string and raises no error.
                    XmlNode abstractNode = xmlDoc.SelectSingleNode(XPathAbstractText);
                    if ((abstractNode != null))
                    {
                        abstractText = abstractNode.InnerText;
                    }
                }
                catch
                {
                }

                try
                {
                    XmlNode customNode = xmlDoc.SelectSingleNode(XPathCustomText);
                    if ((customNode != null))
                    {
                        customText = customNode.InnerText;
                    }
                }
                catch
                {
                }

                //Downloadurl
                try
                {
                    XmlNode downloadURLNode = xmlDoc.SelectSingleNode(XPathDownloadURL);
                    if ((downloadURLNode != null))
                    {
                        downloadURL = downloadURLNode.InnerText;
                    }
                }
                catch
                {
                }

                //Event auslösen
                if ((UpdateAvailableEventDelegate != null))
                {
                    // Any field that was not found is passed as an empty string.
                    UpdateAvailableEventDelegate(newVersion, downloadURL, abstractText, customText);
                }
            }
            else
            {
                //Event auslösen keine neu Version vorhanden
                if ((UpdateUnavailableEventDelegate != null))
                {
                    // This also fires when the server version equals the installed one.
                    UpdateUnavailableEventDelegate();
                }
            }

        }
        #endregion

        #region "Protected Method ThrowException"
        //Fehler auswerfen -> Event auslösen
        protected internal void ThrowException(Exception e)
        {
            // Without an ExceptionOccurred handler, errors are dropped silently. Handlers get a
            // new Exception carrying only the message, so the original type, inner exception and
            // stack trace are not passed on.
            if ((ExceptionOccurredEventDelegate != null))
            {
                ExceptionOccurredEventDelegate(new Exception(e.Message));
            }
        }
        #endregion

        #region "Private Method RespCallback"
        /// <summary>
        /// The method is static and reaches the instance only through the RequestState passed as
        /// the async state.
        /// </summary>
        private static void RespCallback(IAsyncResult asynchronousResult)
        {
            RequestState requestState = (RequestState)asynchronousResult.AsyncState;
            HttpWebRequest request = requestState.Request;

            try
            {

                // EndGetResponse throws for connection failures and for HTTP error statuses, and
                // the catch turns both into the error event.
                HttpWebResponse response = (HttpWebResponse)request.EndGetResponse(asynchronousResult);
                System.IO.Stream responseStream = response.GetResponseStream();
                // The stream is stored first because ReadCallBack takes it from the state, not
                // from the response.
                requestState.ResponseStream = responseStream;
                if ((responseStream != null))
                {
                    // This starts the read loop; each chunk lands in the shared 1024-byte buffer.
                    responseStream.BeginRead(requestState.Buffer, 0, RequestState.BufferSize, new AsyncCallback(ReadCallBack), requestState);
                }
            }
            catch (Exception ex)
            {
                requestState.Owner.ThrowException(ex);
            }
        }
        #endregion

        #region "Private Method ReadCallBack"
        private static void ReadCallBack(IAsyncResult asynchronousResult)
        {
            RequestState requestState = (RequestState)asynchronousResult.AsyncState;
            System.IO.Stream responseStream = requestState.ResponseStream;
            try
            {
                // EndRead returns 0 only when the end of the stream is reached.
                int read = responseStream.EndRead(asynchronousResult);

                if ((read > 0))
                {
                    char[] charBuffer = new char[RequestState.BufferSize];
                    // The stored Decoder keeps partial UTF-8 sequences between calls, so a multibyte
                    // character split across two reads is still decoded correctly.
                    int len = requestState.StreamDecode.GetChars(requestState.Buffer, 0, read, charBuffer, 0);
                    string str = new string(charBuffer, 0, len);

                    requestState.RequestData.Append(str);

                    // Each chunk schedules the next read on the same state, so the text accumulates
                    // until EndRead reports zero.
                    responseStream.BeginRead(requestState.Buffer, 0, RequestState.BufferSize, new AsyncCallback(ReadCallBack), requestState);

                }
                else
                {
                    // A body of zero or one character is not parsed, and in that case no event at all
                    // is raised.
                    if ((requestState.RequestData.Length > 1))
                    {
                        requestState.Owner.ParseVersionText(requestState.RequestData.ToString(), requestState.InstalledVersion);
                    }
                    // The stream is closed only after parsing, so all event handlers run before it is
                    // closed.
                    responseStream.Close();
                }
            }
            catch (Exception ex)
            {
                responseStream.Close();
                requestState.Owner.ThrowException(ex);
            }
        }
        #endregion

        #endregion
        #region "Nested Types"

        /// <summary>
        /// This holds everything the static callbacks share for one request: the reused read
        /// buffer, the UTF-8 decoder, the accumulated text and the instance whose events are
        /// raised. Only ResponseStream is writable, because it is known only after the response
        /// arrives.
        /// </summary>
        private class RequestState
        {

            #region "Public Fields"

            public readonly byte[] Buffer;
            public readonly string InstalledVersion;
            public readonly WebVersionCheck Owner;
            public readonly HttpWebRequest Request;
            public readonly StringBuilder RequestData;
            public readonly System.Text.Decoder StreamDecode;
            public System.IO.Stream ResponseStream;

            #endregion

            #region "Constructors"

            public RequestState(WebVersionCheck owner, HttpWebRequest request, string installedVersion)
            {
                StreamDecode = System.Text.Encoding.UTF8.GetDecoder();
                InstalledVersion = installedVersion;
                Owner = owner;
                Request = request;
                Buffer = new byte[BufferSize];
                RequestData = new StringBuilder();
                ResponseStream = null;
            }

            #endregion

            #region "Constants"

            /// <summary>
            /// This sets both the byte buffer size and the chunk size requested from each read.
            /// </summary>
            public const int BufferSize = 1024;

            #endregion

        }

        #endregion

    }

}
