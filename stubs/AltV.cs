// Stand-in for alt:V's C# modules and server, which no registry here serves: only what the resources call.
using System;
using System.Linq;
using System.Threading;
using AltV.Net;
using AltV.Net.Elements.Entities;

var resource = (AltV.Net.Async.AsyncResource)Activator.CreateInstance(typeof(Program).Assembly.GetTypes().Single(t => t.Name == "Main"));
resource.OnStart();
for (var i = 0; i < args.Length; i++)
{
    Alt.OnPlayerConnect?.Invoke(new Player { Id = (uint)i + 1, Name = args[i] }, "connect");
}
Thread.Sleep(3000);
resource.OnStop();

namespace AltV.Net
{
    public class Core
    {
        public void LogInfo(string message) => Console.WriteLine(message);
    }

    public static class Alt
    {
        public static Core Core = new Core(), Server = Core;
        public static Action<Player, string> OnPlayerConnect;
        public static Action<Player, ushort, object, string> OnScriptRPCAnswer;
    }
}

namespace AltV.Net.Elements.Entities
{
    public class Player
    {
        static ushort lastRpcId;
        public uint Id;
        public string Name;
        public long DiscordId;

        /// <summary>
        /// Writes the event to the console here, whereas alt:V sends it to that player's client.
        /// </summary>
        public void Emit(string eventName, params object[] args) => Console.WriteLine($"{Name} <- {eventName}({string.Join(", ", args)})");

        public void EmitRPC(string name, params object[] args)
        {
            lock (Alt.Core)
            {
                Emit(name, args);
                // Answers at once by echoing the first argument, whereas in alt:V the answer comes
                // later from the player's client.
                Alt.OnScriptRPCAnswer?.Invoke(this, ++lastRpcId, args[0], null);
            }
        }
    }
}

namespace AltV.Net.Async
{
    public abstract class AsyncResource
    {
        public AsyncResource(bool forceAsync = false)
        {
        }

        public abstract void OnStart();
        public abstract void OnStop();
    }
}

namespace AltV.Net.Client.Async
{
    public abstract class AsyncResource : AltV.Net.Async.AsyncResource
    {
    }

    public static class AltAsync
    {
        public static void Log(string message) => Console.WriteLine(message);
    }
}

namespace AltV.Net.Enums { }
namespace AltV.Net.Data { }
namespace AltV.Net.Events { }
namespace AltV.Net.Async.Elements.Entities { }
namespace AltV.Net.Client.Elements.Data { }
namespace AltV.Net.Client.Enums { }
namespace AltV.Net.Client.Events { }
namespace AltV.Net.Shared.Events { }
