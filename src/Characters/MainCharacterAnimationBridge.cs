/*
 * Relays six calls, one for one, to the MainCharacter found on this object or an ancestor. Code
 * holding only this component can then trigger steps, the end of the death sequence and the
 * body-part sets.
 */
using UnityEngine;

namespace peldador.Skyfish.Characters
{
    public class MainCharacterAnimationBridge : MonoBehaviour
    {
        private MainCharacter mMainCharacter;

        private void Awake()
        {
            // Resolved once here. If no MainCharacter is found, every later forwarding call throws
            // a NullReferenceException.
            mMainCharacter = GetComponentInParent<MainCharacter>();
        }

        public void OnStepTook()
        {
            mMainCharacter.OnStepTook();
        }
        public void OnDeath()
        {
            mMainCharacter.OnDeathAnimationFinished();
        }
        public void SetIdleParts()
        {
            mMainCharacter.SetIdleParts();
        }
        public void SetWalkParts()
        {
            mMainCharacter.SetWalkParts();
        }
        public void SetRunParts()
        {
            mMainCharacter.SetRunParts();
        }
        public void SetRunBackParts()
        {
            mMainCharacter.SetRunBackParts();
        }
    }
}
