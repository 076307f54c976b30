using Impeller;

namespace Pressurizer
{
    /// <summary>
    /// What a server proxy tells the client besides its messages.
    /// </summary>
    public interface IClientChannel
    {
        void HostLeft();

        void LocalPlayerWantsToJoinLobby(SteamLobby lobby);
    }
}
