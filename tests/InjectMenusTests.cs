/*
 * Each test loads the plugin through the static constructor, then gives a menu 20 blank enemies
 * and checks that opening the menu twice lists V3 exactly once at the expected index.
 */
using System.Linq;
using Xunit;

public class InjectMenusTests
{
    // Loads the plugin once, as BepInEx does.
    static InjectMenusTests() => new V3Mod.Plugin().SendMessage("Awake");

    // Opens the menu twice: only V3 is new, at the index.
    private static void OpensWithV3At(UnityEngine.MonoBehaviour menu, SpawnableObjectsDatabase objects, string message, int index)
    {
        var old = Enumerable.Range(0, 20).Select(i => new SpawnableObject()).ToList();
        objects.enemies = [.. old];
        menu.SendMessage(message);
        menu.SendMessage(message);
        Assert.Equal("V3", objects.enemies[index].name);
        // Comparing the whole lists after inserting the found entry shows the second open added no
        // copy: the 20 entries must become exactly 21, with the others in their old order.
        old.Insert(index, objects.enemies[index]);
        Assert.Equal(old, objects.enemies);
    }

    [Fact]
    public void SpawnerArmListsV3OnceAt13()
    {
        var menu = new SpawnMenu { objects = new() };
        OpensWithV3At(menu, menu.objects, "Awake", 13);
    }

    [Fact]
    public void EnemyInfoPageListsV3OnceAt18()
    {
        var page = new EnemyInfoPage { objects = new() };
        OpensWithV3At(page, page.objects, "Start", 18);
    }
}
