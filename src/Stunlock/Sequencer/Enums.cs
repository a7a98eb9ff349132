/*
 * Declares value-only enums for bone slots, blackboard register types, comparison operators and
 * how a set of conditions combines.
 */
using System;
using System.Runtime.CompilerServices;

namespace Stunlock.Sequencer;

public enum HybridBoneEnum
{
    /// <summary>
    /// None is 0, so an unset field reads as no bone.
    /// </summary>
    None,
    Head,
    LeftHand,
    RightHand,
    LeftFoot,
    RightFoot,
    Weapon01_RightUsually,
    Weapon02_LeftUsually,
    Custom01,
    Custom02,
    Custom03,
    Chest,
    Neck,
    Gut,
    Pelvis,
    LeftUpperLeg,
    LeftLowerLeg,
    RightUpperLeg,
    RightLowerLeg,
    LeftShoulder,
    LeftElbow,
    RightShoulder,
    RightElbow,
    FX01,
    FX02,
    FX03,
    FX04,
    FX05
}

public enum BlackboardRegisterType
{
    /// <summary>
    /// Undefined is 0, so a default register has no type; later members count up from 1, so Double
    /// is 13.
    /// </summary>
    Undefined = 0,
    Float,
    Float2,
    Float3,
    Float4,
    Int,
    Int2,
    Int3,
    Int4,
    Quaternion,
    Entity,
    Bool,
    Bone,
    Double
}

public enum ConditionType
{
    Equal,
    NotEqual,
    GreaterThan,
    GreaterThanOrEqual,
    LessThan,
    LessThanOrEqual
}

/// <summary>
/// Stored in one byte; All is 0 and thus the default.
/// </summary>
public enum ConditionsEvaluationMode : byte
{
    All,
    Any
}
