// Stand-in for Unity (UnityEngine attributes SerializeField, HideInInspector): plain markers; the stand-in reads
// SerializeField when it fills a script's scene-set fields (Engine.FillSceneFields).
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }
}
