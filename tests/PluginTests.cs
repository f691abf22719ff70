/*
 * Drives plugin startup, mod init and main-menu construction against the stubs, then checks the
 * logged message and the labels the hooks put on the first page.
 */
using ChecksumUnfix.Mod;
using Xunit;

public class PluginTests
{
    [Fact]
    public void MainMenuGetsTinkeredLabels()
    {
        var log = new StringWriter();
        // The stub logger writes to the console, so this captures its message.
        Console.SetOut(log);
        new ChecksumUnfixMod().Awake();
        new RainWorld().OnModsInit();
        var labels = new Menu.MainMenu(new ProcessManager(), false).pages[0].subObjects.Cast<Menu.MenuLabel>().ToList();
        Assert.Equal("Adding game tinkered message!", log.ToString().Trim());
        Assert.Equal(220, labels.Count);
        Assert.All(labels, l => Assert.Equal("The save file or world folder has been tinkered with.", l.text));
        Assert.Equal(new UnityEngine.Vector2(1280, 765), labels[^1].pos);
    }
}
