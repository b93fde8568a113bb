using UnityEngine;

namespace VelnoLia.TunnelRush
{
    /// <summary>
    /// One reusable chunk of tunnel. Its world length along Z is measured from its own geometry.
    /// </summary>
    public class LevelBlock : MonoBehaviour
    {
        /// <summary>
        /// Serialized so the measured value is saved with the block; 50 applies until CalcBounds
        /// runs.
        /// </summary>
        [SerializeField, HideInInspector] private float length = 50f;

        public float BlockLength => length;

        /// <summary>Measures the block's world-space Z extent from its child meshes and stores it.</summary>
        public void CalcBounds()
        {
            MeshFilter[] meshes = GetComponentsInChildren<MeshFilter>();
            float minZ = float.MaxValue;
            float maxZ = float.MinValue;
            for (int i = 0; i < meshes.Length; i++)
            {
                MeshFilter mf = meshes[i];
                Bounds b = mf.sharedMesh.bounds;
                for (int k = 0; k < 4; k++)
                {
                    float x = k % 2 == 0 ? b.min.x : b.max.x;
                    float y = k < 2 ? b.min.y : b.max.y;
                    Vector3 a = mf.transform.TransformPoint(new Vector3(x, y, b.min.z));
                    Vector3 c = mf.transform.TransformPoint(new Vector3(x, y, b.max.z));
                    minZ = Mathf.Min(minZ, Mathf.Min(a.z, c.z));
                    maxZ = Mathf.Max(maxZ, Mathf.Max(a.z, c.z));
                }
            }
            // With no child meshes this is float.MinValue minus float.MaxValue, which overflows to
            // negative infinity. For corners at Z 10 and 60, length is 50.
            length = maxZ - minZ;
        }
    }
}
