#:project ../src/ChecksumUnfixMod
// Plays the host: BepInEx loads the plugin, Rain World inits its mods and builds the main menu.
new ChecksumUnfix.Mod.ChecksumUnfixMod().Awake();
// Runs whatever OnModsInit hook is set, passing an empty orig.
new RainWorld().OnModsInit();
foreach (Menu.MenuLabel label in new Menu.MainMenu(new ProcessManager(), false).pages[0].subObjects)
    Console.WriteLine($"({label.pos.x}, {label.pos.y}) {label.text}");
