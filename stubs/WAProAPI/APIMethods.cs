// Stand-in for the WAProAPI WhatsApp library. The WhatsApp service it talks to can't be reached here, so this holds
// only what the program calls: the connection state, which is never connected (state null), and the send, which
// refuses every message.
using System.Threading.Tasks;

namespace WAProAPI
{
    /// <summary>The answer to a connection-state query; state is null when WhatsApp is not connected.</summary>
    public class TxnRespWithConnectionState
    {
        public string state { get; set; }
        public string message { get; set; }
    }

    /// <summary>The answer to a send; success false with the reason in message.</summary>
    public class TxnResp
    {
        public bool success { get; set; }
        public string message { get; set; }
    }

    public static class APIMethods
    {
        const string cNotConnected = "WhatsApp service not available (not connected).";

        public static Task<TxnRespWithConnectionState> GetConnectionStateAsync()
        {
            return Task.FromResult(new TxnRespWithConnectionState { state = null, message = cNotConnected });
        }

        /// <summary>Always refused: the message is not sent.</summary>
        public static Task<TxnResp> SendTextMessageAsync(string cMobNo, string cMessage)
        {
            return Task.FromResult(new TxnResp { success = false, message = cNotConnected });
        }
    }
}
