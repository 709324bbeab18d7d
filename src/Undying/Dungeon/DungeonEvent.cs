using UnityEngine;

namespace Undying
{
    /// <summary>地牢活动条件节点</summary>
    public abstract class DungeonElement
    {
    }
}
