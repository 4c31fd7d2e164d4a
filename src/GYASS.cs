/*
 * Loads an embedded sound bank at startup and hooks the game's ignite-on-kill proc. Whenever the
 * proc fires and the config flag is on, it posts one sound event on each player's current body,
 * then runs the original proc.
 */
using BepInEx;
using System.Reflection;
using BepInEx.Configuration;
using Rewired;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2;
using UnityEngine;
using R2API;

namespace CytaVel
{
    [BepInPlugin("com.CytaVel.GYASS", "GYASS", "1.0.0")]
    public class GYASS : BaseUnityPlugin
    {
        private ConfigEntry<bool> gyass;

        public void Awake()
        {
            // Defaults to true; the hook reads Value on every proc, so it always uses the current
            // setting.
            gyass = this.Config.Bind<bool>("GYASS", "GYASS", true, "Whether GYASS is said everytime gasoline is triggered");

            using (var bankStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("GYASS.GYASS.bnk"))
            {
                byte[] bytes = new byte[bankStream.Length];
                bankStream.Read(bytes, 0, bytes.Length);
                SoundAPI.SoundBanks.Add(bytes);
            }
            On.RoR2.GlobalEventManager.ProcIgniteOnKill += (orig, damageReport, igniteOnKillCount, victimBody, attackerTeamIndex) =>
            {
                if (gyass.Value == true)
                {
                    foreach (var pcmc in PlayerCharacterMasterController.instances)
                    {
                        // Players whose master has no spawned body get no sound.
                        var body = pcmc.master ? pcmc.master.GetBody() : null;
                        if (body)
                        {
                            AkSoundEngine.PostEvent(431666652u, body.gameObject);
                        }
                    }
                }
                // The original proc runs whatever the setting, so ignite behaviour is unchanged.
                orig(damageReport, igniteOnKillCount, victimBody, attackerTeamIndex);
            };

        }
    }
}
