using System;
using LorleTor;
using UnityEngine;
using Xunit;

// Drives the client's player loop for the tests that run MainMono without the host.
static class ClientLoop
{
    public static void StepUntil(Func<bool> done)
    {
        for (int i = 0; i < 600 && !done(); i++)
        {
            PlayerLoop.Step(0.033f);
            System.Threading.Thread.Sleep(5);
        }
        Assert.True(done());
    }

    // MainMono started (once), the title shown, and no game-server connection left from another test.
    public static void StartClient()
    {
        if (MainMono.Instance == null)
            new GameObject("Main").AddComponent<MainMono>();
        StepUntil(() => MainMono.ClientM != null && MainMono.ClientM.ServerRunningStat == ALVARIOApplicationBase.EServerRunningStat.Running
            && MainMono.ClientM.MainAgent == null);
    }
}
