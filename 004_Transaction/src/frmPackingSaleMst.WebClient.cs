/*
 * A web client nested in the form that gives each HTTP request it creates the same cookie
 * container, so cookies set by earlier responses go out on later requests from that instance.
 */
namespace Transaction
{
    public partial class frmPackingSaleMst : Liabrary.frmNavigation
    {
        public class TmpOnlineWebClient : System.Net.WebClient
        {
            protected override System.Net.WebRequest GetWebRequest(System.Uri address)
            {
                System.Net.WebRequest wq = base.GetWebRequest(address);

                // Requests for other schemes, such as file URIs, pass through unchanged.
                if (wq is System.Net.HttpWebRequest)
                {
                    (wq as System.Net.HttpWebRequest).CookieContainer = cookie;
                }

                return wq;
            }

            /// <summary>
            /// This is a per-instance field, so cookies are shared only among requests made by one
            /// client object.
            /// </summary>
            System.Net.CookieContainer cookie = new System.Net.CookieContainer();
        }
    }
}
