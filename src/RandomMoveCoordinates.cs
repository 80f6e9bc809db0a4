/*
 * Selects which axes a random move varies: none, a pair or all three.
 */
using UnityEngine;

public enum RandomMoveCoordinates
{
    None,
    XY,
    XZ,
    YZ,
    XYZ
};
