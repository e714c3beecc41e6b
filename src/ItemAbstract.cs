using UnityEngine;

namespace LorsaTro
{
    /// <summary>An item on the stage that, once started, moves toward the other side.</summary>
    public abstract class ItemAbstract : MonoBehaviour
    {
        public float revealTime = 1f;
        public bool isArchived;
        public float speed = 1f;
        public float direction;
        private bool moving;

        public void StartMoving()
        {
            // Items left of x = 0 move right, and all others, including those at exactly 0, move
            // left.
            direction = transform.position.x < 0f ? 1f : -1f;
            moving = true;
        }

        private void Update()
        {
            if (!moving) return;
            var position = transform.position;
            // Movement scales with Time.deltaTime, so speed is in units per second.
            transform.position = new Vector3(position.x + direction * speed * Time.deltaTime, position.y, position.z);
        }
    }
}
