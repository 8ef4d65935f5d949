/*
 * Linear name lookups in a sprite array; the first sprite with a matching name wins.
 */
using UnityEngine;

public static class SpriteSheet
{
    public static bool doExists(Sprite[] spritesheet, string spriteName)
    {
        bool result = false;
        // Stops at the first match, so duplicate names never change the result; a null array
        // throws.
        foreach (var sprite in spritesheet)
        {
            if (sprite.name == spriteName)
            {
                result = true;
                break;
            }
        }
        return result;
    }

    public static Sprite getByName(Sprite[] spritesheet, string spriteName, bool withError = true)
    {
        Sprite result = null;

        // Stays true unless the loop finds a match, which also leaves result null.
        var error = true;
        foreach (var sprite in spritesheet)
        {
            if (sprite.name == spriteName)
            {
                error = false;
                result = sprite;
                break;
            }
        }
        if (error)
        {
            // With withError false, callers can probe quietly; a miss still returns null.
            if (withError)
            {
                Debug.LogError("Sprite " + spriteName + " not found in Spritesheet");
            }
        }

        return result;
    }
}
