/*
 * Hooks the game when the plugin wakes so that each time the main menu is built, its first page is
 * tiled with a repeated warning label. Awake stores the instance that the static logging helpers
 * read, so Log needs Awake to have run first. The mods-init hook runs the original and then sets a
 * one-time flag.
 */
using System;
using BepInEx;
using RWCustom;

using Logger = BepInEx.Logging.Logger;
using BepInEx.Logging;
using System.Security.Permissions;
using UnityEngine;

#pragma warning disable CS0618 // Type or member is obsolete

[assembly: SecurityPermission(SecurityAction.RequestMinimum, UnmanagedCode = true)]
#pragma warning restore CS0618 // Type or member is obsolete

namespace ChecksumUnfix.Mod;

[BepInPlugin(PLUGIN_ID, PLUGIN_NAME, PLUGIN_VERSION)]
[BepInProcess("RainWorld.exe")]
public class ChecksumUnfixMod : BaseUnityPlugin
{
    #region publics

    public const string PLUGIN_ID = "com.rainworldgame.checksumunfix.plugin";
    public const string PLUGIN_NAME = "Checksum Unfix";
    public const string PLUGIN_VERSION = "0.0.0.1";
    /// <summary>
    /// Set by the first OnModsInit call, so any later call returns right after running the
    /// original.
    /// </summary>
    private static bool init = false;

    public static ChecksumUnfixMod instance;

    public static ManualLogSource bepLog => instance.Logger;
    public static void Log(object Data) => bepLog.LogMessage(Data);

    public static void Log(string message) => bepLog.LogMessage(message);

    public static Configurable<bool> cfgEven;
    #endregion
    #region boot stuff

    private static void Init(On.RainWorld.orig_OnModsInit orig, RainWorld rw)
    {
        orig(rw);
        if (init) return;
        init = true;
    }

    public void Awake()
    {
        // Must come before any Log call, because bepLog reads instance.Logger.
        instance = this;
        On.RainWorld.OnModsInit += Init;
        On.Menu.MainMenu.ctor += MainMenu_ctor;
    }

    private void MainMenu_ctor(On.Menu.MainMenu.orig_ctor orig, Menu.MainMenu self, ProcessManager manager, bool showRegionSpecificBkg)
    {
        // The original constructor runs first so that pages[0] exists before labels are added to
        // it.
        orig(self, manager, showRegionSpecificBkg);

        Log("Adding game tinkered message!");

        float x = 10f;
        float y = -310f;
        // The first row places labels at x = 10, 330, 650, 970 and 1290, and later rows restart at
        // 0. Rows step by 25 from y = -310, which gives 44 rows.
        while (y < 768f)
        {
            while (x < 1366)
            {
                self.pages[0].subObjects.Add(new Menu.MenuLabel(self, self.pages[0], "The save file or world folder has been tinkered with.", new Vector2(x, y), new Vector2(600f, 50f), false));
                x += 320f;
            }
            x = 0f;
            y += 25f;
        }
    }

}
#endregion
