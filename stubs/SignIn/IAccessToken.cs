/*
 * Stand-in for the sign-in service's access token, not the service itself: it signs no one in and
 * checks nothing; SignedInToken holds the token that it is given, as the service hands one over.
 */
namespace Unity.Services.Authentication.Internal
{
    /// <summary>
    /// The signed-in player's access token.
    /// </summary>
    public interface IAccessToken
    {
        /// <summary>
        /// The token, empty when no one is signed in.
        /// </summary>
        string AccessToken { get; }
    }

    /// <summary>
    /// An access token given when it is made.
    /// </summary>
    public class SignedInToken : IAccessToken
    {
        /// <summary>
        /// Holds the given token.
        /// </summary>
        public SignedInToken(string accessToken)
        {
            AccessToken = accessToken;
        }

        /// <inheritdoc />
        public string AccessToken { get; }
    }
}
