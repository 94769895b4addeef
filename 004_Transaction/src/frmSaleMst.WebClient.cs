/*
 * Gives a WebClient one cookie container shared by all its requests, so cookies set by one
 * response are sent with later ones.
 */
using System;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        public class TmpOnlineWebClient : System.Net.WebClient
        {
            private System.Net.CookieContainer cookie = new System.Net.CookieContainer();


            protected override System.Net.WebRequest GetWebRequest(Uri address)
            {
                System.Net.WebRequest req = base.GetWebRequest(address);
                // Only HTTP requests accept a cookie container; other request types pass through
                // unchanged.
                if (req is System.Net.HttpWebRequest)
                {
                    (req as System.Net.HttpWebRequest).CookieContainer = cookie;
                }
                return req;
            }
        }
    }
}
