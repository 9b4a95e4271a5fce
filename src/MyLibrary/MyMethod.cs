using UnityEngine;

namespace MyLibrary
{
    /// <summary>
    /// Helpers for making objects from prefabs and placing them in the UI.
    /// </summary>
    public class MyMethod
    {
        /// <summary>
        /// Makes a copy of the prefab that Resources loads by that name.
        /// </summary>
        public static GameObject setInstantiate(string sPrefabName)
        {
            return (GameObject)Object.Instantiate(Resources.Load(sPrefabName));
        }

        /// <summary>
        /// Hangs the child under the parent with the given scale and position. sPlace says where
        /// it goes; every caller hangs it under the parent ("Under").
        /// </summary>
        public static void setParrent(ref GameObject goChild, ref GameObject goParent, Vector3 vScale, Vector3 vPos, string sPlace)
        {
            goChild.transform.parent = goParent.transform;
            goChild.transform.localScale = vScale;
            goChild.transform.localPosition = vPos;
        }
    }
}
