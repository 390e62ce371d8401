/*
 * Holds a user and an access token as settable properties.
 */
namespace Brirelia.BuildingBlocks.CrossCutting
{
    public interface IUserAccessor
    {
        User User { get; set; }
        string AccessToken { get; set; }
    }
}
