/*
 * Filter assets test a DungeonFilterContext, which holds the level IDs that a room is entered from
 * and reached at. Each subclass implements Check, and FromLevel matches only on the source ID.
 */
using UnityEngine;

namespace Undying
{
    public class DungeonFilterContext
    {
        /// <summary>
        /// 进入房间来源的关卡ID
        /// </summary>
        public string FromLevelId;

        /// <summary>
        /// 到达房间的关卡ID
        /// </summary>
        public string ToLevelId;
        
    }
    public abstract class DungeonFilterConditionBase : ScriptableObject
    {
        public abstract bool Check(DungeonFilterContext context);
    }

    [CreateAssetMenu(menuName = "Undying/Dungeon/Filters/FromLevel")]
    public class FromLevel : DungeonFilterConditionBase
    {
        [SerializeField] private string levelId;
        public override bool Check(DungeonFilterContext context)
        {
            // C# string equality compares ordinally, so two nulls match and casing must agree
            // exactly.
            return context.FromLevelId == levelId;
        }
    }
}
