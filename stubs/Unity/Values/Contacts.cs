// Stand-in for Unity's 3D physics contacts (OnTriggerEnter/Stay/Exit, OnCollisionEnter/Stay/Exit): each frame, after
// FixedUpdate, a plain overlap test of the enabled colliders' boxes; no forces, no solver, no gravity.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    static class Contacts
    {
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        /// <summary>Every collider made (each registers itself), so a step looks at colliders only.</summary>
        internal static readonly List<Collider> Known = new List<Collider>();

        // As in Unity, a pair reports only when one of the two has a Rigidbody (on its object or above it).
        static bool HasBody(Collider c)
        {
            for (var t = c.transform; t != null; t = t.parent)
                if (t.gameObject.GetComponents<Rigidbody>().Length > 0) return true;
            return false;
        }

        // The collider's box in world space: its object's position plus the box's center, sized by the object's scale.
        static bool Overlap(Collider a, Collider b)
        {
            Vector3 Center(Collider c) => c.transform.position + (c is BoxCollider box ? Mul(box.center, c.transform.lossyScale) : Vector3.zero);
            Vector3 Half(Collider c) { var s = Mul(c is BoxCollider box ? box.size : Vector3.one, c.transform.lossyScale) * 0.5f; return new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)); }
            Vector3 ca = Center(a), cb = Center(b), ha = Half(a), hb = Half(b);
            return Math.Abs(ca.x - cb.x) < ha.x + hb.x && Math.Abs(ca.y - cb.y) < ha.y + hb.y && Math.Abs(ca.z - cb.z) < ha.z + hb.z;
        }

        static Vector3 Mul(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);

        /// <summary>One physics step: pairs that begin to overlap get Enter, go on overlapping Stay, part Exit.</summary>
        internal static void Step()
        {
            Known.RemoveAll(c => !c);
            var all = Known.Where(c => c.enabled && c.gameObject != null && !c.gameObject.isAsset && c.gameObject.activeInHierarchy).ToList();
            if (all.Count < 2 && touching.Count == 0) return;
            var now = new HashSet<(Collider, Collider)>();
            for (var i = 0; i < all.Count; i++)
                for (var j = i + 1; j < all.Count; j++)
                    if ((HasBody(all[i]) || HasBody(all[j])) && Overlap(all[i], all[j])) now.Add((all[i], all[j]));
            foreach (var p in now) Report(p, touching.Contains(p) ? "Stay" : "Enter");
            foreach (var p in touching.Where(p => !now.Contains(p) && p.Item1 && p.Item2).ToList()) Report(p, "Exit");
            touching.Clear();
            touching.UnionWith(now);
        }

        static void Report((Collider a, Collider b) p, string phase)
        {
            var trigger = p.a.isTrigger || p.b.isTrigger;
            // The trigger's own object hears of the contact first (the scripts rely on it: the one touched registers itself).
            if (p.b.isTrigger && !p.a.isTrigger) p = (p.b, p.a);
            Send(p.a.gameObject, trigger ? "OnTrigger" + phase : "OnCollision" + phase, trigger ? p.b : (object)new Collision(p.b));
            Send(p.b.gameObject, trigger ? "OnTrigger" + phase : "OnCollision" + phase, trigger ? p.a : (object)new Collision(p.a));
        }

        static void Send(GameObject go, string message, object other)
        {
            foreach (var mb in go.GetComponents<MonoBehaviour>().Where(m => m && m.isActiveAndEnabled).ToList())
            {
                try { Engine.CallByName(mb, message, other, true); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }
    }
}
