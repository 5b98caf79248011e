/*
 * Builds the authorization address for this login, following ColaAuthService step for step but
 * using the RedirectUri and ClientId constants instead of the Cola ones. The constructor runs
 * Generate for a PKCE verifier and challenge, draws a state string from CreateCryptoGuid, and puts
 * the challenge and state into LoginUrl. The verifier is kept on the instance in codeVerifier, so
 * the object that produced LoginUrl is the one whose verifier fits the code that comes back.
 */
using powercommandcloud_maui.Misc.Constants;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using static System.Net.Mime.MediaTypeNames;

namespace powercommandcloud_maui.Auth
{
    public  class SalesForceAuthService
    {
        /// <summary>
        /// Written only by the constructor; a new instance means a new verifier and a new LoginUrl.
        /// </summary>
        public string codeVerifier;
        private const string IDToken = "code";
        private const string CodeChallengeMethod = "S256";
        public string LoginUrl { get; set; }
        public string TokenUrl { get; set; }
        private string  CreateCryptoGuid()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Every character in the set is URL-safe, so the 128-character result goes into the
            // query string without escaping.
            using (var provider = new RNGCryptoServiceProvider())
            {
                var chars="abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-._~";
                var cryptoResult = new byte[128];
                provider.GetBytes(cryptoResult);
                foreach (var b in cryptoResult)
                    stringBuilder.Append(chars[b % chars.Length]);
            }

            return stringBuilder.ToString();
        }
        public SalesForceAuthService()
        {
            var (codeChallenge, codeVerifier) = Generate();
            var StateParam = CreateCryptoGuid();
            // Must use this. because the deconstructed local of the same name hides the field.
            this.codeVerifier = codeVerifier;
            if (App.environment == Misc.Enums.AppEnvironment.QA)
            {

                // The scope is already percent-encoded, so the space between openid and profile is
                // written as %20.
                LoginUrl = $"{AuthQAConstants.IdentityServerUrl}/oauth2/authorize?response_type={IDToken}&state={StateParam}&scope=openid%20profile&redirect_uri={AuthQAConstants.RedirectUri}&client_id={AuthQAConstants.ClientId}&code_challenge={codeChallenge}&code_challenge_method={CodeChallengeMethod}";

            }
            else
            {

                LoginUrl = $"{AuthProdConstants.IdentityServerUrl}/oauth2/authorize?response_type={IDToken}&state={StateParam}&scope=openid%20profile&redirect_uri={AuthProdConstants.RedirectUri}&client_id={AuthProdConstants.ClientId}&code_challenge={codeChallenge}&code_challenge_method={CodeChallengeMethod}";
            }



        }
        /// <summary>
        /// The challenge is the SHA-256 hash of the verifier's UTF-8 text, not of the raw random
        /// bytes. The server repeats that hash on the verifier it later receives and compares the
        /// result with this challenge.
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

        /// <summary>
        /// Turns standard Base64 into its URL form. For example, 32 bytes give 44 characters ending
        /// in one '='; trimming leaves 43, and '+' and '/' become '-' and '_'.
        /// </summary>
        static string Base64UrlEncode(byte[] data)
        {
            return Convert.ToBase64String(data)
                            .Replace('+', '-')
                            .Replace('/', '_')
                            .TrimEnd('=');
        }
    }
}
