// Plays Unity's part: loads the assets as its loader would, checks rooms and starts a room's event.
using System;
using System.Linq;
using System.Reflection;
using Bolt;
using Undying;
using UnityEngine;

var filter = new FromLevel();
// Load stands in for Unity's deserializer by writing the private serialized field directly.
Load(filter, "levelId", "Crypt");
var config = new DungeonConfigAsset();
Load(config, "filters", new DungeonFilterConditionBase[] { filter });
// Each command-line argument is tried as the level the room is entered from; ToLevelId stays at
// its default.
foreach (var level in args)
    Console.WriteLine($"from {level}: {config.Filters.All(f => f.Check(new DungeonFilterContext { FromLevelId = level }))}");

var room = new GameObject("Room");
var director = room.AddComponent<DungeonEventDirector>();
new GameObject("Door", room).AddComponent<FlowMachine>();
new GameObject("Torches", room).AddComponent<FlowMachine>();
// Prints one line per Custom Event the director triggers.
CustomEvent.Triggered += (target, name) => Console.WriteLine($"{target.name} heard {name}");
director.StartEvent();

// GetField with these flags finds only private or protected instance fields on the asset's runtime
// type; a wrong name gives null and SetValue then throws.
static void Load(object asset, string field, object value) =>
    asset.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(asset, value);
