/*
 * Sends email over SMTP with SSL, sends SMS through an HTTP query API and logs each attempt to a
 * database table, checks connectivity by pinging, and shows error details with the calling file,
 * method and line. All of this sits on one static class whose private static fields hold customer
 * details and the last mail status, so these values are shared by every caller and overwritten on
 * each call. SendSMS first awaits the async ping check and only then builds the provider URL, and
 * InsertSMSLogMst writes its row afterwards. ShowError(Exception) reloads customer details from
 * the web database before it opens the error viewer window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Security.Cryptography.X509Certificates;


using System.Threading.Tasks;
using System.IO;
using System.IO.Compression;
using System.Collections;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace Liabrary
{
    public static class OnlineFunc
    {
        /// <summary>
        /// Customer fields are filled by GetCustomerDetail from the first matching UserReg row and
        /// keep their old values when no row matches.
        /// </summary>
        private static string CustomerName = "";
        private static string CustomerAddress = "";
        private static string CustomerCity = "";
        private static string CustomerMobileNo = "";
        private static string ContactPerson = "";
        /// <summary>
        /// Used as the lookup key in GetCustomerDetail; nothing in this class assigns it, so the
        /// query runs with whatever value it currently holds.
        /// </summary>
        private static string CustomerEmail = "";
        /// <summary>
        /// Shared status text: SendMailToCustomer resets it to the failure text before sending and
        /// sets the success text only after Send returns, and Smtp_SendCompleted can overwrite it.
        /// </summary>
        private static string UserState = "";

        /// <summary>
        /// Builds an SSL client for the Gmail host with the given credentials and adds a client
        /// certificate loaded from a fixed local .cer path; CreateFromCertFile throws if that file
        /// is absent. The client is not disposed here.
        /// </summary>
        public static void TestSendMail(string SenderEmailAddress, string SenderEmailPassword, string RecepentAddress, string cMsg)
        {
            string _certPath = @"d:\quanetra\pfx\entrust_ssl_ca.cer";
            System.Net.Mail.SmtpClient _smtpClient = new System.Net.Mail.SmtpClient();
            _smtpClient.Host = "smtp.gmail.com";
            _smtpClient.EnableSsl = true;
            _smtpClient.Credentials = new System.Net.NetworkCredential(SenderEmailAddress, SenderEmailPassword);
            X509Certificate cert = System.Security.Cryptography.X509Certificates.X509Certificate.CreateFromCertFile(_certPath);
            
            _smtpClient.ClientCertificates.Add(cert);
        }

        /// <summary>
        /// Forwards to the four-argument overload with an empty body, so the mail goes out with
        /// only the fixed subject.
        /// </summary>
        public static void SendMail(string SenderEmailAddress, string SenderEmailPassword, string RecepentAddress)
        {
            string cMsg = "";
            SendMail(SenderEmailAddress,SenderEmailPassword,RecepentAddress,cMsg);
        }

        /// <summary>
        /// Sends one plain mail through the Gmail SMTP host on the client's default port with SSL,
        /// logging in as the sender. Both message and client are disposed by the using blocks, and
        /// any send failure propagates to the caller.
        /// </summary>
        public static void SendMail(string SenderEmailAddress,string SenderEmailPassword,string RecepentAddress,string cMsg)
        {
            using (System.Net.Mail.MailMessage _mailMsg = new System.Net.Mail.MailMessage())
            {
                _mailMsg.To.Add(RecepentAddress);
                _mailMsg.Subject = "Northwind Traders";
                _mailMsg.From = new System.Net.Mail.MailAddress(SenderEmailAddress);
                _mailMsg.Body = cMsg;

                using (System.Net.Mail.SmtpClient _smtpClient = new System.Net.Mail.SmtpClient())
                {
                    _smtpClient.Host = "smtp.gmail.com";
                    _smtpClient.EnableSsl = true;
                    _smtpClient.Credentials = new System.Net.NetworkCredential(SenderEmailAddress,SenderEmailPassword);
                    _smtpClient.Send(_mailMsg);
                }
            }
        }

        /// <summary>
        /// Sends a plain-text mail through the given host and port with SSL and returns the status
        /// text that it also shows in a message box. On success this is the success text; on any
        /// exception it stays the failure text and the box adds the exception message on a new
        /// line. The CC recipient is added only when CCTo is not empty.
        /// </summary>
        public static string SendMailToCustomer(string SenderEmailAddress, string SenderEmailPassword, string Host ,int Port, string RecepentAddress, string cSubject, string cMsg, string CCTo = "")
        {
            UserState = "Fail to sending mail";
            string _cErrDetail = "";
            try
            {
                using (System.Net.Mail.MailMessage _mailMsg = new System.Net.Mail.MailMessage())
                {
                    _mailMsg.To.Add(RecepentAddress);
                    if (CCTo != "")
                    {
                        _mailMsg.CC.Add(CCTo);
                    }
                    _mailMsg.From = new System.Net.Mail.MailAddress(SenderEmailAddress);
                    _mailMsg.Body = cMsg;
                    _mailMsg.Subject = cSubject;

                    using (System.Net.Mail.SmtpClient _smtpClient = new System.Net.Mail.SmtpClient())
                    {
                        // Handler is attached before sending; SendCompleted is raised by the
                        // asynchronous send path, so the synchronous Send below sets the status
                        // itself.
                        _smtpClient.SendCompleted += new SendCompletedEventHandler(Smtp_SendCompleted);

                        _smtpClient.Host = Host;
                        _smtpClient.Port = Port;
                        _smtpClient.EnableSsl = true;
                        _smtpClient.Credentials = new System.Net.NetworkCredential(SenderEmailAddress, SenderEmailPassword);
                        _smtpClient.Send(_mailMsg);
                        // The message is disposed here and again by the enclosing using block; the
                        // second Dispose has no further effect.
                        _mailMsg.Dispose();
                        UserState = "Mail has been sent successfully";
                    }
                }

            }
            catch (Exception ex) { _cErrDetail = "\n" + ex.Message; }
            MessageBox.Show(UserState + _cErrDetail, "Alert Message!");
            return UserState;
        }
        /// <summary>
        /// Copies the event's UserState into the shared status field; the ToString call throws if
        /// the event carries no user state.
        /// </summary>
        private static void Smtp_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            UserState = e.UserState.ToString();
        }

        /// <summary>
        /// Sends an HTML-body mail with file attachments through the given host and port using
        /// explicit credentials and SSL. Each path in cFilesPath is attached in order; a path that
        /// cannot be opened shows its error in a message box and is skipped, so the mail still goes
        /// out with the remaining files. A send failure is reported in a message box and does not
        /// reach the caller.
        /// </summary>
        public static void SendMailToCustomer(string SenderEmailAddress, string SenderEmailPassword, string Host , int Port, string RecepentAddress, string cSubject, string cMsg, ArrayList cFilesPath, string CCTo = "")
        {
            using (System.Net.Mail.SmtpClient _smtpClient = new System.Net.Mail.SmtpClient())
            {
                _smtpClient.Host = Host;
                _smtpClient.Port = Port;
                _smtpClient.UseDefaultCredentials = false;
                _smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                _smtpClient.Credentials = new System.Net.NetworkCredential(SenderEmailAddress, SenderEmailPassword);
                _smtpClient.EnableSsl = true;
                


                using (System.Net.Mail.MailMessage _mailMsg = new System.Net.Mail.MailMessage())
                {
                    _mailMsg.To.Add(RecepentAddress);
                    if (CCTo != "")
                    {
                        _mailMsg.CC.Add(CCTo);
                    }
                    _mailMsg.From = new System.Net.Mail.MailAddress(SenderEmailAddress);
                    _mailMsg.Body = cMsg;
                    _mailMsg.IsBodyHtml = true;
                    _mailMsg.Subject = cSubject;
                    System.Net.Mail.Attachment _attachment = null;
                    int _nFor = cFilesPath.Count;

                    for (int i = 0; i < _nFor; i++)
                    {
                        try
                        {
                            _attachment = new System.Net.Mail.Attachment(cFilesPath[i].ToString());
                            // Reading Name right after construction keeps it inside the try block,
                            // so a failure while creating the attachment is caught here and skips
                            // only that file.
                            string _nameToAttach = _attachment.Name;
                        }
                        catch (Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                            continue;
                        }
                        ContentDisposition cd = _attachment.ContentDisposition;
                        // Forces the disposition file name to the bare file name, so for a path
                        // like a\b\report.pdf the recipient sees report.pdf with disposition
                        // "attachment".
                        cd.FileName = Path.GetFileName(Extension.Tostring(_attachment.Name));
                        cd.DispositionType = "attachment";

                        _mailMsg.Attachments.Add(_attachment);
                    }
                    try
                    {
                        _smtpClient.Send(_mailMsg);
 
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Send Mail has been failed \n" + ex.Message);
                    }
                    // Only the attachment variable from the last loop pass is disposed here.
                    if (_attachment != null)
                    {
                        _attachment.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Runs a parameterised query on the web connection string for the row whose EMailID equals
        /// CustomerEmail and copies the first row into the static customer fields. ContactPerson
        /// joins three columns with commas, so three empty columns give ",,". The adapter opens and
        /// closes the connection itself during Fill.
        /// </summary>
        private static void GetCustomerDetail()
        {
            string _cSql = "Select FullName,CompName,Address,City,MobileNo,ContPerson,ContPerson1,ContPerson2 From UserReg Where EMailID = @EMailID";
            System.Data.SqlClient.SqlConnection _cnn = new System.Data.SqlClient.SqlConnection(GlobalVars.WebconnectionString);
            System.Data.SqlClient.SqlDataAdapter _sda = new System.Data.SqlClient.SqlDataAdapter(_cSql, _cnn);
            _sda.SelectCommand.Parameters.AddWithValue("@EMailID", CustomerEmail);
            System.Data.DataTable _dt = new DataTable();
            _sda.Fill(_dt);
            if (_dt.Rows.Count > 0)
            {
                CustomerName = _dt.Rows[0]["FullName"].ToString();
                CustomerAddress = _dt.Rows[0]["Address"].ToString();
                CustomerCity = _dt.Rows[0]["City"].ToString();
                CustomerMobileNo = _dt.Rows[0]["MobileNo"].ToString();
                ContactPerson = _dt.Rows[0]["ContPerson"].ToString() + "," + _dt.Rows[0]["ContPerson1"].ToString() + "," + _dt.Rows[0]["ContPerson2"].ToString();
            }
        }
        /// <summary>
        /// Opens a StrongErrorViewer showing the exception message together with the file name,
        /// method name and line number of the code that called ShowError.
        /// </summary>
        public static void ShowError(Exception ex)
        {

            StackTrace _sTrack = new StackTrace(true);
            int _nLevel = 0;
            // Walks frames from the top of the stack until the first frame whose method is named
            // ShowError; frame 0 is normally this method, so the loop stops at 0.
            for (_nLevel = 0; _nLevel < _sTrack.FrameCount; _nLevel++)
            {
                if (_sTrack.GetFrame(_nLevel).GetMethod().Name == "ShowError" == true)
                    break;
            }
            // Moves one frame past ShowError to reach the caller; if that frame is still a
            // ShowError method, one more step is taken. Example: frames [ShowError, ButtonClick]
            // give index 1, ButtonClick.
            _nLevel++;
            if (_sTrack.GetFrame(_nLevel).GetMethod().Name == "ShowError" == true)
                _nLevel = _nLevel + 1;

            // Opens the LocalMachine hive on the machine named in GlobalVars.gRemoteName, checks
            // for the subkey and closes both handles; the subkey's contents are not read, and a
            // failure to connect throws from here before the viewer is shown.
            Microsoft.Win32.RegistryKey _baseKey = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, GlobalVars.gRemoteName);
            Microsoft.Win32.RegistryKey path = _baseKey.OpenSubKey(@"Software\4gSolutions", false);
            if (path != null)
                path.Close();
            _baseKey.Close();
            GetCustomerDetail();
            
            // File name and line come from debug symbols; without them GetFileName returns null,
            // the ?? gives an empty string, and the split leaves an empty name.
            string _cErrFile = _sTrack.GetFrame(_nLevel).GetFileName();
            string[] _cTemp = (_cErrFile ?? "").Split('\\');
            // Keeps only the text after the last backslash, so C:\src\Form1.cs becomes Form1.cs.
            _cErrFile = _cTemp[_cTemp.Length - 1];
            string msg = "Error Description :\n" + ex.Message;
            string cFunctionName = _sTrack.GetFrame(_nLevel).GetMethod().Name;
            int nLineNumber = (_sTrack.GetFrame(_nLevel).GetFileLineNumber());
            StrongErrorViewer _errViewer = new StrongErrorViewer(ex.Message, _cErrFile, cFunctionName, nLineNumber);
            _errViewer.Show();
        }

        /// <summary>
        /// Switches the application wait cursor on and straight off and returns "Success". If that
        /// throws, the cursor is cleared, the exception message is appended to cMsg after a blank
        /// line, shown with a stop icon when ShowMsg is true, and that combined text is returned.
        /// </summary>
        public static string ShowError(string cMsg, bool ShowMsg)
        {
            string _cRetMsg = cMsg;
            try
            {
                
                System.Windows.Forms.Application.UseWaitCursor = true;
                System.Windows.Forms.Application.UseWaitCursor = false;
                return "Success";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Application.UseWaitCursor = false;
                _cRetMsg = _cRetMsg + "\n\n" + ex.Message;
                if (ShowMsg)
                {
                    MessageBox.Show(_cRetMsg, "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return _cRetMsg;
            }
        }

        /// <summary>
        /// Returns true when the ping to google.com completes within the 3000 ms timeout call
        /// without throwing, using a 32-byte buffer, TTL 64 and the don't-fragment flag. Only an
        /// exception gives false; the reply status does not change the result.
        /// </summary>
        public static async Task<bool> CheckForInternetAsync()
        {
            bool lRetVal = true;
            System.Net.NetworkInformation.Ping _ping = new System.Net.NetworkInformation.Ping();
            try
            {
                var _reply = await _ping.SendPingAsync("google.com", 3000, new byte[32], new PingOptions(64, true));
                if (_reply.Status == IPStatus.Success) { } else { } //nothing to do just using status var to suppress warning.
            }
            catch (Exception)
            {
                lRetVal = false;
            }
            return lRetVal;

        }

        /// <summary>
        /// Blocking form of the connectivity check with a 1000 ms timeout and default ping options;
        /// true unless sending the ping throws.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                System.Net.NetworkInformation.Ping _ping = new System.Net.NetworkInformation.Ping();
                string _host = "google.com";
                byte[] _buffer = new byte[32];
                int _timeout = 1000;
                System.Net.NetworkInformation.PingOptions _pingOptions = new System.Net.NetworkInformation.PingOptions();
                System.Net.NetworkInformation.PingReply _reply = _ping.Send(_host, _timeout, _buffer, _pingOptions);
                if (_reply.Status == IPStatus.Success) { } //nothing to do just using status var to suppress warning.
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Posts an empty text/xml body to the GST taxpayer search service with chunked sending, no
        /// keep-alive and redirects allowed, then reads the whole response as a string. The Number
        /// argument is not put into the request, nothing is returned, and only WebException is
        /// caught; other exceptions reach the caller.
        /// </summary>
        public static void ValidateGSTNo(string Number)
        {
            try
            {
                string WabURL = "https://services.gst.gov.in/services/searchtp";
                System.Net.HttpWebRequest _hWR = (HttpWebRequest)WebRequest.Create(WabURL);
                _hWR.KeepAlive = false;
                _hWR.SendChunked = true;
                _hWR.AllowAutoRedirect = true;
                _hWR.Method = "Post"; // POST
                _hWR.ContentType = "text/xml";
              
                UTF8Encoding _encoding = new UTF8Encoding();
                byte[] _ba11 = _encoding.GetBytes("");
                _hWR.ContentLength = _ba11.Length;
                
                Stream _sWeb = _hWR.GetRequestStream();
                _sWeb.Write(_ba11, 0, _ba11.Length);
                _sWeb.Close();

                WebResponse _wResponse = null;
                _wResponse = _hWR.GetResponse();

                StreamReader _weSrResp = new StreamReader(_wResponse.GetResponseStream());
                string _cResults = _weSrResp.ReadToEnd();
            }
            catch (WebException ex)
            {
             
                // For HTTP error statuses the server's error body is read; other WebException
                // statuses such as timeouts end the method without further handling.
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse Response = ex.Response as HttpWebResponse;
                    if (Response != null)
                    {
                        string _cLoginBegin = new StreamReader(Response.GetResponseStream()).ReadToEnd();
                    }
                }
            }
        }

        /// <summary>
        /// Sends one SMS through the configured provider and returns the provider's response text,
        /// the exception text when the request fails, or an empty string when it stops early.
        /// Unless PrevStatus is "Fail", every call that reaches the online check writes a log row
        /// through InsertSMSLogMst, with status Fail when offline or the request threw.
        /// </summary>
        public static async Task<string> SendSMS(string Message, string MobileNumber, string SMSType, int AccId, string Entry, string Code, int RecordId, string SentMode, string TemplateId = "", string PrevStatus = "")
        {
            string SMSMsg = Message;
            if (MobileNumber.Trim() == "")
            {
                return "";
            }

            // OTP messages skip the credential check here because later code substitutes fixed
            // credentials for them when no user id is configured.
            if (SMSType != "OTP")
            {
                if (Extension.Tostring(GlobalVars.gSMSUserId).Trim() == "" || Extension.Tostring(GlobalVars.gSMSPassword).Trim() == "" || Extension.Tostring(GlobalVars.gSMSSenderId).Trim() == "")
                {
                    return "";
                }
            }

            // A ten-digit number not starting with 91 gets 91 prepended, making twelve digits; a
            // ten-digit number that already starts with 91 is left unchanged.
            if (MobileNumber.Length == 10 && Extension.Left(MobileNumber, 2) != "91")
            {
                MobileNumber = "91" + MobileNumber;
            }

            string result = "";
            WebRequest request = null;
            HttpWebResponse response = null;
            bool lSuccess = true;

            bool _lOnline = await CheckForInternetAsync();
            if (_lOnline == true)
            {
                try
                {
                    // Only the copy sent in the URL is encoded; SMSMsg keeps the original text for
                    // the log and the part count.
                    Message = HttpUtility.UrlEncode(Message, Encoding.UTF8);

                    string _cServiceProvider = Extension.Tostring(GlobalVars.gSMSServiceProvider).Trim();
                    string _cUserId = Extension.Tostring(GlobalVars.gSMSUserId).Trim();
                    string _cPassword = Extension.Tostring(GlobalVars.gSMSPassword).Trim();
                    string _cSenderId = Extension.Tostring(GlobalVars.gSMSSenderId).Trim();
                    string _cTemplateID = Extension.Tostring(TemplateId).Trim();
                    string _cEntityId = Extension.Tostring(GlobalVars.gSMSEntryId).Trim();
                    if (_cUserId == "" && SMSType == "OTP")
                    {
                        _cUserId = "SMS_USER_ID";
                        _cPassword = "SMS_PASSWORD";
                        _cSenderId = "SMS_SENDER_ID";
                    }

                    if (_cUserId == "" || _cPassword == "" || _cSenderId == "")
                    {
                        MessageBox.Show("Set SMS UserId, SMS Passward and SMS SenderId in Company Master", "Alert Message!");
                        return "";
                    }

                    string URL = "";

                    // The URL is built only when the provider code matches and both the entity id
                    // and template id are present; any other combination shows a prompt and
                    // returns an empty string without writing a log row.
                    if (_cServiceProvider == "ASK4SMS" && _cEntityId != "" && _cTemplateID != "")
                    {
                        URL = "http://api.ask4sms.com/sms/1/text/query?username=" + _cUserId + "&password=" + _cPassword + "&from=" + _cSenderId + "&to=" + MobileNumber + "&text=" + Message + "&indiaDltContentTemplateId=" + _cTemplateID + "&indiaDltPrincipalEntityId=" + _cEntityId;
                    }
                    else
                    {
                        MessageBox.Show("Please Fill SMS Text and TemplateId in Ctrl F5.");
                        return "";
                    }

                    request = WebRequest.Create(URL);

                    int nLoop = 1;
                    for (nLoop = 1; nLoop < 1000; ++nLoop)
                    {

                    }

                    // Blocking GET of the query URL; an HTTP error status throws into the catch
                    // below, which records the exception text as the result and marks the send as
                    // failed.
                    response = (HttpWebResponse)request.GetResponse();

                    for (nLoop = 1; nLoop < 1000; ++nLoop)
                    {


                    }

                    Stream _data = response.GetResponseStream();
                    Encoding _encode = System.Text.Encoding.GetEncoding("utf-8");
                    StreamReader _reader = new StreamReader(_data, _encode);
                    result = _reader.ReadToEnd();
                    Console.WriteLine(result);
                    _reader.Close();
                    _data.Close();
                }
                catch (Exception ex)
                {
                    result = ex.ToString();
                    lSuccess = false;
                }
                finally
                {
                    if (response != null)
                    {
                        response.Close();
                    }
                }
            }
            else
            {
                lSuccess = false;
  
            }

            DateTime _nowTime = DateTime.Now;
            string _cStatus = lSuccess == true ? "Success" : "Fail";
            // Counts SMS parts at 160 characters each: 170 characters gives 170/160 = 1.0625,
            // rounded to four places and then up to 2 parts; exactly 160 gives 1; an empty message
            // gives 0, which the next lines raise to 1.
            double nCharCount = Extension.ToDouble(Math.Round(Extension.ToDouble(SMSMsg.Length) / 160, 4,MidpointRounding.AwayFromZero));
            int nCount = Extension.ToInt32(Math.Ceiling(nCharCount));
            if (nCount == 0)
                nCount = 1;

            // A PrevStatus of "Fail" marks a retry whose attempt is already logged, so no second
            // row is written.
            if (PrevStatus != "Fail")
            {
                InsertSMSLogMst(_nowTime, MobileNumber, AccId, SMSMsg, _cStatus, nCount, Entry, Code, RecordId,SentMode, TemplateId);
            }
            return result;
        }

        /// <summary>
        /// Inserts one SMSLogMst row into the company database named by GlobalVars.gComDatabase,
        /// tagged with the current user and company ids. SentDate is set to SMSDate only when
        /// Status is "Success"; otherwise it keeps the value converted from DBNull. The statement
        /// text is built by concatenation, with each text and date value passed through
        /// BaseClass.v2c and the numbers inserted directly.
        /// </summary>
        public static void InsertSMSLogMst(DateTime SMSDate,string MobileNumber, int AccId, string Message, string Status, int nCount, string Entry, string Code, int nRecordId, string SentMode, string SMSTemplateId)
        {
            DateTime _SentDate = Extension.ToDateTime(DBNull.Value);

            if (Status == "Success")
            {
                _SentDate = SMSDate;
            }

            string _cSql = "Insert into " + GlobalVars.gComDatabase + ".dbo.SMSLogMst(UserId,CompId,SMSDate,SMSSenderId,MobNo,AccId,XmlText,Status,Count, " +
                                                           "SentDate,Entry,Code,RecordId,SentMode,SMSTemplateId) Values ( " + GlobalVars.gnUserID + "," + GlobalVars.gnCompId + "," +
                                                 BaseClass.v2c(Extension.Tostring(SMSDate), "D") + "," + BaseClass.v2c(GlobalVars.gSMSSenderId, "C") + "," + BaseClass.v2c(MobileNumber, "C") + ","  + AccId + "," + BaseClass.v2c(Message, "C") + "," + BaseClass.v2c(Status, "C") + "," + nCount + ","+
                                                 BaseClass.v2c(Extension.Tostring(_SentDate), "D") + "," + BaseClass.v2c(Entry, "C") + "," + BaseClass.v2c(Code, "C") + "," + nRecordId + "," + BaseClass.v2c(SentMode,"C") + "," + BaseClass.v2c(SMSTemplateId,"C") + ")";
            BaseClass.ExecuteSQL(_cSql);
        }

        /// <summary>
        /// Shows a success message box only; the message and number are not used.
        /// </summary>
        public static void sendWhatApp(string Message, string TargetMobNo)
        {
            MessageBox.Show("Send Successfully");
        }

    }

    /// <summary>
    /// WebClient whose HTTP requests all share one per-instance cookie container, so cookies set by
    /// one response are sent with later requests made through the same client.
    /// </summary>
    public class OnlineWebClient : WebClient
    {
        private CookieContainer cookie = new CookieContainer();

        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = base.GetWebRequest(address);
            // Non-HTTP requests such as file or FTP are returned without a cookie container.
            if (request is HttpWebRequest)
            {
                (request as HttpWebRequest).CookieContainer = cookie;
            }
            return request;
        }
    }
    /// <summary>
    /// ASP.NET Page subclass that adds no members of its own.
    /// </summary>
    public class JustificationScrapping : System.Web.UI.Page
    {
    }

}
