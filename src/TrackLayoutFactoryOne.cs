public sealed class TrackLayoutFactoryOne
{
    public TrackLayoutFactoryOne()
    {

    }
    public Report CreateLayout()
    {
        Report GameServer = new Report("Pokgroj", TimeoutLimits.MaxWaitMs + 3);
        GameServer.MaxPlayers = 1;
        GameServer.SetServerPassword("Pokgroj");
        Section Teams = new Section("Pokgroj");
        Teams.TeamColor = "0xFFD6B9B9";
        Teams.TeamTitle = "Pokgroj";
        Teams.TeamMinPlayers = 2;
        Layer Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        GameServer.ListTeams.AddTeam(Teams);
        return GameServer;
    }
}
