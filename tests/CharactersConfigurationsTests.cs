/*
 * Checks the static tuning tables by looking up a character's or a boss's configuration by its
 * type and reading back known values. Characters and bosses live in separate tables, and each
 * lookup casts the stored entry to the requested type, so a lookup can fail on a missing key or on
 * a bad cast.
 */
using System;
using System.Collections.Generic;
using Xunit;

using peldador.Skyfish.Characters;
using peldador.Skyfish.Characters.Bosses;
using peldador.Skyfish.Characters.Enemies;
using peldador.Skyfish.Configurations;
using peldador.Skyfish.Configurations.FishingRod;

namespace peldador.Skyfish.Tests
{
    /// <summary>
    /// Looking up a character's and a boss's tuning.
    /// </summary>
    public class CharactersConfigurationsTests
    {
        [Fact]
        public void MainCharacterTuningHoldsEachSkinsEffects()
        {
            MainCharacterConfiguration lConfiguration = CharactersConfigurations.GetCharacterConfiguration<MainCharacterConfiguration>(typeof(MainCharacter));

            Assert.Equal(300, lConfiguration.MaximumVelocity);
            // Fishing-rod tuning is keyed by skin, and Stunner's first effect must be a stun
            // effect; IsType checks that and returns the cast entry for the duration check.
            StunEffectConfiguration lStun = Assert.IsType<StunEffectConfiguration>(lConfiguration.FishingRodConfigurations[FishingRodSkins.Stunner].Effects[0]);
            Assert.Equal(3, lStun.Duration);
        }

        [Fact]
        public void BossTuningFindsAnAttackByItsType()
        {
            BlowfishBossConfiguration lConfiguration = CharactersConfigurations.GetBossConfiguration<BlowfishBossConfiguration>(typeof(BlowfishBoss));

            AttackConfiguration lAttack = lConfiguration.AttackConfigurations[BlowfishBossAttackType.Charge];
            Assert.Equal(800, Assert.IsType<BlowfishBossConfiguration.ChargedAttackConfiguration>(lAttack).MaxRange);
        }

        [Fact]
        public void EachTableAnswersOnlyItsOwnTypesAsTheStoredTypeOrABase()
        {
            // EnemyConfiguration is requested rather than the slime's own entry type, so a base
            // type of the stored entry is accepted.
            Assert.Equal(400, CharactersConfigurations.GetCharacterConfiguration<EnemyConfiguration>(typeof(BigSlimeEnemy)).AttackRange);

            // A boss key is missing from the character table, and an enemy key is missing from the
            // boss table; a key that is present but cast to an unrelated configuration type throws
            // InvalidCastException instead.
            Assert.Throws<KeyNotFoundException>(() => CharactersConfigurations.GetCharacterConfiguration<CharacterConfiguration>(typeof(ShamanBoss)));
            Assert.Throws<KeyNotFoundException>(() => CharactersConfigurations.GetBossConfiguration<BossConfiguration>(typeof(PiranhaEnemy)));
            Assert.Throws<InvalidCastException>(() => CharactersConfigurations.GetCharacterConfiguration<RangedEnemyConfiguration>(typeof(SmallSlimeEnemy)));
        }
    }
}
