/*
 * Reads and prints tuning, then builds three objects and drives them by hand, printing the state
 * each step leaves. The main character's body gets its components and its Runner, which is started
 * and then braked with one FixedUpdate per SendMessage. Pose groups and a step sound are then set
 * through SetSerialized, before a child object receives animation events. A cutscene controller is
 * built the same way, with a separate object whose bridge points at it. Private fields are set
 * after AddComponent, so Awake sees them empty, and before the first message that reads them.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

using peldador.Skyfish.Characters;
using peldador.Skyfish.Characters.Bosses;
using peldador.Skyfish.Cinematic;
using peldador.Skyfish.Configurations;
using peldador.Utils.Pause;

namespace peldador.Skyfish.Example
{
    /// <summary>
    /// Does the engine's part for the scripts: creates the objects, adds their components, sets
    /// their serialized fields, steps FixedUpdate and fires animation events, and prints what the
    /// scripts give back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            MainCharacterConfiguration lTuning = CharactersConfigurations.GetCharacterConfiguration<MainCharacterConfiguration>(typeof(MainCharacter));
            Console.WriteLine($"Main character: life {lTuning.StartingLife}, velocity {lTuning.StartingWalkVelocity} to {lTuning.MaximumVelocity}, hook distance {lTuning.HookConfiguration.HookDistance}");
            BlowfishBossConfiguration lBoss = CharactersConfigurations.GetBossConfiguration<BlowfishBossConfiguration>(typeof(BlowfishBoss));
            // The dictionary is keyed by object, so the enum is boxed; lookup matches by value,
            // and a missing key throws KeyNotFoundException.
            AttackConfiguration lMelee = lBoss.AttackConfigurations[BlowfishBossAttackType.Melee];
            Console.WriteLine($"BlowfishBoss: life {lBoss.Life}, melee damage {lMelee.Damage}");

            GameObject lBody = new GameObject("Main character");
            // AddComponent calls Awake at once, and GetComponent searches only components already
            // added, so adding this first makes it findable from the Awake of MainCharacter and
            // Runner.
            lBody.AddComponent<PausableBehaviour>();
            MainCharacter lMainCharacter = lBody.AddComponent<MainCharacter>();
            Runner lRunner = lBody.AddComponent<Runner>();
            lRunner.Configure(lTuning.StartingWalkVelocity, lTuning.MaximumVelocity, lTuning.AccelerationTime, lTuning.DeccelerationTime, () => Console.WriteLine("Runner: stopped"));
            lRunner.Run(new Vector3(1, 0, 0));
            for (int lStep = 0; lStep < 4; lStep++)
            {
                // Calls FixedUpdate on each component of the body that has one, in the order they
                // were added, Transform first.
                lBody.SendMessage("FixedUpdate");
                Console.WriteLine($"Runner: running at {lRunner.CurrentAbsoluteVelocity}");
            }
            lRunner.BeginBreaking();
            // Ends at the first pass where CurrentAbsoluteVelocity is zero or less.
            while (lRunner.CurrentAbsoluteVelocity > 0)
            {
                lBody.SendMessage("FixedUpdate");
                Console.WriteLine($"Runner: braking at {lRunner.CurrentAbsoluteVelocity}");
            }

            GameObject lIdleParts = new GameObject("Idle parts");
            GameObject lRunParts = new GameObject("Run parts");
            // ShowParts calls SetActive on all four groups, so each must be set before the first
            // pose event or that call throws.
            SetSerialized(lMainCharacter, "_idleParts", lIdleParts);
            SetSerialized(lMainCharacter, "_walkParts", new GameObject("Walk parts"));
            SetSerialized(lMainCharacter, "_runParts", lRunParts);
            SetSerialized(lMainCharacter, "_runBackParts", new GameObject("Run back parts"));
            AudioSource lStepAudioSource = lBody.AddComponent<AudioSource>();
            SetSerialized(lMainCharacter, "_stepAudioSource", lStepAudioSource);
            GameObject lAnimated = new GameObject("Animated body");
            // Parenting puts the body on the chain that Component.GetComponentInParent walks
            // upward from the animated object.
            lAnimated.transform.parent = lBody.transform;
            lAnimated.AddComponent<MainCharacterAnimationBridge>();
            lAnimated.SendMessage("SetRunParts");
            Console.WriteLine($"SetRunParts: {lRunParts.name} shown {lRunParts.activeSelf}, {lIdleParts.name} shown {lIdleParts.activeSelf}");
            lAnimated.SendMessage("OnStepTook");
            Console.WriteLine($"OnStepTook: step sound playing {lStepAudioSource.isPlaying}");
            lAnimated.SendMessage("OnDeath");
            Console.WriteLine($"OnDeath: {lBody.name} active {lBody.activeSelf}");

            GameObject lCutscene = new GameObject("Cutscene");
            CinematicController lController = lCutscene.AddComponent<CinematicController>();
            GameObject[] lSubtitles = { new GameObject("Intro text"), new GameObject("Final text") };
            // Indexed in eSubtitles order, so Intro is element 0 and Final is element 1.
            SetSerialized(lController, "_subtitles", lSubtitles);
            SetSerialized(lController, "_sceneAfterIntro", "Level 1");
            SetSerialized(lController, "_sceneAfterFinal", "Credits");
            GameObject lCutsceneAnimation = new GameObject("Cutscene animation");
            SetSerialized(lCutsceneAnimation.AddComponent<CinematicAnimationBridge>(), "_cinematicController", lController);
            // SendMessage passes the enum value to a method of that name that takes a parameter;
            // with Intro, ActivateText leaves only element 0 active.
            lCutsceneAnimation.SendMessage("ActivateText", CinematicController.eSubtitles.Intro);
            Console.WriteLine($"ActivateText: {lSubtitles[0].name} shown {lSubtitles[0].activeSelf}, {lSubtitles[1].name} shown {lSubtitles[1].activeSelf}");
            lCutsceneAnimation.SendMessage("DeactivateText");
            Console.WriteLine($"DeactivateText: {lSubtitles[0].name} shown {lSubtitles[0].activeSelf}");
            lCutsceneAnimation.SendMessage("OnCutsceneIntroEnded");
            Console.WriteLine($"OnCutsceneIntroEnded: active scene {SceneManager.GetActiveScene().name}");
        }

        /// <summary>
        /// Sets a serialized private field, as the engine does when it loads an object.
        /// </summary>
        private static void SetSerialized(object component, string field, object value)
        {
            // With these flags GetField finds only instance fields declared on the component's
            // runtime class, not private fields of a base class; an unknown name makes GetField
            // return null, and SetValue then throws.
            component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, value);
        }
    }
}
