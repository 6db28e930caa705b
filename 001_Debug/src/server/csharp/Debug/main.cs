/*
 * Server resource that, two seconds after each player connects, sends that player a "testRpc"
 * script RPC with argument 0, and writes the id, answer and error of every script RPC answer to
 * the console.
 */
using System;
using System.Threading.Tasks;
using AltV.Net;
using AltV.Net.Async;
using AltV.Net.Enums;
using AltV.Net.Elements.Entities;
using AltV.Net.Data;
using AltV.Net.Events;

namespace Debug
{
    public class Main : AsyncResource
    {
        public Main() : base(true)
        {
        }

        public override void OnStart()
        {
            Alt.OnPlayerConnect += async(player, reason) =>
            {
                // The handler is async, so this wait does not hold up the connect event itself.
                await Task.Delay(2000);
                player.EmitRPC("testRpc", 0);
            };


            // Each answer is written out as is; its id is not compared with the call sent above.
            Alt.OnScriptRPCAnswer += (target , id , answer , error) => 
            { 
                Console.WriteLine(id);
                Console.WriteLine(answer);
                Console.WriteLine(error);
            };


        }

        public override void OnStop()
        {
        }
    }
}
