/*
 * Builds the sign-in address for the Cola login as an OAuth authorization-code request protected
 * with PKCE. The constructor creates a random verifier and its S256 challenge with Generate, a
 * random state string with CreateCryptoGuid, and picks QA or production constants from
 * App.environment. Only the challenge goes into LoginUrl, while the verifier stays in
 * codeVerifier. The same instance must therefore be kept until the returned code is exchanged.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using powercommandcloud_maui.Misc.Constants;
using System.Security.Cryptography;
using System.Text;

namespace powercommandcloud_maui.Auth
{
    public class ColaAuthService
    {
        /// <summary>
        /// Set once by the constructor. It matches only the challenge inside this instance's
        /// LoginUrl, so a verifier taken from another instance will not pair with it.
        /// </summary>
        public string codeVerifier;
        private const string IDToken = "code";
        private const string CodeChallengeMethod = "S256";
        public string LoginUrl { get; set; }
        public string TokenUrl { get; set; }
        private string CreateCryptoGuid()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Produces a 128-character state value. Each random byte picks one of the 66
            // characters by b % 66; for example, byte 200 gives index 2, which is 'c'.
            using (var provider = new RNGCryptoServiceProvider())
            {
                var chars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-._~";
                var cryptoResult = new byte[128];
                provider.GetBytes(cryptoResult);
                foreach (var b in cryptoResult)
                    stringBuilder.Append(chars[b % chars.Length]);
            }

            return stringBuilder.ToString();
        }
        public ColaAuthService()
        {
            var (codeChallenge, codeVerifier) = Generate();
            var StateParam = CreateCryptoGuid();
            // The tuple deconstruction declares a local codeVerifier that hides the field, so
            // this. is needed to store it.
            this.codeVerifier = codeVerifier;
            
            // Every environment other than QA falls through to the production constants.
            if (App.environment == Misc.Enums.AppEnvironment.QA)
            {
                LoginUrl = $"{AuthQAConstants.IdentityServerUrl}/oauth2/authorize?response_type={IDToken}&state={StateParam}&scope=openid%20profile&redirect_uri={AuthQAConstants.ColarRedirectUri}&client_id={AuthQAConstants.ColaClientId}&code_challenge={codeChallenge}&code_challenge_method={CodeChallengeMethod}";
            }
            else
            {
                LoginUrl = $"{AuthProdConstants.IdentityServerUrl}/oauth2/authorize?response_type={IDToken}&state={StateParam}&scope=openid%20profile&redirect_uri={AuthProdConstants.ColarRedirectUri}&client_id={AuthProdConstants.ColaClientId}&code_challenge={codeChallenge}&code_challenge_method={CodeChallengeMethod}";
            }
        }
        /// <summary>
        /// With the default size of 32 bytes, the unpadded verifier is 43 characters. The
        /// challenge, built from a 32-byte SHA-256 hash, is also 43 characters.
        /// </summary>
        public (string CodeChallenge, string CodeVerifier) Generate(int size = 32)
        {
            using (RandomNumberGenerator gen = RandomNumberGenerator.Create())
            {
                // Generate random bytes.
                byte[] data = new byte[size];
                gen.GetBytes(data);

                // Encode to Base64 and escape it for URL.
                string codeVerifier = Base64UrlEncode(data);

                // Convert string to byte[].
                byte[] bytes = Encoding.UTF8.GetBytes(codeVerifier);

                // Hash the verifier string using SHA256.
                byte[] hash = SHA256.Create().ComputeHash(bytes);

                // Base64 encode the hash and escape it for URL.
                string codeChallenge = Base64UrlEncode(hash);

                return (codeChallenge, codeVerifier);
            }
        }

        static string Base64UrlEncode(byte[] data)
        {
            return Convert.ToBase64String(data)
                            .Replace('+', '-')
                            .Replace('/', '_')
                            .TrimEnd('=');
        }
    }
}
