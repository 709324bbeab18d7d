using System;
using UnityEngine;

namespace Undying
{
    /// <summary>
    /// Subclasses override Elements to supply conditions; the base returns an empty array, never
    /// null.
    /// </summary>
    public abstract class DungeonEventBase : ScriptableObject
    {
        /// <summary>
        /// 地牢事件编号
        /// </summary>
        public string eventId;
        /// <summary>
        /// 在关卡地图上显示的文字的本地化字符串
        /// </summary>
        [SerializeField] private string descriptionTerm;
        /// <summary>
        /// 地牢事件的条件元素
        /// </summary>
        public virtual DungeonElement[] Elements => Array.Empty<DungeonElement>();
        /// <summary>
        /// 事件在地图上显示的描述
        /// </summary>
        public string DescriptionTerm => descriptionTerm;
    }
}
