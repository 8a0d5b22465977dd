/*
 * Drives a Runner on a main character through fixed-step updates and reads its speed after each
 * one. The runner gets the main character's tuning and a stop callback that counts its calls in
 * mStops. The tests trace the speed ramp, a pause that freezes it, braking to zero, and the cap
 * along depth.
 */
using UnityEngine;
using Xunit;

using peldador.Skyfish.Characters;
using peldador.Skyfish.Configurations;
using peldador.Utils.Pause;

namespace peldador.Skyfish.Tests
{
    /// <summary>
    /// A Runner on the main character, stepped by FixedUpdate as the engine steps it.
    /// </summary>
    public class RunnerTests
    {
        private const float TOLERANCE = 0.01f;

        /// <summary>
        /// xUnit builds a new instance for each test, so this count starts at zero in every test.
        /// </summary>
        private int mStops;

        private Runner CreateRunner()
        {
            GameObject lObject = new GameObject("Main character");
            // The components a Runner works with are added by hand before it, because nothing here
            // adds required components on its own.
            lObject.AddComponent<PausableBehaviour>();
            lObject.AddComponent<MainCharacter>();
            Runner lRunner = lObject.AddComponent<Runner>();

            MainCharacterConfiguration lConfiguration = CharactersConfigurations.GetCharacterConfiguration<MainCharacterConfiguration>(typeof(MainCharacter));
            lRunner.Configure(lConfiguration.StartingWalkVelocity, lConfiguration.MaximumVelocity, lConfiguration.AccelerationTime, lConfiguration.DeccelerationTime, () => mStops++);
            return lRunner;
        }

        private static float Step(Runner runner)
        {
            runner.gameObject.SendMessage("FixedUpdate");
            return runner.CurrentAbsoluteVelocity;
        }

        [Fact]
        public void RunsUpToMaxVelocityThenBrakesToAStop()
        {
            Runner lRunner = CreateRunner();
            lRunner.Run(new Vector3(1, 0, 0));

            // Speed rises by 120 a step, and the third step is capped at the configured maximum of
            // 300 instead of reaching 360.
            Assert.Equal(120, Step(lRunner), TOLERANCE);
            Assert.Equal(240, Step(lRunner), TOLERANCE);
            Assert.Equal(300, Step(lRunner), TOLERANCE);
            Assert.Equal(0, mStops);

            lRunner.BeginBreaking();
            // Braking takes off 120 a step: 300, 180, 60, then 0 rather than -60. The stop
            // callback has run once by the time the speed is 0.
            Assert.Equal(180, Step(lRunner), TOLERANCE);
            Assert.Equal(60, Step(lRunner), TOLERANCE);
            Assert.Equal(0, Step(lRunner), TOLERANCE);
            Assert.Equal(0, lRunner.GetComponent<Character>().Velocity.magnitude);
            Assert.Equal(1, mStops);
        }

        [Fact]
        public void APausedRunnerHoldsItsRamp()
        {
            Runner lRunner = CreateRunner();
            lRunner.Run(new Vector3(1, 0, 0));
            Step(lRunner);

            lRunner.GetComponent<PausableBehaviour>().IsPaused = true;
            // While paused, each step keeps the 120 reached before the pause, and after unpausing
            // the ramp resumes from there to 240.
            Assert.Equal(120, Step(lRunner), TOLERANCE);
            Assert.Equal(120, Step(lRunner), TOLERANCE);

            lRunner.GetComponent<PausableBehaviour>().IsPaused = false;
            Assert.Equal(240, Step(lRunner), TOLERANCE);
        }

        [Fact]
        public void BeginBreakingOnAStoppedRunnerIsIgnored()
        {
            Runner lRunner = CreateRunner();

            lRunner.BeginBreaking();
            Step(lRunner);

            Assert.Equal(0, mStops);
            Assert.Equal(0, lRunner.CurrentAbsoluteVelocity);
        }

        [Fact]
        public void AlongZTheCapHoldsAndDepthIsScaledThenDividedOutOnBraking()
        {
            Runner lRunner = CreateRunner();
            lRunner.MaxVelocity = 200;
            lRunner.Run(new Vector3(0, 0, 1));

            Assert.Equal(120, Step(lRunner), TOLERANCE);
            Assert.Equal(200, Step(lRunner), TOLERANCE);
            // The overridden cap of 200 holds along z, but the character's z velocity is half of
            // it, 100. Braking then gives 80, which is 200 minus 120, so braking starts from the
            // unscaled speed.
            Assert.Equal(100, lRunner.GetComponent<Character>().Velocity.z, TOLERANCE);

            lRunner.BeginBreaking();
            Assert.Equal(80, Step(lRunner), TOLERANCE);
        }
    }
}
