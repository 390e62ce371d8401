/*
 * Stores a user and an access token with no validation or defaults.
 */
namespace Brirelia.BuildingBlocks.CrossCutting
{
    public class UserAccessor : IUserAccessor
    {
        public User User { get; set; }
        public string AccessToken { get; set; }
    }
}
