/*
 * Drives a Character's horizontal speed on fixed physics steps through three states. Run starts or
 * keeps accelerating along a direction, BeginBreaking switches to slowing down, and Stop zeroes
 * everything and fires the callback. Configure must come first, because it stores the speeds and
 * times and derives both rates; until then those fields are zero, so accelerating yields a speed
 * of 0. Each unpaused FixedUpdate computes a speed, pushes it to the Character with the stored
 * direction, and calls Stop once the Character reports no X and Z motion.
 */
using UnityEngine;
using System;

using peldador.Physics;
using peldador.Utils.Pause;

namespace peldador.Skyfish.Characters
{
    [RequireComponent(typeof(PausableBehaviour))]
    [RequireComponent(typeof(Character))]
    [DisallowMultipleComponent]
    public class Runner : MonoBehaviour
    {
        private Character mCharacter;
        private PausableBehaviour mPausableBehaviour;

        private float mAbsInitialVelocity;
        private float mAccelerationTime;
        private float mDeccelerationTime;

        private enum RunnerState
        {
            Stopped,
            Accelerating,
            Breaking

        }

        private float mAcceleration;
        private float mDecceleration;

        /// <summary>
        /// Seconds spent in the current state. Only unpaused FixedUpdate advances it, and the
        /// CurrentState setter resets it on a real change.
        /// </summary>
        private float mTime;

        private Vector3 mNormalizedDirection;

        private System.Action mOnStop;

        private float _mAbsMaxVelocity;
        private float _mCurrentVelocity;

        private RunnerState _mCurrentState;
        private RunnerState CurrentState 
        {
            get
            {
                return _mCurrentState;
            }
            set
            {
                // Only a change resets the clock. Calling Run while already accelerating keeps the
                // elapsed time and speed and just swaps the direction.
                if (value != _mCurrentState)
                {
                    mTime = 0;
                }

                _mCurrentState = value;
            }
        }

        /// <summary>
        /// Changes only the cap used while accelerating; the two rates derived in Configure are not
        /// recomputed.
        /// </summary>
        public float MaxVelocity
        {
            get
            {
                return _mAbsMaxVelocity;
            }
            set
            {
                _mAbsMaxVelocity = value;
            }
        }

        public float CurrentAbsoluteVelocity
        { 
            get
            {
                return _mCurrentVelocity;
            }
        }


        void Awake()
        {
            mCharacter = GetComponent<Character>();
            mPausableBehaviour = GetComponent<PausableBehaviour>();
        }

        public void Configure(float absInitialVelocity, float absMaxVelocity, float accelerationTime, float deccelerationTime, System.Action onStop)
        {
            mAbsInitialVelocity = absInitialVelocity;
            _mAbsMaxVelocity = absMaxVelocity;
            mAccelerationTime = accelerationTime;
            mDeccelerationTime = deccelerationTime;

            mAcceleration = SimulatedPhysicsHelper.CalculateUniformVariatedAcceleration(mAbsInitialVelocity, _mAbsMaxVelocity, mAccelerationTime);
            mDecceleration = SimulatedPhysicsHelper.CalculateUniformVariatedAcceleration(_mAbsMaxVelocity, 0, mDeccelerationTime);

            mOnStop = onStop;
        }

        public void Run(Vector3 normalizedDirection)
        {
            mNormalizedDirection = normalizedDirection;

            CurrentState = RunnerState.Accelerating;
        }

        public void BeginBreaking()
        {
            // Breaking is reachable only from Accelerating; from Stopped or Breaking this call
            // does nothing.
            if (CurrentState == RunnerState.Accelerating)
            {
                CurrentState = RunnerState.Breaking;
            }
        }

        public void Stop()
        {
            CurrentState = RunnerState.Stopped;
            _mCurrentVelocity = 0;
            mCharacter.Stop();

            if (mOnStop != null)
            {
                mOnStop();
            }
        }

        void FixedUpdate()
        {
            if (!mPausableBehaviour.IsPaused)
            {
                if (CurrentState == RunnerState.Accelerating || CurrentState == RunnerState.Breaking)
                {
                    mTime += Time.fixedDeltaTime;

                    _mCurrentVelocity = 0;
                    if (CurrentState == RunnerState.Accelerating)
                    {
                        // Speed is linear in elapsed time, then capped. For example, an initial
                        // speed of 0 and an acceleration of 6000 give 120 after 0.02 s and 360
                        // after 0.06 s, which a cap of 300 cuts to 300.
                        _mCurrentVelocity = mAbsInitialVelocity + mAcceleration * mTime;
                        _mCurrentVelocity = Mathf.Min(_mCurrentVelocity, MaxVelocity);
                    }
                    else if (CurrentState == RunnerState.Breaking)
                    {
                        // Starts from the Character's actual velocity, not the stored speed,
                        // divided by the magnitude of the distortion vector for its XZ direction,
                        // then adds one step of the deceleration. The Max below keeps the result
                        // from going under 0.
                        float lCurrentNormalizedVelocity = (mCharacter.Velocity / mCharacter.Velocity.NormalizedIgnoringY().GetDistortionVector().magnitude).magnitude;
                        _mCurrentVelocity = lCurrentNormalizedVelocity + mDecceleration * Time.fixedDeltaTime;
                        _mCurrentVelocity = Mathf.Max(_mCurrentVelocity, 0);
                    }
                        

                    mCharacter.SetAbsoluteVelocity(_mCurrentVelocity, mNormalizedDirection);

                    // This is the only automatic path to Stopped, and it also runs the onStop
                    // callback.
                    if (mCharacter.Velocity.IsStoppedOnlyXAndZ())
                    {
                        Stop();
                    }
                }
            }
        }
    }
}
