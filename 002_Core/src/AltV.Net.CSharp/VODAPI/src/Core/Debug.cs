/*
 * Logs start and stop, and for each connecting player logs id, name and reason, writes their
 * Discord id to debug output, then tells that client to open the login UI.
 */
using System;
using AltV.Net.Async;
using AltV.Net.Elements.Entities;
using AltV.Net.Async.Elements.Entities;
using AltV.Net.Data;
using AltV.Net.Enums;
using AltV.Net.Events;
using AltV.Net;
namespace Debug
{
    public class Main : AsyncResource
    {
        public override void OnStart()
        {
            Console.WriteLine("Async Resource started!");
            Alt.OnPlayerConnect += async (player, reason) =>
            {
                Alt.Core.LogInfo($"Player connected: {player.Id} ({player.Name}) - Reason: {reason}");

                // Fully qualified because inside namespace Debug a bare Debug would resolve to the
                // namespace.
                System.Diagnostics.Debug.WriteLine($"Le joueur détient cet id : [1]{player.DiscordId.ToString()}");
                player.Emit("OpenLoginUI");
            };
        }
        public override void OnStop()
        {
            Alt.Server.LogInfo("Async Resource!");
        }

    }
}
