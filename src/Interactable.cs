using UnityEngine;

namespace VelnoLia.TunnelRush
{
    /// <summary>
    /// Base for things the player can collect.
    /// Subclasses define what gets applied on pickup.
    /// </summary>
    public abstract class Interactable : MonoBehaviour
    {
        /// <summary>Called once when the player collects this. Subclasses implement the effect here.</summary>
        protected abstract void Apply();

        /// <summary>Applies the effect, then removes this component.</summary>
        public void OnCollected()
        {
            Apply();
            // Destroy is deferred to the end of the frame and removes only this component, so the
            // GameObject stays in the scene.
            Destroy(this);
        }
    }
}
