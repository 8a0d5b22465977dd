using System.Collections.Generic;

using peldador.Skyfish.Configurations.FishingRod;

namespace peldador.Skyfish.Configurations
{
    /// <summary>
    /// Tuning of the main character: its life, its speeds (also when poisoned or fishing), its
    /// fishing rod skins and its hook.
    /// </summary>
    public class MainCharacterConfiguration : CharacterConfiguration
    {
        public int StartingLife;
        public float StartingWalkVelocity;
        public float MaximumVelocity;
        public float PoisonedMaximumVelocity;
        public float MaximumVelocityWhenFishing;
        public float PoisonedVelocityWhenFishing;
        public float AccelerationTime;
        public float DeccelerationTime;
        public float InvulnerabilityTime;
        public float LevelFinishedAnimationTime;
        public Dictionary<FishingRodSkins, FishingRodConfiguration> FishingRodConfigurations;
        public HookConfiguration HookConfiguration;
    }
}
