/*
 * Client resource entry point whose only behavior is writing one log line through AltAsync at
 * start and another at stop.
 */
using AltV.Net.Client;
using AltV.Net.Client.Async;
using AltV.Net.Client.Elements.Data;
using AltV.Net.Client.Enums;
using AltV.Net.Client.Events;
using AltV.Net.Shared.Events;

namespace Debug.Client;

/// <summary>
/// The alt:V client host calls the OnStart and OnStop overrides below.
/// </summary>
public class Main : AsyncResource
{
    public override void OnStart()
    {
        AltAsync.Log("Main.OnStart of Debug.Client started!");
    }

    public override void OnStop()
    {
        AltAsync.Log("Main.OnStop of Debug.Client stopped");
    }
}
