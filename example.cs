/*
 * Runs the plugin without the game: it calls Awake, adds three players, then calls the
 * ignite-on-kill hook once with the GYASS setting as bound and once after setting it to false.
 */
#:project src/GYASS.csproj
// Does the game's part: loads the plugin, adds three players and kills twice.
using RoR2;
using BepInEx.Configuration;

var plugin = new CytaVel.GYASS();
plugin.Awake();
// The three players have, in turn, a master with a body, a master without a body, and no master.
PlayerCharacterMasterController.instances.Add(new() { master = new() { body = new() } });
PlayerCharacterMasterController.instances.Add(new() { master = new() });
PlayerCharacterMasterController.instances.Add(new());
System.Action<DamageReport, int, CharacterBody, TeamIndex> ignite = (r, n, b, t) => System.Console.WriteLine($"Ignite x{n}");
On.RoR2.GlobalEventManager.ProcIgniteOnKill(ignite, new(), 1, null, 0);
((ConfigEntry<bool>)plugin.Config["GYASS"]).Value = false;
On.RoR2.GlobalEventManager.ProcIgniteOnKill(ignite, new(), 2, null, 0);
