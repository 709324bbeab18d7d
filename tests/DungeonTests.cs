/*
 * Checks with xUnit that a FromLevel filter, its private levelId set by reflection as Unity's
 * loader would, decides by the level a room is entered from, and that StartEvent sends
 * DungeonStart only to FlowMachines in the director's own hierarchy. The stub's static
 * CustomEvent.Triggered event records the calls in order.
 */
using System.Reflection;
using Bolt;
using UnityEngine;
using Xunit;

namespace Undying
{
    public class DungeonTests
    {
        [Fact]
        public void FromLevelPassesOnlyRoomsEnteredFromItsLevel()
        {
            var filter = new FromLevel();
            typeof(FromLevel).GetField("levelId", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(filter, "Crypt");
            Assert.True(filter.Check(new DungeonFilterContext { FromLevelId = "Crypt" }));
            // ToLevelId equals the filter's level here, so this shows the destination is ignored:
            // only FromLevelId counts.
            Assert.False(filter.Check(new DungeonFilterContext { FromLevelId = "Forest", ToLevelId = "Crypt" }));
        }

        [Fact]
        public void StartEventReachesOnlyFlowMachinesUnderTheDirector()
        {
            var room = new GameObject("Room");
            var child = new GameObject("Child", room);
            var director = room.AddComponent<DungeonEventDirector>();
            child.AddComponent<FlowMachine>();
            new GameObject("Grandchild", child).AddComponent<FlowMachine>();
            // With no parent, this object is never reached by the search under the room, so it
            // must not appear.
            new GameObject("Outside").AddComponent<FlowMachine>();
            var heard = "";
            // Calls append in order, so the expected string also fixes depth-first order: child
            // before grandchild. The handler is never removed from the static event.
            CustomEvent.Triggered += (target, name) => heard += $"{target.name} {name};";
            director.StartEvent();
            Assert.Equal("Child DungeonStart;Grandchild DungeonStart;", heard);
        }
    }
}
