/*
 * Wires a cinematic controller and an animation bridge on separate objects through their private
 * fields. It then sends the bridge each animation event by name and checks which subtitles are
 * visible and which scene is recorded as active.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

using peldador.Skyfish.Cinematic;

namespace peldador.Skyfish.Tests
{
    /// <summary>
    /// The cutscenes' animation events, reaching the bridge's private handlers by name.
    /// </summary>
    public class CinematicAnimationBridgeTests
    {
        [Fact]
        public void EventsReachTheCinematicController()
        {
            GameObject lCutscene = new GameObject("Cutscene");
            CinematicController lController = lCutscene.AddComponent<CinematicController>();
            GameObject[] lSubtitles = { new GameObject("Intro text"), new GameObject("Final text") };
            Serialized.Set(lController, "_subtitles", lSubtitles);
            Serialized.Set(lController, "_sceneAfterIntro", "Level 1");
            Serialized.Set(lController, "_sceneAfterFinal", "Credits");

            GameObject lAnimated = new GameObject("Cutscene animation");
            CinematicAnimationBridge lBridge = lAnimated.AddComponent<CinematicAnimationBridge>();
            Serialized.Set(lBridge, "_cinematicController", lController);

            // Final selects the second subtitle, and the first one stays hidden.
            lAnimated.SendMessage("ActivateText", CinematicController.eSubtitles.Final);
            Assert.False(lSubtitles[0].activeSelf);
            Assert.True(lSubtitles[1].activeSelf);

            // DeactivateText takes no argument and hides the subtitle that was shown.
            lAnimated.SendMessage("DeactivateText");
            Assert.False(lSubtitles[1].activeSelf);

            lAnimated.SendMessage("OnCutsceneIntroEnded");
            Assert.Equal("Level 1", SceneManager.GetActiveScene().name);

            lAnimated.SendMessage("OnCutsceneFinalEnded");
            Assert.Equal("Credits", SceneManager.GetActiveScene().name);
        }
    }
}
