/*
 * Drives the plugin through the stub host and checks the HUD text and velocity.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class JetpackTests
{
    [Fact]
    public void KeysChangeSpeedAndLeftAltFlies()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Each frame prints any HUD line, then velocity; LeftAlt here expects 50 along the
        // camera's forward, the last speed shown.
        Console.SetIn(new StringReader("Minus\nMinus\nEquals\nLeftAlt\n"));
        Host.Main();
        var hud = "<color=red>Current Speed: ";
        Assert.Equal($"{hud}50</color>\n<0, 0, 0>\n{hud}5</color>\n<0, 0, 0>\n{hud}50</color>\n<0, 0, 0>\n<0, 0, 50>\n", output.ToString());
    }

    [Fact]
    public void LeftAltWaitsForPlayerCameraAndRigidbody()
    {
        // Scene is static, so objects from other tests are cleared first.
        GameObject.Scene.Clear();
        var plugin = new UltraJetpack.UltraJetpack();
        Host.Frame(plugin, "LeftAlt");
        var player = new GameObject("Player");
        new GameObject("Main Camera").transform.forward = Vector3.UnitY;
        Host.Frame(plugin, "LeftAlt");
        player.rigidbody = new();
        Host.Frame(plugin, "LeftAlt");
        Assert.Equal(500 * Vector3.UnitY, player.rigidbody.velocity);
    }
}
