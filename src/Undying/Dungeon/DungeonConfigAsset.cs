/*
 * An editor-created asset that holds a dungeon's id, its addressable level, its event and its
 * filter conditions. Only the filters can be read from other code.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace Undying {
    [CreateAssetMenu(menuName = "Undying/Dungeon/DungeonConfig")]
    public class DungeonConfigAsset : ScriptableObject {
        [SerializeField] private string dungeonId;
        [SerializeField] private AssetReference dungeonLevel;
        [SerializeField] private DungeonEventBase dungeonEvent;

        [SerializeField] private DungeonFilterConditionBase[] filters;
        /// <summary>
        /// Returns the serialized array itself, so changes to its elements reach the asset.
        /// </summary>
        public DungeonFilterConditionBase[] Filters => filters;
    }
}
