/*
 * Builds a main character whose four pose groups and step sound are set through private fields,
 * puts the animation bridge on a child object, and fires each animation event at that child by
 * name. Each pose event must leave only its own group active, a step must start the sound, and
 * death must deactivate the body.
 */
using UnityEngine;
using Xunit;

using peldador.Skyfish.Characters;

namespace peldador.Skyfish.Tests
{
    /// <summary>
    /// The main character's animation events, fired on its animated child.
    /// </summary>
    public class MainCharacterAnimationBridgeTests
    {
        [Fact]
        public void EventsReachTheMainCharacter()
        {
            GameObject lBody = new GameObject("Main character");
            MainCharacter lMainCharacter = lBody.AddComponent<MainCharacter>();
            AudioSource lStepAudioSource = lBody.AddComponent<AudioSource>();
            // Fields and messages are paired by index, so the message at index i must show
            // lParts[i] and hide every other group.
            string[] lFields = { "_idleParts", "_walkParts", "_runParts", "_runBackParts" };
            string[] lMessages = { "SetIdleParts", "SetWalkParts", "SetRunParts", "SetRunBackParts" };
            GameObject[] lParts = new GameObject[lFields.Length];
            for (int lPose = 0; lPose < lFields.Length; lPose++)
            {
                lParts[lPose] = new GameObject(lFields[lPose]);
                Serialized.Set(lMainCharacter, lFields[lPose], lParts[lPose]);
            }
            Serialized.Set(lMainCharacter, "_stepAudioSource", lStepAudioSource);

            // No field of the bridge is set, so the child's transform parent is its only tie to
            // the body.
            GameObject lAnimated = new GameObject("Animated body");
            lAnimated.transform.parent = lBody.transform;
            lAnimated.AddComponent<MainCharacterAnimationBridge>();

            for (int lPose = 0; lPose < lMessages.Length; lPose++)
            {
                lAnimated.SendMessage(lMessages[lPose]);
                for (int lOther = 0; lOther < lParts.Length; lOther++)
                {
                    Assert.Equal(lOther == lPose, lParts[lOther].activeSelf);
                }
            }

            lAnimated.SendMessage("OnStepTook");
            Assert.True(lStepAudioSource.isPlaying);

            lAnimated.SendMessage("OnDeath");
            Assert.False(lBody.activeSelf);
        }
    }
}
