// The game's start: the player stand-in. Starts the game server stand-in on this machine, points
// WWW at it, opens main_menu and reads commands from standard input (see README).
using System;
using UnityEngine;

public static class Program {
	public static int Main() {
		string port = Environment.GetEnvironmentVariable("GAME_SERVER_PORT");
		using var server = new GameServer(string.IsNullOrEmpty(port) ? 0 : int.Parse(port));
		WWW.redirect = server.Address;
		Console.WriteLine("game server stand-in at " + server.Address);
		Player.Start();
		Engine.Run(2f);
		Console.Write(Player.Show());
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) {
			try {
				Console.Write(Player.Command(line));
			} catch (Exception e) {
				Console.WriteLine("error: " + (e.InnerException ?? e).Message);
			}
		}
		return 0;
	}
}
