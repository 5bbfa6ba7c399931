// Stand-in for Unity's Transform and Vector3: an object's position relative to its parent.
namespace UnityEngine
{
    public class Transform
    {
        public Vector3 localPosition { get; set; }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
