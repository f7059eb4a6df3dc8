/*
 * A BepInEx plugin that lets the player fly. While Left Alt is held, each physics step sets the
 * player's rigidbody velocity along the camera's forward direction at the current speed. Minus and
 * equals scale that speed by ten and show it on the HUD. The player and camera are looked up by
 * name each frame until both are found.
 */
using BepInEx;
using UnityEngine;

namespace UltraJetpack
{
    [BepInPlugin(pluginGuid, pluginName, pluginVersion)]
    public class UltraJetpack : BaseUnityPlugin
    {
        GameObject Player;
        GameObject PlayerCam;
        Rigidbody rb;

        public const string pluginGuid = "NormeRex.Ultrakill.UltraJetpack";
        public const string pluginName = "UltraJetpack";
        public const string pluginVersion = "1.0.0.0";

        /// <summary>
        /// Starts at 500; one minus press gives 50, one equals press gives 5000.
        /// </summary>
        float speed = 500;

        void Start()
        {
        }

        void Update()
        {
            if (Player == null || PlayerCam == null)
            {
                Player = GameObject.Find("Player");
                PlayerCam = GameObject.Find("Main Camera");
            }

            if (Input.GetKeyDown(KeyCode.Minus))
            {
                speed *= 0.1f;
                MonoSingleton<HudMessageReceiver>.Instance.SendHudMessage("<color=red>Current Speed: " + speed + "</color>");
            } else if(Input.GetKeyDown(KeyCode.Equals))
            {
                speed *= 10;
                MonoSingleton<HudMessageReceiver>.Instance.SendHudMessage("<color=red>Current Speed: " + speed + "</color>");
            }
        }

        void FixedUpdate()
        {
            if (Input.GetKey(KeyCode.LeftAlt))
            {
                if (Player == null || PlayerCam == null)
                    return;

                rb = Player.GetComponent<Rigidbody>();

                if (rb == null)
                    return;

                // Replaces the velocity outright, so existing momentum is discarded on each step
                // while Alt is held.
                rb.velocity = PlayerCam.transform.forward * speed;
            }
        }
    }
}
