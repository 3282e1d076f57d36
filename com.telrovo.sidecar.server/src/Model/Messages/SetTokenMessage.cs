/*
 * Outbound token message: the constructor sets four read-only values once, and WriteAs packs them
 * into a "receive_token" wire message with a query-string-style payload.
 */
using System;
using Sidecar = com.telrovo.sidecar.server;

namespace com.telrovo.sidecar.server.Model.Messages
{
    public class SetTokenMessage : Message
    {
        public SetTokenMessage(string accessToken, string tokenType, int expiresIn, string scope)
        {
            AccessToken = accessToken;
            TokenType = tokenType;
            Scope = scope;
            ExpiresIn = expiresIn;
        }

        public string AccessToken { get;}
        public string TokenType { get; }
        public string Scope { get; }
        public int ExpiresIn { get;  }

        internal override Sidecar.Message WriteAs()
        {
            // Values are inserted verbatim with no encoding, and a null becomes empty; for example
            // "abc", "Bearer", 3600, "read" gives
            // access_token=abc&token_type=Bearer&expires_in=3600&scope=read.
            var payload = $"access_token={AccessToken}&token_type={TokenType}&expires_in={ExpiresIn}&scope={Scope}";

            var protobufMsg = new Sidecar.Message();
            protobufMsg.Type = "receive_token";
            protobufMsg.Payload = payload;
            
            return protobufMsg;
        }
    }
}
