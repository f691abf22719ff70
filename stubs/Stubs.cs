// Stand-in for Rain World, BepInEx, Unity and MonoMod's On hooks: only what Plugin.cs uses.
namespace BepInEx
{
    public class BepInPlugin(string id, string name, string version) : Attribute;
    public class BepInProcess(string exe) : Attribute;
    public class BaseUnityPlugin { protected Logging.ManualLogSource Logger = new(); }
}
namespace BepInEx.Logging
{
    public static class Logger;
    public class ManualLogSource { public void LogMessage(object data) => Console.WriteLine(data); }
}
namespace UnityEngine { public record struct Vector2(float x, float y); }
namespace RWCustom { public static class Custom; }
public class Configurable<T>;
public class ProcessManager;
public class RainWorld { public void OnModsInit() => On.RainWorld.OnModsInit?.Invoke(_ => { }, this); }
namespace Menu
{
    public class MenuObject { public List<MenuObject> subObjects = []; }
    public class Page : MenuObject;
    public class Menu { public List<Page> pages = [new()]; }
    public class MainMenu : Menu
    {
        /// <summary>
        /// The game's constructor builds the main menu; this stub only calls the hook with an orig
        /// that does nothing, so pages[0] holds just what hooks add.
        /// </summary>
        public MainMenu(ProcessManager manager, bool showRegionSpecificBkg) => On.Menu.MainMenu.ctor?.Invoke((_, _, _) => { }, this, manager, showRegionSpecificBkg);
    }
    public class MenuLabel(Menu menu, MenuObject owner, string text, UnityEngine.Vector2 pos, UnityEngine.Vector2 size, bool bigText) : MenuObject
    {
        public string text = text;
        public UnityEngine.Vector2 pos = pos;
    }
}
namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public static Action<orig_OnModsInit, global::RainWorld> OnModsInit;
    }
    namespace Menu
    {
        public static class MainMenu
        {
            public delegate void orig_ctor(global::Menu.MainMenu self, ProcessManager manager, bool showRegionSpecificBkg);
            public static Action<orig_ctor, global::Menu.MainMenu, ProcessManager, bool> ctor;
        }
    }
}
