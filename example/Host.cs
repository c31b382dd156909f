#:project ../src/V3Mod.csproj
#:property PublishAot=false
// Plays the host: loads the plugin, then opens the two menus.
using System.Linq;

new V3Mod.Plugin().SendMessage("Awake");
SpawnableObject[] enemies = [.. args.Select(n => new SpawnableObject { name = n })];
var menu = new SpawnMenu { objects = new() { enemies = enemies } };
var page = new EnemyInfoPage { objects = new() { enemies = enemies } };
menu.SendMessage("Awake");
page.SendMessage("Start");
foreach (var objects in new[] { menu.objects, page.objects })
    System.Console.WriteLine(string.Join(", ", objects.enemies.Select(e => e.name)));
