/*
 * Holds the fixed tuning numbers for the player, each regular enemy and the three bosses. A static
 * constructor builds them once into two dictionaries keyed by the character's runtime Type.
 * Callers fetch an entry with one of the two generic getters, naming the concrete configuration
 * class they expect; the getter looks up the Type and casts the stored base-class reference. After
 * construction nothing in this class writes to the dictionaries, so the entries built here are the
 * only lookups that can succeed. Each entry is one shared object, so a caller that modifies a
 * returned configuration changes it for every later caller.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

using peldador.Skyfish.Characters.Enemies;
using peldador.Skyfish.Characters;
using peldador.Skyfish.Characters.Bosses;
using peldador.Skyfish.Configurations;
using peldador.Skyfish.Configurations.FishingRod;

namespace peldador.Skyfish
{
    /// <summary>
    /// Static, so there is no instance to create or pass around. The first access to either getter
    /// runs the static constructor, and the tables then stay in memory; nothing here rebuilds or
    /// clears them, so every reader sees the same values for the life of the application domain.
    /// </summary>
    public static class CharactersConfigurations
    {
        /// <summary>
        /// Maps the Type of the player and of each regular enemy to its settings. Values are
        /// declared as CharacterConfiguration but hold subclasses such as
        /// MainCharacterConfiguration, SlimeConfiguration or JellyfishConfiguration, which is why
        /// the getter must cast. Exactly twelve Types are present, all listed in the constructor.
        /// </summary>
        private static Dictionary<Type, CharacterConfiguration> _sCharactersConfigurations;
        /// <summary>
        /// Same pattern for bosses, with three entries: BlowfishBoss, ShamanBoss and SkyfishBoss,
        /// each holding its own BossConfiguration subclass. Because the two tables are separate, a
        /// boss Type is never found through GetCharacterConfiguration, and a regular character is
        /// never found through GetBossConfiguration.
        /// </summary>
        private static Dictionary<Type, BossConfiguration> _sBossesConfigurations;

        /// <summary>
        /// A static constructor runs at most once, before the first use of any static member, so
        /// both dictionaries are complete before any lookup. Collection initializers call
        /// Dictionary.Add for each entry, so listing a Type twice throws ArgumentException. Any
        /// exception thrown here surfaces as a TypeInitializationException and leaves the class
        /// unusable for every later call in the process, so each new character must get a key that
        /// is not already present.
        /// </summary>
        static CharactersConfigurations()
        {
            // For the player, the top speed is 300, falling to 150 under the poisoned or fishing
            // values and to 100 under the poisoned fishing value. Every entry in this table uses a
            // knockback Distance of 150 with a TimeToTravel of 0.3 and differs only in
            // StunningTime: 0 for the player and 0.2 to 0.4 for enemies. Each enemy's
            // AggressiveActivationRange is 550 and its deactivation range is 650 or 750, always
            // the larger of the two. The three slime sizes share SlimeConfiguration, with
            // AttackRange shrinking 400, 250, 150 and DamageRange 110, 70, 40. The big slime sets
            // no PatrolOffsetDistance. The jellyfish has Damage 0, the piranha 2.
            _sCharactersConfigurations = new Dictionary<Type, CharacterConfiguration>
            {
                {   typeof(MainCharacter), new MainCharacterConfiguration
                    {
                        StartingLife = 4,
                        StartingWalkVelocity = 0,
                        MaximumVelocity = 300,
                        PoisonedMaximumVelocity = 150,
                        MaximumVelocityWhenFishing = 150,
                        PoisonedVelocityWhenFishing = 100,
                        AccelerationTime = 0.05f,
                        DeccelerationTime = 0.05f,
                        InvulnerabilityTime = 1.5f,

                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0
                        },

                        LevelFinishedAnimationTime = 4.0f,
                        FishingRodConfigurations = new Dictionary<FishingRodSkins, FishingRodConfiguration>
                        {
                            { FishingRodSkins.Default, new FishingRodConfiguration
                                {
                                    Damage = 1,

                                    Effects = new BaseFishingRodEffectConfiguration[]
                                    {
                                        new ShockwaveEffectConfiguration
                                        {
                                            // The Default rod is the only one whose shockwave has
                                            // SlashDistance 0; Stunner, Poisoner and
                                            // BetterShockwave all use 60. Each rod sets Damage 1
                                            // and nothing besides its Effects array, so the rods
                                            // differ only in their effects. Every array contains
                                            // exactly one ShockwaveEffectConfiguration, placed
                                            // last, and array order is kept exactly as written for
                                            // any code that iterates it. Only four skins have
                                            // entries here, so an indexer lookup for any other
                                            // skin value finds nothing.
                                            SlashDistance = 0
                                        },
                                    }
                                }
                            },

                            { FishingRodSkins.Stunner, new FishingRodConfiguration
                                {
                                    Damage = 1,

                                    Effects = new BaseFishingRodEffectConfiguration[]
                                    {
                                        new StunEffectConfiguration
                                        {
                                            // The Stunner rod pairs a stun effect lasting 3 with
                                            // the 60 shockwave. The stun is listed first, so code
                                            // walking Effects in order meets it before the
                                            // shockwave.
                                            Duration = 3
                                        },
                                        
                                        new ShockwaveEffectConfiguration
                                        {
                                            SlashDistance = 60
                                        }
                                    }
                                }
                            },

                            { FishingRodSkins.Poisoner, new FishingRodConfiguration
                                {
                                    Damage = 1,
                                    
                                    Effects = new BaseFishingRodEffectConfiguration[]
                                    {
                                        new PoisonEffectConfiguration
                                        {
                                            // The Poisoner rod mirrors the Stunner layout, with a
                                            // PoisonEffectConfiguration of the same Duration 3 in
                                            // place of the stun. The jellyfish entry below carries
                                            // its own PoisonDuration of 4, which is a separate
                                            // value from this one.
                                            Duration = 3
                                        },
                                        
                                        new ShockwaveEffectConfiguration
                                        {
                                            SlashDistance = 60
                                        }
                                    }
                                }
                            },
        
                            { FishingRodSkins.BetterShockwave, new FishingRodConfiguration
                                {
                                    Damage = 1,
                                    Effects = new BaseFishingRodEffectConfiguration[]
                                    {
                                        new ShockwaveEffectConfiguration
                                        {
                                            // The BetterShockwave rod keeps the Default rod's
                                            // single shockwave and only raises SlashDistance from
                                            // 0 to 60. The player's HookConfiguration follows: a
                                            // HookDistance of 450 covered in a HookTravelTime of
                                            // 0.4 averages 450 / 0.4 = 1125 units per second, with
                                            // a StunningTime of 1.
                                            SlashDistance = 60
                                        },
                                    }
                                }
                            }
                        },
                        
                        HookConfiguration = new HookConfiguration
                        {
                            HookDistance = 450,
                            HookTravelTime = 0.4f,
                            StunningTime = 1
                        }
                    } 
                },

                {   typeof(SimpleFishEnemy), new EnemyConfiguration
                    {
                        NormalSpeedMovement = 60,
                        AggressiveSpeedMovement = 180,
                        AggressiveActivationRange = 550,
                        AggressiveDeactivationRange = 650,
                        AttackDuration = 0.6f,
                        AttackRange = 130,
                        Damage = 1,
                        Life = 2,
                        PreAttackDelay = 0,
                        PosAttackDelay = 0,

                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0.4f
                        }
                    }
                },

                {   typeof(PufferfishEnemy), new PufferfishEnemyConfiguration
                    {
                        NormalSpeedMovement = 60,
                        InflatedSpeedMovement = 100,
                        AggressiveSpeedMovement = 160,
                        AggressiveActivationRange = 550,
                        AggressiveDeactivationRange = 650,
                        InflatingRange = 250,
                        EmptyingRange = 450,
                        AttackRange = 110,
                        Damage = 1,
                        Life = 2,
                        PreAttackDelay = 0,
                        PosAttackDelay = 0,
                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0.4f
                        }
                    }
                },

                {   typeof(SeaHorseEnemy), new RangedEnemyConfiguration
                    {
                        NormalSpeedMovement = 60,
                        AggressiveSpeedMovement = 180,
                        AggressiveActivationRange = 550,
                        AggressiveDeactivationRange = 750,
                        AttackDuration = 1.0f,
                        AttackRange = 550,
                        Damage = 1,
                        ShotVelocity = 400,
                        Life = 2,
                        PreAttackDelay = 0,
                        PosAttackDelay = 1.0f,
                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0.3f
                        }
                    }
                },

                {   typeof(BigSlimeEnemy), new SlimeConfiguration
                    {
                        NormalSpeedMovement = 60,
                        AggressiveSpeedMovement = 180,
                        AggressiveActivationRange = 550,
                        AggressiveDeactivationRange = 650,
                        PreAttackDuration = 0.5f,
                        AttackDuration = 0.5f,
                        AttackRange = 400,
                        DamageRange = 110,
                        Damage = 1,
                        Life = 3,
                        PreAttackDelay = 0,
                        PosAttackDelay = 1.0f,
                        DistanceBetweenCopiesInDegrees = 45,
                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0.2f
                        }
                    }
                },

                {   typeof(MediumSlimeEnemy), new SlimeConfiguration
                    {
                        NormalSpeedMovement = 60,
                        AggressiveSpeedMovement = 180,
                        AggressiveActivationRange = 550,
                        AggressiveDeactivationRange = 650,
                        PreAttackDuration = 0.5f,
                        AttackDuration = 0.5f,
                        AttackRange = 250,
                        DamageRange = 70,
                        Damage = 1,
                        Life = 3,
                        PreAttackDelay = 0,
                        PosAttackDelay = 1.0f,
                        DistanceBetweenCopiesInDegrees = 45,
                        PatrolOffsetDistance = 200,
                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0.2f
                        }
                    }
                },

                {   typeof(SmallSlimeEnemy), new SlimeConfiguration
                    {
                        NormalSpeedMovement = 60,
                        AggressiveSpeedMovement = 180,
                        AggressiveActivationRange = 550,
                        AggressiveDeactivationRange = 650,
                        PreAttackDuration = 0.5f,
                        AttackDuration = 0.5f,
                        AttackRange = 150,
                        DamageRange = 40,
                        Damage = 1,
                        Life = 3,
                        PreAttackDelay = 0,
                        PosAttackDelay = 1.0f,
                        DistanceBetweenCopiesInDegrees = 45,
                        PatrolOffsetDistance = 100,
                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0.2f
                        }
                    }
                },

                {   typeof(RangedShieldedEnemy), new RangedShieldedConfiguration
                    {
                        NormalSpeedMovement = 60,
                        AggressiveSpeedMovement = 180,
                        AggressiveActivationRange = 550,
                        AggressiveDeactivationRange = 750,
                        ShieldActivationRange = 300,
                        ShieldDeactivationRange = 450,
                        AttackDuration = 0.8f,
                        AttackRange = 550,
                        Damage = 1,
                        ShotVelocity = 400,
                        Life = 2,
                        PreAttackDelay = 0,
                        PosAttackDelay = 1.0f,
                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0.3f
                        }
                    }
                },

                {   typeof(ZombieFishEnemy), new EnemyConfiguration
                    {
                        NormalSpeedMovement = 60,
                        AggressiveSpeedMovement = 180,
                        AggressiveActivationRange = 550,
                        AggressiveDeactivationRange = 650,
                        AttackDuration = 0.6f,
                        AttackRange = 200,
                        Damage = 1,
                        Life = 2,
                        PreAttackDelay = 0,
                        PosAttackDelay = 0,
                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0.3f
                        }
                    }
                },

                {   typeof(PiranhaEnemy), new EnemyConfiguration
                    {
                        NormalSpeedMovement = 60,
                        AggressiveSpeedMovement = 180,
                        AggressiveActivationRange = 550,
                        AggressiveDeactivationRange = 650,
                        AttackDuration = 0.6f,
                        AttackRange = 130,
                        Damage = 2,
                        Life = 3,
                        PreAttackDelay = 0,
                        PosAttackDelay = 0,
                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0.2f
                        }
                    }
                },

                {   typeof(SpikerPufferfishEnemy), new SpikerPufferfishEnemyConfiguration
                    {
                        NormalSpeedMovement = 160,
                        InflatedSpeedMovement = 100,
                        AggressiveSpeedMovement = 160,
                        AggressiveActivationRange = 550,
                        AggressiveDeactivationRange = 650,
                        InflatingRange = 250,
                        EmptyingRange = 450,
                        AttackRange = 110,
                        Damage = 1,
                        SpikeVelocity = 700,
                        SpikeDamage = 1,
                        Life = 3,
                        PreAttackDelay = 0,
                        PosAttackDelay = 0,
                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0.2f
                        }
                    }
                },

                {   typeof(JellyfishEnemy), new JellyfishConfiguration
                    {
                        NormalSpeedMovement = 250,
                        AggressiveSpeedMovement = 250,
                        FleeSpeedMovement = 400,
                        PoisonDuration = 4, 
                        PoisonRadius = 320,
                        AggressiveActivationRange = 550,
                        AggressiveDeactivationRange = 750,
                        FleeDistance = 1000,
                        AttackDuration = 1.0f,
                        AttackRange = 330,
                        Damage = 0,
                        Life = 3,
                        PreAttackDelay = 0,
                        PosAttackDelay = 0,
                        KnockbackConfiguration = new KnockbackConfiguration
                        {
                            Distance = 150,
                            TimeToTravel = 0.3f,
                            StunningTime = 0.3f
                        }
                    }
                },
            };


            // Each boss has AttackConfigurations keyed by object, filled with values from its own
            // attack-type enum. Boxed enums compare by both type and value, so a lookup must use
            // that same enum; an equal number from another enum, or a plain int, finds nothing.
            // For the Blowfish, Melee reaches 400 by 100, Charge spans 0 to 800 and Ranged reaches
            // 1000. The Shaman's PlacesInRadians convert degrees by multiplying by PI / 180, so 35
            // becomes about 0.611, and its ChanceToMoveNQuadrants values sum to 1.0. The Skyfish
            // weights its four attacks at 2 each, a total of 8. Its PingPong reflect chance spans
            // 1 down to 0 in ten steps of 0.1.
            _sBossesConfigurations = new Dictionary<Type, BossConfiguration>
            {
                {   typeof(BlowfishBoss), new BlowfishBossConfiguration
                    {
                        Life = 45,

                        AggressiveSpeedMovement = 120,

                        KnockbackDistanceToOverride = 300,

                        WeaponColliderZFullSize = 150,
                        WeaponColliderZCenterOffset = 0,

                        MaximumNumberOfConsecutiveChargeAttacks = 3,
                        MaximumNumberOfConsecutiveMeleeAttacks = 3,

                        CameraFocusOffset = new Vector3(0, 0, 150),
                                
                        AttackConfigurations = new Dictionary<object, AttackConfiguration>
                        {
                            {
                                BlowfishBossAttackType.Melee, new BlowfishBossConfiguration.MeleeAttackConfiguration
                                {
                                    RangeX = 400,
                                    RangeZ = 100,
                                    MeleeTargetOffsetX = 300,
                                    
                                    Damage = 1,
                                    
                                    PreAttackDelay = 0f,
                                    PosAttackDelay = 0f,

                                    MinimumCameraShakeMovement = 7,
                                    MaximumCameraShakeMovement = 15,
                                    NumberOfShakes = 12,
                                    ShakeDuration = 0.4f
                                }
                            },
                                    
                            {
                                BlowfishBossAttackType.Area, new BlowfishBossConfiguration.AreaAttackConfiguration
                                {
                                    JumpTime = 0.5f,
                                    WeaponOffset = 132,
                                    Chance = 0.2f,

                                    MinimumCameraShakeMovement = 10,
                                    MaximumCameraShakeMovement = 30,
                                    NumberOfShakes = 25,
                                    ShakeDuration = 0.8f,

                                    PreAttackDelay = 0f,
                                    
                                    Damage = 2,
                                    
                                    PosAttackDelay = 0f
                                }
                            },
                                    
                            {
                                BlowfishBossAttackType.Charge, new BlowfishBossConfiguration.ChargedAttackConfiguration
                                {
                                    MinRange = 0,
                                    MaxRange = 800,

                                    ChargeSpeedMovement = 800,

                                    PosAttackDelay = 1.0f,

                                    PercentualDistanceToPlayFinalAnimation = 0.7f,
                                    
                                    Damage = 1,
                                    
                                    PreAttackDelay = 0f
                                }
                            },
                                    
                            {
                                BlowfishBossAttackType.Ranged, new BlowfishBossConfiguration.RangedAttackConfiguration
                                {
                                    Damage = 1,
                                    Range = 1000,
                                    ProjectileVelocity = 750,
                                    
                                    PreAttackDelay = 0.5f,
                                    PosAttackDelay = 0.5f
                                }
                            }
                        }
                    }
                },
                        
                {   typeof(ShamanBoss), new ShamanBossConfiguration
                    {
                        PlacesInRadians = new[]
                        {
                            35 * Mathf.PI / 180,
                                                    
                            140 * Mathf.PI / 180,
                                                     
                            215 * Mathf.PI / 180,
                                                     
                            319 * Mathf.PI / 180
                        },
                        Radius = 900,

                        Life = 45,                                

                        TimeToTravelAQuadrant = 2,
                        ChanceToChangeClockMovementWay = 0.25f,
                        ChanceToMoveNQuadrants = new Dictionary<int, float>()
                        {
                            { 1, 0.5f },
                            { 2, 0.25f },
                            { 3, 0.15f },
                            { 4, 0.10f }
                        },             

                        CameraFocusOffset = Vector3.zero,    
                                
                        RangedAttackChance = 0.5f,
                        AreaAttackChance = 0.4f,
                                
                        MultiplicationChance = 0.4f,
                        TimeToClimbInMultiplication = 0.5f,
                        TimeToGoToCenterInMultiplication = 1f,
                        TimeToGoToClockPositionInMultiplication = 1f,
                        TimeToDescendInMultiplication = 0.5f,
                        MultiplicationYPosition = 250.0f,
                        MultiplicationPreDelay = 0.0f,
                        MultiplicationPosDelay = 0.0f,

                        MinAttacksBeforeMultiply = 2,
                        MaxAttacksBeforeMultiply = 3,
                                           
                        AttackConfigurations = new Dictionary<object, AttackConfiguration>
                        {
                            {
                                ShamanBossAttackType.Ranged, new ShamanBossConfiguration.RangedAttackConfiguration
                                {
                                    Damage = 1,
                                    ProjectileVelocity = 800,

                                    MaximumNumberOfProjectilesToShotPerNumberOfBosses = new Dictionary<int, int>()
                                    {
                                        { 1, 3 },
                                        { 2, 2 },
                                        { 3, 1 },
                                        { 4, 1 },
                                    },
                                    
                                    PreAttackDelay = 3f,
                                    PosAttackDelay = 0f
                                }
                            },
                                    
                            {
                                ShamanBossAttackType.AreaRanged, new ShamanBossConfiguration.AreaRangedAttackConfiguration
                                {
                                    Damage = 2,
                                    PursuitVelocity = 200,
                                    
                                    PreAttackDelay = 3f,
                                    PosAttackDelay = 0f
                                }
                            }
                        }
                    }
                },
                        
                {   typeof(SkyfishBoss), new SkyfishBossConfiguration
                    {
                        Life = 35,
                                
                        CameraFocusOffset = new Vector3(0, 0, 350),

                        FlyingYPosition = 300,
                        GroundYPosition = 1,

                        HitZOffset = 300,

                        FinalAnimationFinalZPosition = 8570,
                        FinalAnimationExitTime = 4.8f,

                        AttackChances = new Dictionary<SkyfishBossAttackType, int>
                        {
                            { SkyfishBossAttackType.DeathRay, 2 },
                            { SkyfishBossAttackType.ExplosiveOrbs, 2 },
                            { SkyfishBossAttackType.PingPong, 2 },
                            { SkyfishBossAttackType.TrapManagement, 2 }
                        },
                                
                        AttackConfigurations = new Dictionary<object, AttackConfiguration>
                        {
                            {
                                SkyfishBossAttackType.ExplosiveOrbs, new SkyfishBossConfiguration.ExplosiveOrbAttack
                                {
                                    NumberOfOrbs = 5,

                                    BarrelRadius = 150,

                                    TimeToGoToClockPosition = 2,
                                    
                                    TimeToShootAfterFormation = 1,
                                    TimeToShootAfterShot = 0.7f,
                                            
                                    TimeToRotateAQuadrant = 0.5f,
                                            
                                    ProjectileVelocity = 1100,

                                    ExplosionRadius = 200,
                                    
                                    Damage = 1,
                                    
                                    PreAttackDelay = 0f,
                                    PosAttackDelay = 2f
                                }
                            },
                                    
                            {
                                SkyfishBossAttackType.TrapManagement, new SkyfishBossConfiguration.TrapManagementAttack
                                {
                                    PreAttackDelay = 0f,
                                    PosAttackDelay = 2f
                                }
                            },
                                    
                            {
                                SkyfishBossAttackType.PingPong, new SkyfishBossConfiguration.PingPongAttack
                                {
                                    MaximumDistanceToFail = 100,
                                    MaximumDistanceToReflect = 270,
                                    StartingChanceToReflect = 1f,
                                    MinimumChanceToReflect = 0,
                                    DecayChanceToReflect = 0.1f,
                                    ProjectileVelocity = 900,
                                    PercentageTimeToFall = 0.27f,
                                    PercentageTimeToRise = 0.87f,

                                    Damage = 1,
                                    
                                    PreAttackDelay = 0f,
                                    PosAttackDelay = 2f,
                                            
                                    ScaleDownFactor = 0.9f
                                }
                            },
                                    
                            {
                                SkyfishBossAttackType.DeathRay, new SkyfishBossConfiguration.DeathRayAttack
                                {
                                    InitialOrbScale = 0,
                                    FinalOrbScale = 3,
                                    OrbScaleTime = 2,
                                    
                                    RayVelocityScalePerSecond = 40.0f,
                                    
                                    HideAnimationTime = 0.35f,
                                            
                                    MinimumZDistance = 0,
                                    MaximumZDistance = 450,
                                            
                                    ZEscapeVelocity = 400,
                                            
                                    XMaximumDifferenceToBeginAttack = 25,
                                            
                                    Damage = 2,
                                            
                                    XInitialPursueVelocity = 300,
                                    XAttackingPursueVelocity = 300,
                                    AttackingTime = 1.5f,
                                    XChargingPursueVelocity = 150,
                                    ReturnVelocity = 200,
                                    ChargingTime = 2.0f,

                                    PreAttackDelay = 0f,
                                    PosAttackDelay = 2f
                                }
                            }
                        }
                    }
                },
            };
        }

        /// <summary>
        /// Looks up the character's Type and casts the stored object to T. Pass the exact Type used
        /// as the key, such as typeof(PufferfishEnemy); a subclass or base Type is a different key,
        /// and it throws KeyNotFoundException. T must be the stored class or one of its bases. For
        /// example, SlimeConfiguration works for BigSlimeEnemy, but asking for an unrelated
        /// subclass throws InvalidCastException. A null Type throws ArgumentNullException from the
        /// dictionary.
        /// </summary>
        public static T GetCharacterConfiguration<T>(Type character) where T : CharacterConfiguration
        {
            // The cast is a reference conversion, so the caller gets the very instance held in the
            // table, not a copy.
            return (T)_sCharactersConfigurations[character];
        }

        /// <summary>
        /// The boss counterpart of GetCharacterConfiguration, with the same rules: an exact Type
        /// key and a T compatible with the stored subclass, as in
        /// GetBossConfiguration&lt;ShamanBossConfiguration&gt;(typeof(ShamanBoss)). The player and
        /// regular enemies are not in this table, so passing their Types throws
        /// KeyNotFoundException here.
        /// </summary>
        public static T GetBossConfiguration<T>(Type boss) where T : BossConfiguration
        {
            return (T)_sBossesConfigurations[boss];
        }
    }
}
