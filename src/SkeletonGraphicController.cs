/*
 * Wraps a Spine SkeletonGraphic to switch skins, play animations on track 0 and list the skeleton
 * data's animation and skin names. OnValidate fills the graphic field in the editor, and the other
 * methods need it set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Spine;
using Spine.Unity;

public class SkeletonGraphicController : MonoBehaviour
{
    public SkeletonGraphic graphic;

    public SkeletonGraphicController()
    {
    }

    public void SetSkin(string skinName)
    {
        graphic.Skeleton.SetSkin(skinName);
    }

    public float PlayAnimation(string name, bool loop)
    {
        TrackEntry track = graphic.AnimationState.SetAnimation(0, name, loop);
        // Returns one pass's length in seconds even when loop is true, so callers can time a
        // single cycle.
        return track.animation.duration;
    }

    public string[] GetAnimationNames()
    {
        ExposedList<Spine.Animation> animations = graphic.skeletonDataAsset.GetAnimationStateData().skeletonData.Animations;
        // The array is sized from Count, so the index fills each slot in list order.
        string[] animationNames = new string[animations.Count];

        int i = 0;
        foreach (var item in animations)
        {
            animationNames[i] = item.name;
            i++;
        }

        return animationNames;
    }

    public string[] GetSkinNames()
    {
        ExposedList<Skin> skins = graphic.skeletonDataAsset.GetSkeletonData(true).skins;
        string[] skinNames = new string[skins.Count];

        int i = 0;
        foreach (var item in skins)
        {
            skinNames[i] = item.name;
            i++;
        }

        return skinNames;
    }

    void OnValidate()
    {
        graphic = GetComponent<SkeletonGraphic>();
    }

    /// <summary>
    /// Only waits one frame; it does nothing else.
    /// </summary>
    IEnumerator Start()
    {
        yield return null;
    }
}
