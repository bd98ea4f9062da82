public sealed class TrackLayoutFactoryTwo
{
    public TrackLayoutFactoryTwo()
    {

    }
    public Report CreateLayout()
    {
        Report GameServer = new Report("Entrj", TimeoutLimits.MaxWaitMs + 4);
        GameServer.MaxPlayers = 1;
        GameServer.SetServerPassword("Entrj");
        Section Teams = new Section("Entrj");
        Teams.TeamColor = "0xFFD6B9B9";
        Teams.TeamTitle = "Entrj";
        Teams.TeamMinPlayers = 2;
        Layer Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        Jugadores = new Layer();
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Jugadores.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        Teams.AddPlayer(Jugadores);
        GameServer.ListTeams.AddTeam(Teams);
        return GameServer;
    }
}
