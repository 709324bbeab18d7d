/*
 * Starts a dungeon event by sending the Bolt custom event "DungeonStart" to each flow machine on
 * this object and its children.
 */
using Bolt;
using UnityEngine;

namespace Undying
{
    public class Binding
    {
        public GameObject gameObject;
    }
    public class DungeonEventDirector : MonoBehaviour
    {
        [SerializeField] public DungeonEventBase dungeonEvent;
        public void StartEvent()
        {
            // By default, GetComponentsInChildren skips inactive objects, so machines on disabled
            // children don't get the start event.
            var flowMachines = GetComponentsInChildren<FlowMachine>();
            foreach (var flowMachine in flowMachines)
            {
                CustomEvent.Trigger(flowMachine.gameObject, "DungeonStart");
            }
        }

        private bool CheckDungeonElement(DungeonElement element)
        {
            return false;
        }
    }
}
