// Stand-in for Unity (Transform, RectTransform): positions as plain values, a parent/children tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        Transform parentTr;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        /// <summary>World position: the parents' positions and scales (rotation is not applied).</summary>
        public Vector3 position
        {
            get => parentTr == null ? localPosition : parentTr.position + Mul(parentTr.lossyScale, localPosition);
            set => localPosition = parentTr == null ? value : Div(value - parentTr.position, parentTr.lossyScale, localPosition);
        }
        static Vector3 Mul(Vector3 s, Vector3 v) => new Vector3(s.x * v.x, s.y * v.y, s.z * v.z);
        // A zero scale keeps that local coordinate (no world point maps to another).
        static Vector3 Div(Vector3 v, Vector3 s, Vector3 keep) =>
            new Vector3(s.x == 0 ? keep.x : v.x / s.x, s.y == 0 ? keep.y : v.y / s.y, s.z == 0 ? keep.z : v.z / s.z);
        /// <summary>
        /// World rotation is just the local rotation here, so the parents' rotations are left out,
        /// unlike Unity.
        /// </summary>
        public Quaternion rotation { get => localRotation; set => localRotation = value; }
        public Vector3 eulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
        public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
        public Vector3 lossyScale => parentTr == null ? localScale : Mul(parentTr.lossyScale, localScale);
        /// <summary>
        /// These are fixed world axes whatever the rotation, while in Unity they turn with the
        /// transform.
        /// </summary>
        public Vector3 right => Vector3.right;
        public Vector3 up => Vector3.up;
        public Vector3 forward => Vector3.forward;

        public Transform parent { get => parentTr; set => SetParent(value); }
        public Transform root => parentTr == null ? this : parentTr.root;
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (parentTr == p) return;
            var wasActive = gameObject != null && gameObject.activeInHierarchy;
            var world = position;
            parentTr?.children.Remove(this);
            parentTr = p;
            p?.children.Add(this);
            if (worldPositionStays) position = world;
            Engine.HierarchyChanged(gameObject, wasActive);
        }
        public void DetachChildren() { foreach (var c in children.ToArray()) c.SetParent(null); }
        public bool IsChildOf(Transform p) { for (var t = this; t != null; t = t.parentTr) if (t == p) return true; return false; }

        public Transform Find(string n)
        {
            Transform cur = this;
            foreach (var part in n.Split('/'))
            {
                var next = cur.children.FirstOrDefault(c => c && c.name == part);
                // Under a blank prefab's copy, the child that the prefab made for the code would hold is made on ask.
                if (next == null && cur.gameObject.addsOnAsk) next = Engine.SceneObject(part, cur).transform;
                cur = next;
                if (cur == null) return null;
            }
            return cur;
        }
        public Transform FindChild(string n) => Find(n);

        /// <summary>
        /// A transform with no parent keeps its place and GetSiblingIndex gives 0, while Unity
        /// orders root objects within the scene.
        /// </summary>
        List<Transform> Siblings => parentTr != null ? parentTr.children : null;
        public void SetAsFirstSibling() { var s = Siblings; if (s == null) return; s.Remove(this); s.Insert(0, this); }
        public void SetAsLastSibling() { var s = Siblings; if (s == null) return; s.Remove(this); s.Add(this); }
        public void SetSiblingIndex(int index) { var s = Siblings; if (s == null) return; s.Remove(this); s.Insert(Math.Max(0, Math.Min(index, s.Count)), this); }
        public int GetSiblingIndex() => Siblings?.IndexOf(this) ?? 0;

        /// <summary>
        /// Moves along the parent's scaled axes and ignores Space, while Unity by default moves in
        /// world units along the transform's own axes.
        /// </summary>
        public void Translate(Vector3 translation) => localPosition += translation;
        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
        public void Translate(Vector3 translation, Space relativeTo) => Translate(translation);
        /// <summary>
        /// Adds to the Euler angles, while Unity composes the turn about the transform's own axes.
        /// </summary>
        public void Rotate(Vector3 eulers) => localRotation = Quaternion.Euler(localRotation.eulerAngles + eulers);
        public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z));
        /// <summary>
        /// Both overloads do nothing, unlike Unity, which turns the transform to face the target.
        /// </summary>
        public void LookAt(Transform target) { }
        public void LookAt(Vector3 worldPosition) { }

        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
    }

    public enum Space { World, Self }

    public sealed class RectTransform : Transform
    {
        public Vector2 anchoredPosition
        {
            get => new Vector2(localPosition.x, localPosition.y);
            set => localPosition = new Vector3(value.x, value.y, localPosition.z);
        }
        public Vector3 anchoredPosition3D { get => localPosition; set => localPosition = value; }
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
        /// <summary>
        /// These are stored apart from anchoredPosition and sizeDelta, while Unity derives the
        /// offsets from them and setting one changes the others.
        /// </summary>
        public Vector2 offsetMin { get; set; }
        public Vector2 offsetMax { get; set; }
        /// <summary>
        /// Size comes from sizeDelta alone, while in Unity, anchors set apart add their share of
        /// the parent's size.
        /// </summary>
        public Rect rect => new Rect(-sizeDelta.x * pivot.x, -sizeDelta.y * pivot.y, sizeDelta.x, sizeDelta.y);
        public void SetSizeWithCurrentAnchors(Axis axis, float size) =>
            sizeDelta = axis == Axis.Horizontal ? new Vector2(size, sizeDelta.y) : new Vector2(sizeDelta.x, size);
        public enum Axis { Horizontal, Vertical }
    }
}
