// Starts the stand-in of the game's account server:
//   dotnet run --project stubs/GameServer -- --urls http://127.0.0.1:5080
using System;

public static class Program
{
    public static void Main(string[] args)
    {
        using (AccountServer server = AccountServer.Start(args))
        {
            Console.WriteLine("Game server stand-in listening on " + server.Url);
            server.WaitForShutdown();
        }
    }
}
