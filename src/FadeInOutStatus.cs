/*
 * Enum choosing between fade in, fade out or both, either directly or after a collision.
 */
using UnityEngine;

public enum FadeInOutStatus
{
    In,
    Out,
    InOut,
    In_OutAfterCollision,
    InAfterCollision,
    OutAfterCollision,
    InOutAfterCollision
}
