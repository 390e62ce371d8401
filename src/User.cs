namespace Brirelia.BuildingBlocks.CrossCutting
{
    /// <summary>
    /// The current user that IUserAccessor carries; nothing here reads a member of it.
    /// </summary>
    public class User
    {
    }
}
